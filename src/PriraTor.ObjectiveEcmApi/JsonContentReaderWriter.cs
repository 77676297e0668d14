/*
 * Converts between HTTP content and JSON using one shared set of serializer settings. Request
 * bodies go out as indented UTF-8 application/json, and responses are read as strings and
 * deserialized. Paged responses also read the Content-Range header to work out the item range and
 * whether another page follows.
 */
using System.Net.Http;
using System.Text;
using PriraTor.ObjectiveEcmApi.Models;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi
{
  internal class JsonContentReaderWriter
  {
    private readonly JsonSerializerSettings _serialiserSettings;

    public JsonContentReaderWriter(JsonSerializerSettings serialiser_settings) =>
      _serialiserSettings = serialiser_settings;

    public StringContent WriteContent<TRequest>(TRequest request)
    {
      var json = JsonConvert.SerializeObject(request, Formatting.Indented, _serialiserSettings);
      return new StringContent(json, Encoding.UTF8, "application/json");
    }

    public async Task<TResponse> ReadAsync<TResponse>(HttpContent http_content)
    {
      return JsonConvert.DeserializeObject<TResponse>(
        await http_content.ReadAsStringAsync().ConfigureAwait(false),
        _serialiserSettings);
    }

    /// <summary>
    /// Attempts to parse the returned Content-Range header into paging info.     
    /// EG: items 0-49/1337
    /// </summary>        
    public async Task<PageResult<TResponse>> ReadAsPageAsync<TResponse>(HttpContent http_content)
    {
      var response = JsonConvert.DeserializeObject<TResponse>(
        await http_content.ReadAsStringAsync().ConfigureAwait(false),
        _serialiserSettings);

      // Content-Range is a content header, so it is read from http_content rather than from the
      // response headers. For "items 0-49/1337", From is 0, To is 49 and Length is 1337.
      var range_header = http_content.Headers.ContentRange;

      PageRange? item_range = null;

      if (range_header?.HasRange == true)
        item_range = new PageRange(range_header.From!.Value, range_header.To!.Value);

      long? document_count = null;
      if (range_header?.HasLength == true)
        document_count = range_header.Length.Value;

      // With a known total there are more items until a page ends at it; without one, any page may be followed by more.
      bool has_more_items = false;

      // Without a total, a range such as 0-49 spans 50 items, so the page is reported as having
      // more. Any parsed range whose end is not below its start passes this test.
      if (item_range != null && document_count == null)
      {
        if (item_range.EndIndex - item_range.StartIndex + 1 > 0)
          has_more_items = true;
      }
      else if (item_range != null && document_count != null)
      {
        // With "items 0-49/1337", 50 < 1337 gives true; with "items 1300-1336/1337", 1337 < 1337
        // gives false. With no range at all, HasMoreItems stays false.
        if (item_range.EndIndex + 1 < document_count)
          has_more_items = true;
      }

      return new PageResult<TResponse>()
      {
        Content = response,
        ItemRange = item_range,
        HasMoreItems = has_more_items
      };
    }
  }
}
