/*
 * Addresses one keyword library by id. GetAsync fetches its properties without expand options, and
 * Root moves on to the builder for the library's top-level keywords.
 */
using System.Net.Http;
using PriraTor.ObjectiveEcmApi.Models.Responses;
using PriraTor.ObjectiveEcmApi.Models.Options;

namespace PriraTor.ObjectiveEcmApi
{
  public sealed class KeywordLibraryRequestBuilder
  {
    private readonly string _id;
    private readonly EcmHttpClient _client;

    public KeywordLibraryRequestBuilder(string id, EcmHttpClient client)
    {
      // The id is stored here without a check; the root builder rejects a null or whitespace id
      // when Root is read.
      _id = id;
      _client = client;
    }

    /// <summary>
    /// Retrieve the properties of a specific Keyword Library.
    /// </summary>        
    public async Task<ResponseKeywordLibrary> GetAsync()
    {
      return await _client.GetAsync<ResponseKeywordLibrary>($"api/resources/keywordlibraries/{Uri.EscapeUriString(_id)}", cancellation_token: default);
    }

    public KeywordLibraryRootRequestBuilder Root =>
      new KeywordLibraryRootRequestBuilder(_id, _client);
  }
}
