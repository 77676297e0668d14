/*
 * Lists the top-level keywords of one library page by page, optionally with expand options sent as
 * query parameters. Expand returns a new builder, so a single instance can serve both plain and
 * expanded listings.
 */
using System.Net.Http;
using PriraTor.ObjectiveEcmApi.Models.Options;
using PriraTor.ObjectiveEcmApi.Models.Responses;

namespace PriraTor.ObjectiveEcmApi
{
  public sealed class KeywordLibraryRootRequestBuilder
  {
    private readonly string _id;
    private readonly EcmHttpClient _client;
    private readonly ExpandOptions? _options;

    public KeywordLibraryRootRequestBuilder(string id, EcmHttpClient client, ExpandOptions? options = null)
    {
      _id = GuardAgainst.NullOrWhitespace(id, nameof(_id));
      _client = client;
      _options = options;
    }

    /// <summary>
    /// Replaces any earlier options, so Expand("a").Expand("b") carries only "b".
    /// </summary>
    public KeywordLibraryRootRequestBuilder Expand(params string[] expand) =>
      new KeywordLibraryRootRequestBuilder(_id, _client, new ExpandOptions(expand));

    /// <summary>
    /// Returns a list of top-level keywords (keywords without parents) that belong to this library. 
    /// </summary>        
    public IAsyncEnumerable<IPageResult<IList<ResponseKeyword>>> RequestPaginated(int page_size = EcmHttpClient.DEFAULT_PAGE_SIZE)
    {
      var handler = _client.CreatePaginatedRequestHandler<IList<ResponseKeyword>>(new PaginatedRequestHandlerOptions()
      {
        HttpMethod = HttpMethod.Get,
        Path = $"api/resources/keywordlibraries/{Uri.EscapeUriString(_id)}/root",
        QueryParams = _options?.ToQueryParams(),
        PageSize = page_size
      });
      
      return new AsyncPageResultEnumerable<IList<ResponseKeyword>>(handler);
    }
  }
}
