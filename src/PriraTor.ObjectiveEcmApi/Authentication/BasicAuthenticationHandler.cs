using System.Net.Http.Headers;
using System.Text;
using PriraTor.ObjectiveEcmApi.MessageHandlers;

namespace PriraTor.ObjectiveEcmApi.Authentication;

/// <summary>
/// A <see cref="AuthenticationHandler"/> that uses Basic authentication to authenticate
/// requests against the Objective ECM Server.
/// </summary>
public class BasicAuthenticationHandler : AuthenticationHandler
{
    /// <summary>
    /// The username to use with Basic authentication.
    /// </summary>
    public string Username { get; set; }

    /// <summary>
    /// The password to use with Basic authentication.
    /// </summary>
    public string Password { get; set; }

    /// <summary>
    /// The Basic scheme sends "username:password" as UTF-8 bytes in Base64. The header is set on
    /// every request and replaces any Authorization value already on it.
    /// </summary>
    protected override Task<HttpResponseMessage> SendAsync(
        HttpRequestMessage request,
        CancellationToken cancellation_token
    )
    {
        var auth_token = Convert.ToBase64String(
            Encoding.UTF8.GetBytes(Username + ":" + Password)
        );
        request.Headers.Authorization = new AuthenticationHeaderValue("Basic", auth_token);
        return base.SendAsync(request, cancellation_token);
    }
}
