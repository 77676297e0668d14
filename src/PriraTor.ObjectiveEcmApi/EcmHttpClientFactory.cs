/*
 * Builds an EcmHttpClient whose outgoing requests pass through a fixed chain of handlers. The
 * order is the authentication handler (or a no-op handler when none is given), redirect handling,
 * request logging, and then the supplied HttpClientHandler that talks to the network. The factory
 * holds only a logger, which it passes to the redirect and logging handlers and to the client.
 */
using PriraTor.ObjectiveEcmApi.MessageHandlers;
using Microsoft.Extensions.Logging;

namespace PriraTor.ObjectiveEcmApi
{
  public class EcmHttpClientFactory
  {
    private readonly ILogger _logger;

    public EcmHttpClientFactory(ILogger logger)
    {
      _logger = logger;
    }

    /// <summary>
    /// The HttpClientHandler passed in is changed in place by turning AllowAutoRedirect off, so a
    /// handler that is shared with other clients is affected too.
    /// </summary>
    public EcmHttpClient Create(
      Uri base_uri,
      HttpClientHandler http_client_handler,
      AuthenticationHandler? authentication_handler = null)
    {
      // We need to handle redirects manually because the DefaultMessageHandler does not copy request headers
      // to redirected requests and we need this for maintaining an auth context.
      http_client_handler.AllowAutoRedirect = false;

      var message_handler = CreateMessageHandlerChain([
        authentication_handler ?? new Authentication.NullAuthenticationHandler(),
        new RedirectMessageHandler(_logger),
        new RequestLoggerHandler(_logger),
        http_client_handler
      ]);

      return new EcmHttpClient(base_uri, _logger, message_handler);
    }

    private HttpMessageHandler CreateMessageHandlerChain(params HttpMessageHandler[] message_handlers)
    {
      // Walks the list pairwise, and each DelegatingHandler gets the next entry as its
      // InnerHandler. For [auth, redirect, log, http], auth calls redirect, which calls log, which
      // calls http. The last entry must answer the request itself, and the first entry is returned
      // as the head of the chain.
      message_handlers.Aggregate((HttpMessageHandler?) null, (previous, current) =>
      {
        if (previous is DelegatingHandler previous_delegating_handler)
          previous_delegating_handler.InnerHandler = current;

        return current;
      });

      return message_handlers.First();
    }
  }
}
