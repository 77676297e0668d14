/*
 * Entry point for keyword libraries. Indexing by id gives a builder for one library, and
 * RequestPaginated lists all libraries as an async enumerable of pages, built from a GET on the
 * library collection path with the chosen page size.
 */
using System.Net.Http;

namespace PriraTor.ObjectiveEcmApi
{
  public sealed class KeywordLibrariesRequestBuilder
  {
    private readonly EcmHttpClient _client;

    public KeywordLibrariesRequestBuilder(EcmHttpClient client)
    {
      _client = client;
    }

    public KeywordLibraryRequestBuilder this[string id] =>
      new KeywordLibraryRequestBuilder(id, _client);

    public IAsyncEnumerable<IPageResult<IList<Models.Responses.ResponseKeywordLibrary>>> RequestPaginated(int page_size = EcmHttpClient.DEFAULT_PAGE_SIZE)
    {
      var handler = _client.CreatePaginatedRequestHandler<IList<Models.Responses.ResponseKeywordLibrary>>(new PaginatedRequestHandlerOptions()
      {
        HttpMethod = HttpMethod.Get,
        Path = $"api/resources/keywordlibraries",
        PageSize = page_size
      });
      
      return new AsyncPageResultEnumerable<IList<Models.Responses.ResponseKeywordLibrary>>(handler);
    }
  }
}
