namespace PriraTor.ObjectiveEcmApi.Authentication;

/// <summary>
/// End-points for OAuth authentications
/// </summary>
public record OAuthEndpoints
{
    /// <summary>
    /// Base URI for the authentication end-point.
    /// </summary>
    public required Uri AuthEndpoint { get; init; }

    /// <summary>
    /// Base URI for the token end-point.
    /// </summary>
    public required Uri TokenEndpoint { get; init; }
}
