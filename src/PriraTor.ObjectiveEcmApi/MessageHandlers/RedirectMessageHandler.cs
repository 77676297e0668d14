/*
 * Follows HTTP redirects inside the handler pipeline. It sends the request, then, while the
 * response is a 301, 302, 303 or 307 carrying a Location header, disposes that response and
 * resends the same request object to the new address. FollowRedirectAsync resolves the target,
 * drops the Authorization header when the host changes, and updates the request's Uri and method.
 * GetRedirectMethod picks the method for the next hop. After MAX_REDIRECTS followed hops, a
 * further redirect throws.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
namespace PriraTor.ObjectiveEcmApi.MessageHandlers
{
    public class RedirectMessageHandler : DelegatingHandler
    {
        #region Private Fields
        /// <summary>
        /// Hops are counted before following. With 10, redirects 1 to 10 are followed, and if the
        /// tenth follow-up response is still a redirect, the loop throws.
        /// </summary>
        private const int MAX_REDIRECTS = 10;
        private readonly ILogger _logger;
        #endregion

        #region Public Constructors
        public RedirectMessageHandler(ILogger logger)
        {
            _logger = logger;
        }
        #endregion

        #region Protected Methods
        protected override async Task<HttpResponseMessage> SendAsync(
            HttpRequestMessage request,
            CancellationToken cancellation_token)
        {
            // The first send sits outside the loop; every later send happens in
            // FollowRedirectAsync.
            var response = await base.SendAsync(request, cancellation_token)
                .ConfigureAwait(false);

            var redirect_count = 0;

            Uri location;

            // The loop ends on any response that is not a handled redirect, including a handled
            // status with no Location header. That response is returned to the caller as is.
            while ((location = GetRedirectUriOrNull(response)) != null)
            {
                if (redirect_count >= MAX_REDIRECTS)
                {
                    // The response is disposed before throwing so its connection and content are
                    // released.
                    response.Dispose();
                    throw new Exception("Encountered too many HTTP redirects");
                }

                // The method is read before Dispose, because GetRedirectMethod reads the
                // response's status and RequestMessage.
                var http_method = GetRedirectMethod(response);

                response.Dispose();

                // The same HttpRequestMessage is reused and mutated, so the caller's request ends
                // up holding the last Uri and method that were sent.
                response = await FollowRedirectAsync(
                    request,
                    location,
                    http_method,
                    cancellation_token).ConfigureAwait(false);

                ++redirect_count;
            }

            return response;
        }
        #endregion

        #region Private Methods
        private async Task<HttpResponseMessage> FollowRedirectAsync(
            HttpRequestMessage request,
            Uri location,
            HttpMethod http_method,
            CancellationToken cancellation_token)
        {
            // A relative Location is resolved against the request Uri
            location = new Uri(request.RequestUri, location);

            // Clear the authorization header if Uri host not match request Uri host
            // as the auth header should not be passed with the redirect
            if (!location.Host.Equals(request.RequestUri.Host))
            {
                // Only the host is compared, so a change of scheme or port on the same host keeps
                // the header. Once cleared, the header stays cleared for every later hop, even one
                // back to the original host.
                _logger.LogDebug("Clearing Authorization header");
                request.Headers.Authorization = null;
            }

            // This updates the request object in place, and the next call to GetRedirectUriOrNull
            // resolves its relative Location values against this new Uri.
            request.RequestUri = location;
            request.Method = http_method;
            _logger.LogInformation("Redirecting request to {HttpMethod} '{Location}'", http_method, location);

            return await base
                .SendAsync(request, cancellation_token)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Handles 301, 302, 303 and 307 (RedirectKeepVerb). Any other status, including 308,
        /// returns null and ends the redirect loop.
        /// </summary>
        private static Uri GetRedirectUriOrNull(HttpResponseMessage response)
        {
            var http_status = response.StatusCode;

            if (http_status == HttpStatusCode.MovedPermanently ||
                http_status == HttpStatusCode.Found ||
                http_status == HttpStatusCode.SeeOther ||
                http_status == HttpStatusCode.RedirectKeepVerb)
            {
                return response.Headers.Location;
            }

            return null;
        }

        /// <summary>
        /// 301, 302 and 303 switch the next hop to GET. A 307 keeps the method of the request
        /// recorded on the response, so for example a POST stays a POST.
        /// </summary>
        private static HttpMethod GetRedirectMethod(HttpResponseMessage response)
        {
            var http_status = response.StatusCode;

            if (http_status == HttpStatusCode.MovedPermanently ||
                http_status == HttpStatusCode.Found ||
                http_status == HttpStatusCode.SeeOther)
            {
                return HttpMethod.Get;
            }

            return response.RequestMessage.Method;
        }
        #endregion
    }
}
