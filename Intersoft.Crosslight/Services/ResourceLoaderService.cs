using System;
using System.Net;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Services
{
    public class ResourceLoaderService : IResourceLoaderService, IService, IServiceAccessor
    {
        readonly List<RequestWrapper> _requests = new List<RequestWrapper>();

        /// <summary>
        /// If no tracked request uses this source, the token is still cancelled so an untracked or
        /// finished load sees it. Without a delegate, cancellation surfaces as
        /// OperationCanceledException from this call, after disposal.
        /// </summary>
        public void CancelLoad(CancellationTokenSource cancellationToken)
        {
            // Matches by the CancellationTokenSource reference the caller passed, not by URL.
            var wrapper = _requests.FirstOrDefault(o => o.Context.CancellationToken == cancellationToken);

            if (wrapper != null)
            {
                wrapper.Context.CancellationToken.Cancel();

                try
                {
                    if (wrapper.Delegate != null)
                        wrapper.Delegate.Canceled(wrapper.Context, "Requested");
                    else
                        wrapper.Context.CancellationToken.Token.ThrowIfCancellationRequested();
                }
                finally
                {
                    Tracer.Log("Loader", "Aborted:" + wrapper.Context.Url);

                    DisposeRequest(null, wrapper);
                }
            }
            else cancellationToken.Cancel();
        }

        /// <summary>
        /// With no wrapper, looks up the first tracked entry whose URL matches case-insensitively
        /// and does nothing if none matches. It aborts the request, disposes the stream before the
        /// response, and clears the Delegate so RetryRequest on this wrapper later falls back to
        /// disposal.
        /// </summary>
        void DisposeRequest(string url, RequestWrapper wrapper = null)
        {
            var request = wrapper == null ? _requests.FirstOrDefault(o => o.Context.Url.ToLowerInvariant() == url.ToLowerInvariant()) : wrapper;

            if (request != null)
            {
                if (request.Request != null)
                    request.Request.Abort();

                if (request.ResponseStream != null)
                    request.ResponseStream.Dispose();

                if (request.Response != null)
                    request.Response.Dispose();

                request.Request = null;
                request.Response = null;
                request.ResponseStream = null;
                request.Delegate = null;

                lock (((System.Collections.ICollection)_requests).SyncRoot)
                {
                    _requests.Remove(request);
                }

                request = null;

                // The indicator is shown once per HTTP response, and hidden only here, once the
                // last tracked load is removed.
                if (_requests.Count == 0)
                    this.GetService<IMobileService>().Reachability.HideNetworkActivityIndicator();

                Tracer.Log("Loader", "Running process:" + _requests.Count.ToString());
            }
        }

        /// <summary>
        /// Setting RetryFromSendingFailure makes the next LoadResourceAsync for this URL take over
        /// the wrapper instead of rejecting it as redundant. The new call is not awaited, so its
        /// result reaches the caller only through the delegate. Without a delegate there is no
        /// retry and the wrapper is removed.
        /// </summary>
        private void RetryRequest(RequestWrapper request)
        {
            request.Attempt = request.Attempt + 1;
            request.RetryFromSendingFailure = true;
            if (request.Delegate != null)
                LoadResourceAsync(request.Context.Url, request.Context.UserData, request.Delegate, request.Context.CancellationToken);
            else
                DisposeRequest(null, request);
        }

        /// <summary>
        /// Returns null when the URL is already loading, on cancellation, on
        /// ObjectDisposedException, and on a cancelled or failed send. Other failures are rethrown,
        /// or passed to the delegate's Failed when a delegate is given.
        /// </summary>
        public async Task<byte[]> LoadResourceAsync(string url, object userData = null, IResourceLoaderDelegate loaderDelegate = null, CancellationTokenSource cancellationToken = null)
        {
            if (cancellationToken == null)
                cancellationToken = new CancellationTokenSource();

            var context = new ResourceLoaderContext(url, userData, cancellationToken);

            var request = _requests.FirstOrDefault(o => o.Context.Url.ToLowerInvariant() == url.ToLowerInvariant());

            var currentAttempt = 0;

            if (request != null)
            {
                // A retry carries its attempt count into the new wrapper. The old wrapper is
                // disposed and removed first, so the list holds one entry per URL.
                if (request.RetryFromSendingFailure)
                {
                    currentAttempt = request.Attempt;
                    DisposeRequest(null, request);
                    Tracer.Log("Critical", "Retry:" + url);
                }
                else
                {
                    // Each refused duplicate raises the tracked attempt count. Starting from 0,
                    // the third duplicate reaches 3 and cancels the original load as well.
                    request.Attempt += 1;

                    if (request.Attempt >= 3)
                        CancelLoad(request.Context.CancellationToken);

                    Tracer.Log("Critical", "Redundant loading:" + url);
                    return null;
                }
            }

            byte[] data = null;

            // After the prefix, the text must split on "//" into exactly two parts, a folder kind
            // name and a file path. For example, "local:Data//img/a.png" gives kind "Data" and
            // path "img/a.png". With any other number of parts, data stays null.
            if (url.StartsWith("local:"))
            {
                var temp = url.Substring(6);
                var partition = Regex.Split(temp, "//");
                if (partition.Length == 2)
                {
                    var localStorage = ServiceProvider.GetService<ILocalStorageService>();
                    if (localStorage != null)
                    {
                        LocalFolderKind kind = LocalFolderKind.Data;
                        // A name that does not parse leaves kind at the enum's default value, not
                        // necessarily Data.
                        Enum.TryParse<LocalFolderKind>(partition[0], true, out kind);
                        data = await localStorage.ReadFileAsync(partition[1], kind);
                    }
                }
            }
            else if (url.StartsWith("assembly://"))
            {
                var assemblyUrl = url.Substring(11);
                var actualUrl = assemblyUrl.Replace('/', '.');

                var context_ = ServiceProvider.GetService<IApplicationService>().GetContext();
                if (context_ != null)
                {
                    var host = context_.Context as IApplicationHost;
                    if (host != null)
                    {
                        foreach (var assembly in host.GetLoadedAssemblies())
                        {
                            var name = new AssemblyName(assembly.FullName);

                            if (assemblyUrl.StartsWith(name.Name + "/"))
                            {
                                var stream = assembly.GetManifestResourceStream(actualUrl);

                                if (stream == null)
                                    break;

                                data = stream.GetBytes();
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                var buffer = new List<byte>();

                // The body runs once per call: every path ends in return, throw or break. A retry
                // happens through a fresh LoadResourceAsync call from RetryRequest.
                while (true)
                {
                    try
                    {
                        var request_ = (HttpWebRequest)HttpWebRequest.Create(url);

                        RequestWrapper wrapper = new RequestWrapper();
                        wrapper.Context = context;
                        wrapper.Delegate = loaderDelegate;
                        wrapper.Request = request_;

                        // Zero for a new load, or the count carried over from the wrapper a retry
                        // replaced.
                        wrapper.Attempt = currentAttempt;

                        // The wrapper is registered before awaiting the response, so that a
                        // concurrent load of the same URL is refused and CancelLoad can find this
                        // one.
                        lock (((System.Collections.ICollection)_requests).SyncRoot)
                        {
                            _requests.Add(wrapper);
                        }

                        Tracer.Log("Loader", "AddReq:" + context.Url);

                        var response = await request_.GetResponseAsync();

                        wrapper.Response = response;

                        var responseStream = response.GetResponseStream();

                        wrapper.ResponseStream = responseStream;

                        var contentLength = response.ContentLength;

                        int bufferSize = 8192;

                        var responseData = new byte[bufferSize];

                        int totalRead = 0;

                        if (response.Headers != null)
                        {
                            var headers = new Dictionary<string, string>();

                            foreach (var key in response.Headers.AllKeys)
                            {
                                headers.Add(key, response.Headers[key]);
                            }

                            context.Headers = headers;
                        }

                        this.GetService<IMobileService>().Reachability.ShowNetworkActivityIndicator();

                        if (loaderDelegate != null)
                            loaderDelegate.Started(context);

                        var progress = new ResourceLoaderProgress();

                        while (true)
                        {
                            // A read of 0 bytes marks the end of the stream. That last empty read
                            // still sends a Progress call before the loop exits.
                            var read = await responseStream.ReadAsync(responseData, 0, bufferSize);

                            totalRead = read;

                            buffer.AddRange(responseData.Take(totalRead));

                            if (loaderDelegate != null)
                            {
                                progress.TotalBytes = contentLength;
                                progress.BytesReceived += totalRead;
                                // ContentLength is -1 when unknown, so the percentage is left
                                // unchanged. For example, with 20000 expected bytes, 8192 received
                                // gives 40.96, which rounds to 41. Min caps the value at 100.
                                if (contentLength > 0)
                                    progress.PercentCompleted = Math.Min(Convert.ToInt32(Convert.ToDouble(progress.BytesReceived) / Convert.ToDouble(progress.TotalBytes) * 100), 100);

                                if (loaderDelegate != null)
                                    loaderDelegate.Progress(context, progress);
                            }

                            // Cancellation is checked once per chunk. It returns null without
                            // calling Completed and leaves disposal to CancelLoad.
                            if (cancellationToken != null && cancellationToken.Token.IsCancellationRequested)
                                return null;

                            if (totalRead <= 0)
                                break;
                        }

                        DisposeRequest(url);
                    }
                    catch (ObjectDisposedException)
                    {
                        // Raised, for example, when DisposeRequest has disposed the stream or
                        // response while a read was pending.
                        Tracer.Log("Error", "ObjectDisposed:" + context.Url);
                        DisposeRequest(url);

                        return null;
                    }
                    catch (Exception e)
                    {
                        Tracer.Log("Error", "Exception:" + context.Url + "=>" + e.ToString());

                        if (e is WebException)
                        {
                            var webExp = e as WebException;

                            // RequestCanceled returns null with no Failed call. On SendFailure,
                            // attempts 0 through 2 retry, and the wrapper is dropped silently once
                            // attempts reach 3.
                            if (webExp.Status == WebExceptionStatus.RequestCanceled || webExp.Status == WebExceptionStatus.SendFailure)
                            {
                                if (webExp.Status == WebExceptionStatus.SendFailure)
                                {
                                    var request_ = _requests.FirstOrDefault(o => o.Context.Url.ToLowerInvariant() == context.Url.ToLowerInvariant());

                                    if (request_ != null)
                                    {
                                        if (request_.Attempt >= 3)
                                            DisposeRequest(url);
                                        else
                                            RetryRequest(request_);
                                    }
                                }

                                return null;
                            }
                        }

                        // For any other error, with a delegate, Failed is called and control falls
                        // through. Completed then also runs with whatever bytes were buffered.
                        DisposeRequest(url);

                        if (loaderDelegate != null)
                            loaderDelegate.Failed(context, e);
                        else throw e;
                    }

                    data = buffer.ToArray();

                    break;
                }
            }

            // Runs for the local and assembly forms too, where data may be null if nothing was
            // found.
            if (loaderDelegate != null)
                loaderDelegate.Completed(context, data);

            return data;
        }

        /// <summary>
        /// Service lookups go straight to ServiceProvider, and the virtual methods let a subclass
        /// supply different services.
        /// </summary>
        public virtual TService GetService<TService>() where TService : class, IService
        {
            return ServiceProvider.GetService<TService>();
        }

        public virtual TService GetService<TService>(bool newInstance) where TService : class, IService
        {
            return ServiceProvider.GetService<TService>(newInstance);
        }

        /// <summary>
        /// Holds one tracked HTTP load: the caller's context and delegate, the live request,
        /// response and stream, and the retry state that LoadResourceAsync reads back when the same
        /// URL is loaded again.
        /// </summary>
        class RequestWrapper
        {
            internal IResourceLoaderDelegate Delegate { get; set; }
            internal IResourceLoaderContext Context { get; set; }
            internal HttpWebRequest Request { get; set; }
            internal Stream ResponseStream { get; set; }
            internal WebResponse Response { get; set; }
            internal int Attempt { get; set; }
            internal bool RetryFromSendingFailure { get; set; }
        }
    }
}
