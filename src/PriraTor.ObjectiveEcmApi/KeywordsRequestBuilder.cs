/*
 * Entry point for keyword requests: indexing by id gives a builder for that single keyword.
 */
namespace PriraTor.ObjectiveEcmApi
{
  public sealed class KeywordsRequestBuilder
  {
    private readonly EcmHttpClient _client;

    public KeywordsRequestBuilder(EcmHttpClient client)
    {
      _client = client;
    }

    public KeywordRequestBuilder this[string id] =>
      new KeywordRequestBuilder(id, _client);
  }
}
