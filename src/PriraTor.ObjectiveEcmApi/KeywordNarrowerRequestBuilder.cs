/*
 * Lists the narrower keywords of one keyword page by page. Each Expand call yields a new builder,
 * and its options are attached as query parameters of the GET.
 */
using System.Net.Http;
using PriraTor.ObjectiveEcmApi.Models.Options;
using PriraTor.ObjectiveEcmApi.Models.Responses;

namespace PriraTor.ObjectiveEcmApi
{
  public sealed class KeywordNarrowerRequestBuilder
  {
    private readonly string _id;
    private readonly EcmHttpClient _client;
    private readonly ExpandOptions? _options;

    public KeywordNarrowerRequestBuilder(string id, EcmHttpClient client, ExpandOptions? options = null)
    {
      // This constructor does not check the id. When the builder is reached through
      // KeywordRequestBuilder.Narrower, the id has already been rejected if it is null or
      // whitespace.
      _id = id;
      _client = client;
      _options = options;
    }

    public KeywordNarrowerRequestBuilder Expand(params string[] expand) =>
      new KeywordNarrowerRequestBuilder(_id, _client, new ExpandOptions(expand));

    /// <summary>
    /// Return narrower keywords for the keyword specifed. 
    /// </summary>        
    public IAsyncEnumerable<IPageResult<IList<ResponseKeyword>>> RequestPaginated(int page_size = EcmHttpClient.DEFAULT_PAGE_SIZE)
    {
      var handler = _client.CreatePaginatedRequestHandler<IList<ResponseKeyword>>(new PaginatedRequestHandlerOptions()
      {
        HttpMethod = HttpMethod.Get,
        Path = $"api/resources/keywords/{Uri.EscapeUriString(_id)}/narrower",
        QueryParams = _options?.ToQueryParams(),
        PageSize = page_size
      });
      
      return new AsyncPageResultEnumerable<IList<ResponseKeyword>>(handler);
    }
  }
}
