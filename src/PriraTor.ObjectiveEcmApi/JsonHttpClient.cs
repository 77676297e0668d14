/*
 * Sends JSON requests relative to a fixed base address and turns the replies into typed results.
 * Each request method builds a fresh HttpRequestMessage and resolves its URL through BuildUrlPath
 * against BaseAddress. It then sends it through SendAsync, which can add an items Range header,
 * and runs ThrowErrorIfNotSuccessful before any body is read, so a bad status surfaces as an
 * ApiException. All bodies use the one SerialiserSettings instance built in the constructor, and
 * the client owns its HttpClient and handler chain until Dispose.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using System.Threading;
using PriraTor.ObjectiveEcmApi.Models;
using Newtonsoft.Json.Converters;
using PriraTor.ObjectiveEcmApi.Converters;
using Microsoft.Extensions.Logging;

namespace PriraTor.ObjectiveEcmApi
{
  /// <summary>
  /// Encapuslates http communication with a json rest api.
  /// </summary>    
  public class JsonHttpClient : IDisposable
  {
    private readonly HttpClient _httpClient;
    public Uri BaseAddress { get; }
    /// <summary>
    /// Shared by every serialize and deserialize call in this class, so changing it after
    /// construction affects all later requests.
    /// </summary>
    public JsonSerializerSettings SerialiserSettings { get; }
    public ILogger Logger { get; }
    /// <summary>
    /// Becomes true on the first Dispose call, after which further calls do nothing.
    /// </summary>
    public bool IsDisposed { get; private set; }

    /// <summary>
    /// Creates a new json http client.
    /// </summary>        
    public JsonHttpClient(Uri base_uri, ILogger logger, HttpMessageHandler message_handler)
    {
      // Both null checks run before anything else is built, so a missing base address or logger
      // fails with no HttpClient created.
      BaseAddress = base_uri ?? throw new ArgumentNullException(nameof(base_uri));
      Logger = logger ?? throw new ArgumentNullException(nameof(logger));

      SerialiserSettings = new JsonSerializerSettings();
      // Dates are written in this pattern with millisecond precision, and DateTimeZoneHandling.Utc
      // converts DateTime values to UTC.
      SerialiserSettings.DateFormatString = "yyyy'-'MM'-'dd'T'HH':'mm':'ss.fffZ";
      SerialiserSettings.DateTimeZoneHandling = DateTimeZoneHandling.Utc;

      // Enums are written and read as their names rather than as numbers.
      SerialiserSettings.Converters.Add(new StringEnumConverter());
      SerialiserSettings.Converters.Add(new ObjectiveTypeConverter(logger));
      
      // disposeHandler: true gives this client ownership of the handler chain. Disposing the
      // client disposes the passed handler too, so that handler must not be reused afterwards.
      _httpClient = new HttpClient(message_handler, disposeHandler: true);
      _httpClient.BaseAddress = BaseAddress;
    }

    /// <summary>
    /// Returns quietly for success statuses. Otherwise it always throws ApiException with the
    /// status code and reason phrase, carrying the body deserialized as Error, or null when reading
    /// or parsing the body fails.
    /// </summary>
    protected internal async Task ThrowErrorIfNotSuccessful(HttpResponseMessage response)
    {
      if (!response.IsSuccessStatusCode)
      {
        Logger.LogWarning($"{nameof(JsonHttpClient)}: Request was unsuccessful. StatusCode={response.StatusCode}");

        try
        {
          var error_response = JsonConvert.DeserializeObject<Error>(
            await response.Content.ReadAsStringAsync().ConfigureAwait(false),
            SerialiserSettings);

          throw new ApiException(response.StatusCode, response.ReasonPhrase, error_response);
        }
        catch (ApiException)
        {
          throw;
        }
        catch (Exception)
        {
          Logger.LogWarning($"Could not parse response as type {typeof(Error)}");
          throw new ApiException(response.StatusCode, response.ReasonPhrase, null);
        }
      }
    }

    /// <summary>
    /// Appends the query string and strips leading slashes. Keys are added as given and only values
    /// are escaped: ("expand", "a b") gives "?expand=a%20b", and several pairs are joined with
    /// "&amp;". A null or empty list leaves the path as it is apart from the trim. With a base path
    /// of /ecm/, "api/x" resolves to /ecm/api/x, while "/api/x" would replace the base path and
    /// give /api/x. The base therefore needs a trailing slash for its last segment to survive.
    /// </summary>
    protected static string BuildUrlPath(string path, IList<KeyValuePair<string, string>>? query_params)
    {
      if (query_params != null && query_params.Any())
      {
        var vs = query_params.Select(kvp => kvp.Key + '=' + Uri.EscapeDataString(kvp.Value));
        path += ('?' + String.Join("&", vs));
      }

      // Required for relative Uri construction using the BaseAddress constructor.
      // Left-most paths have higher priority.      
      return path.TrimStart('/');
    }

    /// <summary>
    /// Asks for JSON only by clearing Accept and setting it again. It then sends with an optional
    /// items range, throws on a failing status, and deserializes the whole body as TResponse.
    /// </summary>
    public async Task<TResponse> GetAsync<TResponse>(
      string path,
      List<KeyValuePair<string, string>>? query_params = null,
      PageRange? range = null,
      CancellationToken cancellation_token = default)
    {
      var request = new HttpRequestMessage()
      {
        RequestUri = new Uri(BaseAddress, BuildUrlPath(path, query_params)),
        Method = HttpMethod.Get,
      };

      request.Headers.Accept.Clear();
      request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

      var response = await SendAsync(request, range, cancellation_token).ConfigureAwait(false);
      await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

      var response_content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

      return JsonConvert.DeserializeObject<TResponse>(response_content, SerialiserSettings);
    }

    /// <summary>
    /// Sends caller-built content as is, keeping the content's own content type, and sets only
    /// Accept. The serializing POST overload with a response type forwards here.
    /// </summary>
    public async Task<TResponse> PostAsync<TResponse>(
      string path,
      HttpContent request_content,
      List<KeyValuePair<string, string>>? query_params = null,
      PageRange? range = null,
      CancellationToken cancellation_token = default)
    {
      var request = new HttpRequestMessage()
      {
        RequestUri = new Uri(BaseAddress, BuildUrlPath(path, query_params)),
        Method = HttpMethod.Post,
        Content = request_content,
      };

      request.Headers.Accept.Clear();
      request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

      var response = await SendAsync(request, range, cancellation_token).ConfigureAwait(false);
      await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

      string response_content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

      return JsonConvert.DeserializeObject<TResponse>(response_content, SerialiserSettings);
    }

    /// <summary>
    /// Serializes the request as indented JSON. Only the status is checked, and any successful
    /// response body is ignored.
    /// </summary>
    public async Task PostAsync<TRequest>(
      string path,
      TRequest request,
      List<KeyValuePair<string, string>>? query_params = null,
      PageRange? range = null,
      CancellationToken cancellation_token = default)
    {
      var request_content = new StringContent(
        JsonConvert.SerializeObject(request, Formatting.Indented, SerialiserSettings),
        Encoding.UTF8, "application/json");

      var http_request = new HttpRequestMessage()
      {
        RequestUri = new Uri(BaseAddress, BuildUrlPath(path, query_params)),
        Method = HttpMethod.Post,
        Content = request_content
      };

      http_request.Headers.Accept.Clear();
      http_request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

      var response = await SendAsync(http_request, range, cancellation_token).ConfigureAwait(false);

      // This will throw if the response was not successful.
      await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);
    }

    /// <summary>
    /// Serializes like the overload above, then binds to the HttpContent overload, which does the
    /// status check and deserialization.
    /// </summary>
    public Task<TResponse> PostAsync<TRequest, TResponse>(
      string path,
      TRequest request,
      List<KeyValuePair<string, string>>? query_params = null,
      PageRange? range = null,
      CancellationToken cancellation_token = default)
    {
      var request_content = new StringContent(
        JsonConvert.SerializeObject(request, Formatting.Indented, SerialiserSettings),
        Encoding.UTF8, "application/json");

      return PostAsync<TResponse>(path, request_content, query_params, range, cancellation_token);
    }

		/// <summary>
		/// Posts HttpContent to the target URL. This method gives you maximum control of the request construction.
		/// </summary>        
		public async Task PostRawAsync(
			string path,
			HttpContent request_content,
			List<KeyValuePair<string, string>>? query_params = null,
			PageRange? range = null,
			CancellationToken cancellation_token = default)
    {
			// Unlike the other POST methods, no Accept header is set here.
			var request = new HttpRequestMessage()
			{
				RequestUri = new Uri(BaseAddress, BuildUrlPath(path, query_params)),
				Method = HttpMethod.Post,
				Content = request_content
			};

			var response = await SendAsync(request, range, cancellation_token).ConfigureAwait(false);

      // This will throw if the response was not successful.
      await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);
    }

    /// <summary>
    /// Serializes without indentation, unlike the POST methods. The response body is ignored once
    /// the status check passes.
    /// </summary>
    public async Task PutAsync<TRequest>(
      string path,
      TRequest request,
      List<KeyValuePair<string, string>>? query_params = null,
      PageRange? range = null,
      CancellationToken cancellation_token = default)
    {
      var request_content = new StringContent(
        JsonConvert.SerializeObject(request, SerialiserSettings),
        Encoding.UTF8, "application/json");

      var http_request = new HttpRequestMessage()
      {
        RequestUri = new Uri(BaseAddress, BuildUrlPath(path, query_params)),
        Method = HttpMethod.Put,
        Content = request_content
      };

      http_request.Headers.Accept.Clear();
      http_request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

      var response = await SendAsync(http_request, range, cancellation_token).ConfigureAwait(false);

      // This will throw if the response was not successful.
      await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);
    }

    /// <summary>
    /// Follows the same steps as the HttpContent POST overload, but with PUT: the content is sent
    /// as given, the status is checked and the body is deserialized as TResponse.
    /// </summary>
    public async Task<TResponse> PutAsync<TResponse>(
      string path,
      HttpContent request_content,
      List<KeyValuePair<string, string>>? query_params = null,
      PageRange? range = null,
      CancellationToken cancellation_token = default)
    {
      var request = new HttpRequestMessage()
      {
        RequestUri = new Uri(BaseAddress, BuildUrlPath(path, query_params)),
        Method = HttpMethod.Put,
        Content = request_content
      };

      request.Headers.Accept.Clear();
      request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

      // This will throw if the response was not successful.
      var response = await SendAsync(request, range, cancellation_token).ConfigureAwait(false);
      await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

      var response_content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
      return JsonConvert.DeserializeObject<TResponse>(response_content, SerialiserSettings);
    }

    /// <summary>
    /// Serializes compactly and hands the content to the overload above.
    /// </summary>
    public Task<TResponse> PutAsync<TRequest, TResponse>(
      string path,
      TRequest request,
      List<KeyValuePair<string, string>>? query_params = null,
      PageRange? range = null,
      CancellationToken cancellation_token = default)
    {
      var request_content = new StringContent(
        JsonConvert.SerializeObject(request, SerialiserSettings),
        Encoding.UTF8, "application/json");

      return PutAsync<TResponse>(path, request_content, query_params, range, cancellation_token);
    }

    /// <summary>
    /// Sends a PUT with no body, no Accept header and no range, and checks only the status. It is
    /// protected, so only derived clients can call it.
    /// </summary>
    protected async Task PutNoContentAsync(
      string path,
      List<KeyValuePair<string, string>>? query_params = null,
      CancellationToken cancellation_token = default)
    {
      var http_request = new HttpRequestMessage()
      {
        RequestUri = new Uri(BaseAddress, BuildUrlPath(path, query_params)),
        Method = HttpMethod.Put,
      };

      var response = await SendAsync(http_request, cancellation_token: cancellation_token).ConfigureAwait(false);

      // This will throw if the response was not successful.
      await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);
    }

    /// <summary>
    /// After a successful status, copies the raw body into target_stream from that stream's current
    /// position. The stream is neither rewound nor closed here, so the caller keeps ownership of
    /// it.
    /// </summary>
    public async Task GetStreamAsync(
      string path,
      Stream target_stream,
      List<KeyValuePair<string, string>>? query_params = null,
      PageRange? range = null,
      CancellationToken cancellation_token = default)
    {
      var request = new HttpRequestMessage()
      {
        RequestUri = new Uri(BaseAddress, BuildUrlPath(path, query_params)),
        Method = HttpMethod.Get,
      };

      var response = await SendAsync(request, range, cancellation_token).ConfigureAwait(false);

      // This will throw if the response was not successful.
      await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

      await response.Content.CopyToAsync(target_stream).ConfigureAwait(false);
    }

    /// <summary>
    /// The single send path for every method above. A range with StartIndex 0 and EndIndex 49 adds
    /// "Range: items=0-49", using an "items" unit instead of bytes, and the request's headers are
    /// changed in place. An HttpRequestMessage can be sent only once, which is why each caller
    /// builds a new one.
    /// </summary>
    public Task<HttpResponseMessage> SendAsync(
      HttpRequestMessage request,
      PageRange? range = null,
      CancellationToken cancellation_token = default)
    {
      if (range != null)
      {
        request.Headers.Range = new RangeHeaderValue(range.StartIndex, range.EndIndex)
        {
          Unit = "items"
        };
      }
      
      return _httpClient.SendAsync(request, cancellation_token);
    }

    /// <summary>
    /// Disposes the HttpClient, and with it the handler chain, only when disposing is true on the
    /// first call. With disposing false it only sets the flag.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!IsDisposed)
      {
        if (disposing)
        {
          _httpClient.Dispose();
        }

        IsDisposed = true;
      }
    }

    public void Dispose()
    {
      Dispose(disposing: true);
    }
  }
}
