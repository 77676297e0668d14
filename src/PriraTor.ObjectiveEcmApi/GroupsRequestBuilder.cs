/*
 * Entry point for group requests: indexing by id gives a builder for that single group.
 */
namespace PriraTor.ObjectiveEcmApi
{
  public sealed class GroupsRequestBuilder
  {
    private readonly EcmHttpClient _client;

    public GroupsRequestBuilder(EcmHttpClient client)
    {
      _client = client;
    }

    public GroupRequestBuilder this[string id] =>
      new GroupRequestBuilder(id, _client);
  }
}
