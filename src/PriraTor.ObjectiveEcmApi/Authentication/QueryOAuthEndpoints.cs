/*
 * Looks up a server's OpenID Connect endpoints. Query fetches the auth realm from
 * auth/oidc/authorise as JSON, logs it, then appends fixed path suffixes to its Site to build the
 * auth and token URIs. The constructor builds a single JsonHttpClient for the server URL. That
 * client sends requests through a RequestLoggerHandler, which wraps the caller's handler as its
 * inner handler. Dispose releases the client.
 */
using Microsoft.Extensions.Logging;

namespace PriraTor.ObjectiveEcmApi.Authentication;

public class QueryOAuthEndpoints : IDisposable
{
    private readonly ILogger _logger;
    private readonly JsonHttpClient _client;
    private readonly Uri _serverUrl;
    private bool _isDisposed;

    public QueryOAuthEndpoints(
        ILogger logger,
        HttpClientHandler http_client_handler,
        Uri server_url
    )
    {
        _logger = logger;
        _serverUrl = server_url;
        _client = new JsonHttpClient(
            server_url,
            logger,
            new MessageHandlers.RequestLoggerHandler(logger) { InnerHandler = http_client_handler }
        );
    }

    public async Task<OAuthEndpoints> Query(CancellationToken cancellation_token)
    {
        var authRealm = await _client.GetAsync<AuthRealm>("auth/oidc/authorise", null, null, cancellation_token).ConfigureAwait(false);
        _logger.LogDebug("Server auth realm = {AuthRealm}", authRealm);

        // The URIs are built by plain string concatenation, so a Site of S yields
        // S/protocol/openid-connect/auth and S/protocol/openid-connect/token.
        var baseUrl = authRealm.Site + "/protocol/openid-connect";

        return new OAuthEndpoints
        {
            AuthEndpoint = new Uri(baseUrl + "/auth"),
            TokenEndpoint = new Uri(baseUrl + "/token")
        };
    }

    protected virtual void Dispose(bool disposing)
    {
        // The flag turns later calls into no-ops, so the client is disposed at most once.
        if (!_isDisposed)
        {
            if (disposing)
            {
                _client?.Dispose();
            }

            _isDisposed = true;
        }
    }

    /// <summary>
    /// Disposes the HTTP client used to query the end-points
    /// </summary>
    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
}
