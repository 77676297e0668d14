/*
 * Addresses one group by id. GetAsync fetches its properties, Expand returns a copy carrying
 * expand options that are sent as query parameters, and Members moves on to the builder for the
 * group's member list.
 */
using PriraTor.ObjectiveEcmApi.Models.Options;
using PriraTor.ObjectiveEcmApi.Models.Responses;

namespace PriraTor.ObjectiveEcmApi
{
  public sealed class GroupRequestBuilder
  {
    private readonly string _id;
    private readonly EcmHttpClient _client;
    private readonly ExpandOptions? _options;

    public GroupRequestBuilder(string id, EcmHttpClient client, ExpandOptions? options = null)
    {
      _id = GuardAgainst.NullOrWhitespace(id, nameof(_id));
      _client = client;
      _options = options;
    }

    /// <summary>
    /// Replaces any earlier options rather than adding to them, because each call builds a new
    /// ExpandOptions from its own names only.
    /// </summary>
    public GroupRequestBuilder Expand(params string[] expand) =>
        new GroupRequestBuilder(_id, _client, new ExpandOptions(expand));

    /// <summary>
    /// Retrieve the properties of a specific Group.
    /// </summary>        
    public Task<ResponseGroup> GetAsync() =>
      _client.GetAsync<ResponseGroup>($"api/resources/groups/{Uri.EscapeUriString(_id)}", _options?.ToQueryParams());

    /// <summary>
    /// Expand options are not passed on to the members builder.
    /// </summary>
    public GroupMembersRequestBuilder Members =>
      new GroupMembersRequestBuilder(_id, _client);
  }
}
