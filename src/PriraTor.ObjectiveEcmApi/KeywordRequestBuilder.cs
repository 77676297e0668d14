/*
 * Addresses one keyword by an id that is checked for null or whitespace, and offers Narrower to
 * list the keywords below it.
 */
namespace PriraTor.ObjectiveEcmApi
{
  public sealed class KeywordRequestBuilder
  {
    private readonly string _id;
    private readonly EcmHttpClient _client;

    public KeywordRequestBuilder(string id, EcmHttpClient client)
    {
      _id = GuardAgainst.NullOrWhitespace(id, nameof(_id));
      _client = client;
    }

    public KeywordNarrowerRequestBuilder Narrower =>
      new KeywordNarrowerRequestBuilder(_id, _client);
  }
}
