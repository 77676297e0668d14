using System.Net;
using System.Net.Http.Headers;
using PriraTor.ObjectiveEcmApi.MessageHandlers;

namespace PriraTor.ObjectiveEcmApi.Authentication;

/// <summary>
/// A <see cref="AuthenticationHandler"/> that uses an OpenID Connect authentication handler to authenticate
/// requests against the Objective ECM Server
/// </summary>
public class OAuthAuthenticationHandler : AuthenticationHandler
{
    private readonly IOAuthAuthenticationHandler _authenticationHandler;

    /// <summary>
    /// Initialises the class with an authentication handler that can authenticate requests.
    /// </summary>
    public OAuthAuthenticationHandler(IOAuthAuthenticationHandler authentication_handler)
    {
        _authenticationHandler = authentication_handler;
    }

    /// <summary>
    /// Sends the request with authentication via OAuth.
    /// </summary>
    protected override async Task<HttpResponseMessage> SendAsync(
        HttpRequestMessage request,
        CancellationToken cancellation_token
    )
    {
        // The first attempt uses whatever token the handler currently holds, which may be a saved
        // token the server no longer accepts.
        var response = await SendAuthorisedAsync(request, cancellation_token).ConfigureAwait(false);

        /* If the response is unauthorised, the authentication handler indicates
         * that it can retry the sent message, invalidate the saved token and send the
         * message again.
         */
        if (response.StatusCode == HttpStatusCode.Unauthorized && _authenticationHandler.CanBeInvalidated)
        {
            // Only one retry is made, so a second 401 is returned to the caller unchanged.
            // Invalidation must come before the resend so that GetAccessTokenAsync fetches a new
            // token.
            await _authenticationHandler.InvalidateAsync(cancellation_token).ConfigureAwait(false);
            // Only the retried response is returned, so the rejected one is disposed here.
            response.Dispose();
            response = await SendAuthorisedAsync(request, cancellation_token).ConfigureAwait(false);
        }

        return response;
    }

    private async Task<HttpResponseMessage> SendAuthorisedAsync(
        HttpRequestMessage request,
        CancellationToken cancellation_token
    )
    {
        var bearerToken = await _authenticationHandler
            .GetAccessTokenAsync(cancellation_token)
            .ConfigureAwait(false);

        // Overwrites the header on the same request object, so the retry replaces the rejected
        // token.
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearerToken);

        return await base.SendAsync(request, cancellation_token).ConfigureAwait(false);
    }
}
