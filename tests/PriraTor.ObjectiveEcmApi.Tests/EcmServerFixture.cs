using EcmServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using PriraTor.ObjectiveEcmApi.Authentication;
using Xunit;

namespace PriraTor.ObjectiveEcmApi.Tests;

/// <summary>Starts the stand-in ECM server in-process on a free loopback port, once for all tests.</summary>
public sealed class EcmServerFixture : IAsyncLifetime
{
    private WebApplication _app;

    public Uri BaseUri { get; private set; }

    /// <summary>
    /// Also used directly to start a second server with other arguments, such as HTTPS with a
    /// certificate.
    /// </summary>
    public static async Task<WebApplication> StartAsync(params string[] args)
    {
        var app = StandIn.Build(args);
        await app.StartAsync();
        return app;
    }

    public async Task InitializeAsync()
    {
        _app = await StartAsync("--urls", "http://127.0.0.1:0");
        // The trailing slash makes new Uri(BaseUri, "relative/path") append to the base rather
        // than replace its last segment.
        BaseUri = new Uri(_app.Urls.First() + "/");
    }

    public async Task DisposeAsync() => await _app.DisposeAsync();

    /// <summary>A client as a user creates it, logged in with the seeded user's name and password.</summary>
    public EcmHttpClient Client(string username = "alice", string password = "secret", ILogger logger = null) =>
        new EcmHttpClientFactory(logger ?? NullLogger.Instance).Create(BaseUri, new HttpClientHandler(),
            new BasicAuthenticationHandler { Username = username, Password = password });
}

/// <summary>
/// Every class in the "server" collection shares one server instance, and xUnit runs those classes
/// one after another, not in parallel.
/// </summary>
[CollectionDefinition("server")]
public class ServerCollection : ICollectionFixture<EcmServerFixture>
{
}
