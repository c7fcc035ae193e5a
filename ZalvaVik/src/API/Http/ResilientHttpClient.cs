/*
 * Sends HTTP requests through an async Polly policy and can show a loading dialog while a GET or
 * POST is running. GetAsync and PostAsync are inherited from HttpClient and pass through the
 * overridden SendAsync. Each policy attempt therefore sends a fresh copy of the request made by
 * CloneHttpRequestMessageAsync. If the caller's token was cancelled when an error occurs,
 * SendAsync returns a BadRequest response instead of throwing.
 */
using Acr.UserDialogs;
using Polly;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ZalvaVik.API.Http
{
    public class ResilientHttpClient : HttpClient
    {
        /// <summary>
        /// Chosen once at construction and applied to every request this client sends.
        /// </summary>
        IAsyncPolicy<HttpResponseMessage> _policy;

        public ResilientHttpClient()
        {
            _policy = PollyPolicies.StdHttpRetry;
        }

        public ResilientHttpClient(IAsyncPolicy<HttpResponseMessage> usePolicy)
        {
            _policy = usePolicy;
        }

        public async Task<HttpResponseMessage> GetWithGUILoaderAsync(
                                                string url,
                                                string title)
        {
            HttpResponseMessage ret = null;
            Exception e = null;
            // The dialog's cancel button cancels this token, so SendAsync turns the resulting
            // failure into a "User cancelled operation" response rather than an exception.
            CancellationTokenSource cts = new CancellationTokenSource();
            var loader = UserDialogs.Instance.Loading(title, () =>
            {
                cts.Cancel();
            }, "cancel", true);

            try
            {
                ret = await this.GetAsync(url, cts.Token);
            }
            catch (Exception ex)
            {
                e = ex;
            }

            // The exception is held until here so the loader is closed on success and on failure
            // before it is rethrown.
            loader.Dispose();

            if (e != null)
            {
                throw e;
            }

            return ret;
        }

        public async Task<HttpResponseMessage> PostWithGUILoaderAsync(
                                                string url,
                                                HttpContent content,
                                                string title)
        {
            HttpResponseMessage ret = null;
            Exception e = null;

            // This dialog has no cancel button and no token is passed, so a POST cannot be
            // cancelled from the UI.
            UserDialogs.Instance.ShowLoading(title);

            try
            {
                ret = await this.PostAsync(url, content);
            }
            catch (Exception ex)
            {
                e = ex;
            }

            UserDialogs.Instance.HideLoading();

            if (e != null)
            {
                throw e;
            }

            return ret;
        }

        public override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
                                                        CancellationToken cancellationToken)
        {
            try
            {
                // Clone request to avoid "Cannot send same request message multiple times" error on retries
                return await _policy.ExecuteAsync(async () => await base.SendAsync(await CloneHttpRequestMessageAsync(request), cancellationToken));
            }
            catch (Exception e)
            {
                // The token state separates a cancellation from a real failure, and only real
                // failures propagate to the caller.
                if (cancellationToken.IsCancellationRequested)
                {
                    var message = new HttpResponseMessage(System.Net.HttpStatusCode.BadRequest);
                    message.Content = new StringContent("User cancelled operation");
                    return message;
                }
                else
                {
                    throw e;
                }
            }
        }

        async Task<HttpRequestMessage> CloneHttpRequestMessageAsync(HttpRequestMessage req)
        {
            // A new message is built for every policy attempt, because an HttpRequestMessage can
            // only be sent once.
            HttpRequestMessage clone = new HttpRequestMessage(req.Method, req.RequestUri);

            // Copy the request's content (via a MemoryStream) into the cloned object
            var ms = new MemoryStream();
            if (req.Content != null)
            {
                await req.Content.CopyToAsync(ms).ConfigureAwait(false);
                // Rewinds the buffer so the StreamContent reads the copied body from its first
                // byte.
                ms.Position = 0;
                clone.Content = new StreamContent(ms);

                // Content headers such as Content-Type belong to Content, not req.Headers, so they
                // are copied separately.
                foreach (var h in req.Content.Headers)
                {
                    clone.Content.Headers.Add(h.Key, h.Value);
                }
            }

            // Copy the remaining content
            clone.Version = req.Version;

            foreach (KeyValuePair<string, object> prop in req.Properties)
            {
                clone.Properties.Add(prop.Key, prop.Value);
            }

            foreach (KeyValuePair<string, IEnumerable<string>> header in req.Headers)
            {
                // TryAddWithoutValidation copies header values as they are, without re-parsing
                // them.
                clone.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            return clone;
        }
    }
}
