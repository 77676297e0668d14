/*
 * Logs each HTTP exchange as it passes through the handler pipeline. The method and Uri are logged
 * at Information before sending. The status is logged at Information for success and at Warning
 * otherwise. When Trace is enabled, the bodies are buffered and a fresh HttpMessageTraceBuilder
 * writes full request and response dumps.
 */
using Microsoft.Extensions.Logging;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
namespace PriraTor.ObjectiveEcmApi.MessageHandlers
{
    public class RequestLoggerHandler : DelegatingHandler
    {
        #region Private Fields
        /// <summary>
        /// Only JSON bodies are written in traces; every other media type appears as the ignored
        /// marker.
        /// </summary>
        private static readonly string[] TRACE_MEDIA_TYPES =
            new[] { "application/json", "text/json" };
        private readonly ILogger _logger;
        #endregion

        #region Public Constructors
        public RequestLoggerHandler(ILogger logger)
        {
            _logger = logger;
        }
        #endregion

        #region Protected Methods
        protected override async Task<HttpResponseMessage> SendAsync(
            HttpRequestMessage request,
            CancellationToken cancellation_token)
        {
            _logger.LogInformation($"HTTP {request.Method} to: {request.RequestUri}");

            // The trace is built only when Trace is enabled, so bodies are neither buffered nor
            // read otherwise.
            if (_logger.IsEnabled(LogLevel.Trace))
            {
                if (request.Content != null)
                {
                    // Buffering lets the trace builder read the body as a string without using up
                    // the stream that base.SendAsync still has to send.
                    await request.Content.LoadIntoBufferAsync()
                        .ConfigureAwait(false);
                }

                // A new builder is needed for each trace because a builder accumulates text across
                // calls.
                var builder =
                    new HttpMessageTraceBuilder(TRACE_MEDIA_TYPES);
                var trace = await builder.TraceRequest(request)
                    .ConfigureAwait(false);

                _logger.LogTrace(trace);
            }

            var response = await base.SendAsync(request, cancellation_token)
                .ConfigureAwait(false);

            // IsSuccessStatusCode covers 2xx. For example, a 404 or 500 is logged as a warning,
            // while a 200 is logged as information.
            if (response.IsSuccessStatusCode)
            {
                _logger.LogInformation(
                    "StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}",
                    response.StatusCode,
                    response.ReasonPhrase);
            }
            else
            {
                _logger.LogWarning(
                    "StatusCode={StatusCode} ReasonPhrase={ReasonPhrase}",
                    response.StatusCode,
                    response.ReasonPhrase);
            }

            if (_logger.IsEnabled(LogLevel.Trace))
            {
                if (response.Content != null)
                {
                    // Buffering here keeps the response body readable by the caller after the
                    // trace builder has read it.
                    await response.Content.LoadIntoBufferAsync()
                        .ConfigureAwait(false);
                }

                var builder =
                    new HttpMessageTraceBuilder(TRACE_MEDIA_TYPES);
                var trace = await builder.TraceResponse(response)
                    .ConfigureAwait(false);

                _logger.LogTrace(trace);
            }

            return response;
        }
        #endregion
    }
}
