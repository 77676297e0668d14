/*
 * Turns values into plain-text HTTP content parts using the shared serializer settings. Booleans
 * become "true" or "false", a null boolean becomes empty content, and any object becomes indented
 * JSON.
 */
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi
{
  internal class MultiPartFormDataFormatter
  {
    private readonly JsonSerializerSettings _serialiserSettings;

    public MultiPartFormDataFormatter(JsonSerializerSettings serializer_settings) =>
      _serialiserSettings = serializer_settings;

    public HttpContent FormatBoolean(bool? input)
    {
      if (!input.HasValue)
        return new StringContent(String.Empty);

      return FormatBoolean(input.Value);
    }

    public HttpContent FormatBoolean(bool input)
    {
      return new StringContent(input ? "true" : "false");
    }

    public HttpContent FormatJson<T>(T input)
    {
      return new StringContent(JsonConvert.SerializeObject(input, Formatting.Indented, _serialiserSettings), Encoding.UTF8);
    }
  }
}
