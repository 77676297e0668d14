namespace PriraTor.ObjectiveEcmApi.Authentication;

/// <summary>
/// An access token client that makes use of OpenID Connect (OAuth 2.0) grant-flows.
/// </summary>
public interface IOAuthAuthenticationHandler
{
    /// <summary>
    /// Gets the OAuth 2.0 Bearer token to authenticate requests against Identity 3.0.
    /// </summary>
    Task<string> GetAccessTokenAsync(CancellationToken cancellation_token);

    /// <summary>
    /// Gets if the authentication handler can be invalidated when requests are unauthorised.
    /// </summary>
    bool CanBeInvalidated { get; }

    /// <summary>
    /// Invalidates the saved token and forces a subsequent call to GetAccessTokenAsync to
    /// request a new token.
    /// </summary>
    Task InvalidateAsync(CancellationToken cancellation_token);
}
