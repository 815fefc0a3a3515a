/*
 * Puts a Bearer authorization header on each outgoing request, using a token chosen from the
 * session manager by a selector the owner supplies, then passes the request down the handler
 * chain.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using BrataLia.Services.Shared;

namespace BrataLia.Services.Auth
{
    /// <summary>
    /// Sends the session token that the selector picks as a Bearer header; no header while that
    /// token is empty.
    /// </summary>
    public class AuthHeaderHandler : DelegatingHandler
    {
        private readonly ISessionManager _session;
        private readonly Func<ISessionManager, string> _tokenSelector;

        public AuthHeaderHandler(ISessionManager session, Func<ISessionManager, string> tokenSelector)
        {
            _session = session;
            _tokenSelector = tokenSelector;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The selector runs on every send rather than once in the constructor, so a token
            // changed in the session takes effect on the next request.
            string token = _tokenSelector(_session);
            if (!string.IsNullOrEmpty(token))
            {
                // Setting the property replaces any Authorization header already on the request;
                // with an empty token, an existing header is left as it is.
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }
            return base.SendAsync(request, cancellationToken);
        }
    }
}
