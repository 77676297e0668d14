/*
 * Lists the members of one group page by page. The constructor rejects a null or whitespace group
 * id. RequestPaginated describes a GET on the group's members path, with the id escaped so that
 * characters such as spaces become %20, and wraps the client's paginated handler in an async
 * enumerable of page results.
 */
using System.Net.Http;
using PriraTor.ObjectiveEcmApi.Models.Responses;

namespace PriraTor.ObjectiveEcmApi
{
  public sealed class GroupMembersRequestBuilder
  {
    private readonly string _id;
    private readonly EcmHttpClient _client;

    public GroupMembersRequestBuilder(string id, EcmHttpClient client)
    {
      _id = GuardAgainst.NullOrWhitespace(id, nameof(_id));
      _client = client;
    }

    /// <summary>
    /// Retrieve the users that are a member of this Group as a paginated response.
    /// </summary>        
    public IAsyncEnumerable<IPageResult<IList<ResponseGroup>>> RequestPaginated(int page_size = EcmHttpClient.DEFAULT_PAGE_SIZE)
    {
      var handler = _client.CreatePaginatedRequestHandler<IList<ResponseGroup>>(new PaginatedRequestHandlerOptions()
			{
        HttpMethod = HttpMethod.Get,
        Path = $"api/resources/groups/{Uri.EscapeUriString(_id)}/members",
        PageSize = page_size
      });

      return new AsyncPageResultEnumerable<IList<ResponseGroup>>(handler);
    }
  }
}
