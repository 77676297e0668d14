using Newtonsoft.Json;

namespace PriraTor.ObjectiveEcmApi.Authentication;

/// <summary>
/// Record of authentication realm returned from auth/oidc/authorise call
/// </summary>
internal record AuthRealm
{
    /// <summary>
    /// The URL to the Realm. This is the
    /// issuer in the access token and the
    /// auth URLs to use for authentication.
    /// </summary>
    [JsonProperty(PropertyName = "site")]
    public required string Site { get; init; }

    /// <summary>
    /// Should be the same as the value specified
    /// in the Default Access Client Authentication Server URL.
    /// It is not recommended to rely on this value.
    /// </summary>
    [JsonProperty(PropertyName = "auth-server-url")]
    public required string AuthServerUrl { get; init; }

    /// <summary>
    /// Name of the realm.
    /// </summary>
    [JsonProperty(PropertyName = "realm")]
    public required string Realm { get; init; }
}
