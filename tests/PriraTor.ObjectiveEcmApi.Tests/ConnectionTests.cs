/*
 * Tests how the client connects: login, OAuth token retry, endpoint discovery, TLS, redirects,
 * request tracing and error mapping. Some tests go to the shared test server; the redirect and
 * error tests instead build a client over ScriptedHandler, which answers each request from a
 * function and records its method, URI and authorization scheme without any network; the TLS test
 * starts its own HTTPS server. RecordingLogger captures every log entry so trace output can be
 * checked.
 */
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using PriraTor.Connectors.ObjectiveWebTalkPlus;
using PriraTor.ObjectiveEcmApi.Authentication;
using PriraTor.ObjectiveEcmApi.Models.Requests;
using Xunit;

namespace PriraTor.ObjectiveEcmApi.Tests;

// Connecting, authenticating, redirects, logging, OAuth endpoints, errors and the current user.
[Collection("server")]
public class ConnectionTests(EcmServerFixture server)
{
    [Fact]
    public async Task CurrentUser_IsTheLoggedInSeededUser()
    {
        var user = await server.Client().GetCurrentUserAsync();

        Assert.Equal(("u1", "Alice Admin", "alice", "alice@example.org", "f2"), (user.Id, user.Name, user.Username, user.Email, user.HomeFolder.Id));
    }

    [Fact]
    public async Task BasicAuthentication_WrongPasswordOrNoHandler_IsRefused()
    {
        // A wrong password and a client with no authentication handler both get 401.
        var wrong = await Assert.ThrowsAsync<ApiException>(() => server.Client(password: "wrong").GetCurrentUserAsync());
        var none = await Assert.ThrowsAsync<ApiException>(() =>
            new EcmHttpClientFactory(NullLogger.Instance).Create(server.BaseUri, new HttpClientHandler()).GetCurrentUserAsync());

        Assert.Equal(HttpStatusCode.Unauthorized, wrong.StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, none.StatusCode);
    }

    /// <summary>
    /// Gives a stale token until invalidated once, then a token the server takes as bob, and counts
    /// invalidations so the test can see how many retries happened.
    /// </summary>
    private sealed class StaleFirstTokens : IOAuthAuthenticationHandler
    {
        public int Invalidations;
        public bool CanBeInvalidated => true;
        public Task<string> GetAccessTokenAsync(CancellationToken cancellation_token) =>
            Task.FromResult(Invalidations == 0 ? "stale-token" : "bob-token");
        public Task InvalidateAsync(CancellationToken cancellation_token)
        {
            Invalidations++;
            return Task.CompletedTask;
        }
    }

    [Fact]
    public async Task OAuth_StaleTokenIsInvalidatedAndTheRequestRetriedOnce()
    {
        var tokens = new StaleFirstTokens();
        var client = new EcmHttpClientFactory(NullLogger.Instance)
            .Create(server.BaseUri, new HttpClientHandler(), new OAuthAuthenticationHandler(tokens));

        // Getting bob back shows the request was retried with the token given after invalidation;
        // a single invalidation shows it was retried only once.
        Assert.Equal("bob", (await client.GetCurrentUserAsync()).Username);
        Assert.Equal(1, tokens.Invalidations);
    }

    [Fact]
    public async Task OAuthEndpoints_AreUnderTheServersRealm()
    {
        using var query = new QueryOAuthEndpoints(NullLogger.Instance, new HttpClientHandler(), server.BaseUri);

        var endpoints = await query.Query(CancellationToken.None);

        // The realm segment comes from the server, which reads it from its seed.
        Assert.Equal(new Uri(server.BaseUri, "realms/ecm/protocol/openid-connect/auth"), endpoints.AuthEndpoint);
        Assert.Equal(new Uri(server.BaseUri, "realms/ecm/protocol/openid-connect/token"), endpoints.TokenEndpoint);
    }

    [Fact]
    public async Task SelfSignedHttps_IsRefusedUnlessCertificateErrorsAreIgnored()
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var names = new SubjectAlternativeNameBuilder();
        names.AddIpAddress(IPAddress.Loopback);
        request.CertificateExtensions.Add(names.Build());
        using var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
        // A unique temporary file holds the PFX, protected with the password Kestrel is given
        // below.
        var path = Path.Combine(Path.GetTempPath(), $"ecm-{Guid.NewGuid():N}.pfx");
        await File.WriteAllBytesAsync(path, certificate.Export(X509ContentType.Pfx, "pw"));
        // Port 0 lets the OS pick a free port, read back from Urls; await using stops this second
        // server when the test ends.
        await using var https = await EcmServerFixture.StartAsync("--urls", "https://127.0.0.1:0",
            "--Kestrel:Certificates:Default:Path=" + path, "--Kestrel:Certificates:Default:Password=pw");
        EcmHttpClient Connect(bool ignore_errors) => new EcmHttpClientFactory(NullLogger.Instance).Create(new Uri(https.Urls.First() + "/"),
            new EcmHttpClientHandler(NullLogger.Instance) { IgnoreSslCertificateErrors = ignore_errors },
            new BasicAuthenticationHandler { Username = "alice", Password = "secret" });

        // The handshake fails before any HTTP answer exists, so this is an HttpRequestException,
        // not an ApiException.
        await Assert.ThrowsAsync<HttpRequestException>(() => Connect(false).GetCurrentUserAsync());
        Assert.Equal("alice", (await Connect(true).GetCurrentUserAsync()).Username);
        File.Delete(path);
    }

    /// <summary>Answers as a server would, from a function of the request, and records what it was sent.</summary>
    private sealed class ScriptedHandler(Func<HttpRequestMessage, HttpResponseMessage> answer) : HttpClientHandler
    {
        public List<string> Seen { get; } = [];

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            // "-" marks a request sent without an Authorization header.
            Seen.Add($"{request.Method} {request.RequestUri} {request.Headers.Authorization?.Scheme ?? "-"}");
            var response = answer(request);
            // Links the response to its request, as a network handler's response is linked.
            response.RequestMessage = request;
            return Task.FromResult(response);
        }
    }

    /// <summary>
    /// The location may be relative; it is then resolved against the request URI.
    /// </summary>
    private static HttpResponseMessage Redirect(HttpStatusCode status, string location) =>
        new(status) { Headers = { Location = new Uri(location, UriKind.RelativeOrAbsolute) } };

    private static EcmHttpClient ScriptedClient(ScriptedHandler handler, ILogger logger = null) =>
        new EcmHttpClientFactory(logger ?? NullLogger.Instance).Create(new Uri("http://127.0.0.1:9/"), handler,
            new BasicAuthenticationHandler { Username = "alice", Password = "secret" });

    [Fact]
    public async Task Redirects_AreFollowedWithTheRightMethodAndCredentials()
    {
        // /found answers 302 to the same host, /keep answers 307 to another host name, and /loop
        // redirects to itself; anything else succeeds.
        var handler = new ScriptedHandler(request => request.RequestUri!.AbsolutePath switch
        {
            "/found" => Redirect(HttpStatusCode.Found, "http://127.0.0.1:9/keep"),
            "/keep" => Redirect(HttpStatusCode.TemporaryRedirect, "http://localhost:9/other"),
            "/loop" => Redirect(HttpStatusCode.Found, "http://127.0.0.1:9/loop"),
            _ => new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("{\"id\":\"f9\"}") },
        });
        var client = ScriptedClient(handler);

        await client.PostAsync<RequestFolder, RequestFolder>("found", new RequestFolder());
        // ThrowsAsync matches the exact type, so hitting the redirect limit must raise a plain
        // Exception.
        var loop = await Assert.ThrowsAsync<Exception>(() => client.GetAsync<object>("loop"));

        Assert.Equal(["POST http://127.0.0.1:9/found Basic", "GET http://127.0.0.1:9/keep Basic", "GET http://localhost:9/other -"], handler.Seen.Take(3));
        Assert.Equal("Encountered too many HTTP redirects", loop.Message);
        // The three requests of the first call are subtracted; the loop then takes 11 requests,
        // the first plus 10 followed redirects, before the client gives up.
        Assert.Equal(11, handler.Seen.Count - 3);
    }

    [Fact]
    public async Task TemporaryRedirect_KeepsTheMethod()
    {
        var handler = new ScriptedHandler(request => request.RequestUri!.AbsolutePath switch
        {
            "/moved" => Redirect(HttpStatusCode.TemporaryRedirect, "http://127.0.0.1:9/here"),
            "/old/moved" => Redirect(HttpStatusCode.TemporaryRedirect, "here"),
            _ => new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("{}") },
        });
        var client = ScriptedClient(handler);

        await client.PostAsync<RequestFolder, RequestFolder>("moved", new RequestFolder());
        await client.PostAsync<RequestFolder, RequestFolder>("old/moved", new RequestFolder());

        // A 307 keeps POST for both an absolute and a relative location, and "here" resolves
        // against /old/moved to /old/here.
        Assert.Equal(["POST http://127.0.0.1:9/moved Basic", "POST http://127.0.0.1:9/here Basic",
            "POST http://127.0.0.1:9/old/moved Basic", "POST http://127.0.0.1:9/old/here Basic"], handler.Seen);
    }

    private sealed class RecordingLogger : ILogger
    {
        public List<(LogLevel Level, string Message)> Entries { get; } = [];
        public IDisposable BeginScope<TState>(TState state) where TState : notnull => null;
        /// <summary>
        /// Enabled at every level so Trace entries are produced and recorded.
        /// </summary>
        public bool IsEnabled(LogLevel log_level) => true;
        public void Log<TState>(LogLevel log_level, EventId event_id, TState state, Exception exception, Func<TState, Exception, string> formatter) =>
            Entries.Add((log_level, formatter(state, exception)));
    }

    [Fact]
    public async Task RequestTrace_HoldsMethodUriAndBody_WithAuthorizationRedacted()
    {
        var logger = new RecordingLogger();

        var folder = await server.Client(logger: logger).PostFoldersAsync(new RequestFolder { Name = "Traced", ParentId = "f2" });

        // The first Trace entry is the request; its body shows as indented JSON, the authorization
        // value is replaced and the password never appears.
        var request_trace = logger.Entries.First(e => e.Level == LogLevel.Trace).Message;
        Assert.Contains("Method: POST", request_trace);
        Assert.Contains($"RequestUri: {server.BaseUri}api/resources/folders", request_trace);
        Assert.Contains("Authorization: <redacted>", request_trace);
        Assert.Contains("\"name\": \"Traced\"", request_trace);
        Assert.DoesNotContain("secret", request_trace);
        // A later Trace entry records the response, with its status and the new folder's id.
        Assert.Contains(logger.Entries, e => e.Level == LogLevel.Trace && e.Message.Contains(folder.Id) && e.Message.Contains("StatusCode: OK"));
    }

    [Fact]
    public async Task ServerErrors_BecomeApiExceptions_WithTheParsedErrorOrTheStatusText()
    {
        var not_found = await Assert.ThrowsAsync<ApiException>(() => server.Client().GetFoldersByIdAsync("f-missing"));
        var handler = new ScriptedHandler(_ => new HttpResponseMessage(HttpStatusCode.BadGateway) { Content = new StringContent("<html>down</html>") });
        var not_json = await Assert.ThrowsAsync<ApiException>(() => ScriptedClient(handler).GetCurrentUserAsync());

        // The server's Error body is parsed, and the message puts its code in brackets before its
        // text.
        Assert.Equal((HttpStatusCode.NotFound, "Not Found", "notFound"), (not_found.StatusCode, not_found.ReasonPhrase, not_found.Error.Code));
        Assert.Equal("[notFound] No object with id 'f-missing'.", not_found.Message);
        Assert.Null(not_json.Error);
        // A body that isn't JSON leaves no parsed Error, and the message is built from the status
        // code and reason phrase.
        Assert.Equal("Server returned HTTP status 502. Error = Bad Gateway.", not_json.Message);
    }
}
