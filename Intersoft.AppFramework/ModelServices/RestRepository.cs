using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Intersoft.Crosslight;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Defines a base class for REST-based repositories.
    /// </summary>
    public partial class RestRepository : IRestRepository, ISupportCancellation, IDisposable
    {
        #region Private fields

        /// <summary>
        /// Kept even after a client exists, so that a client created later by InitializeRestClient
        /// still receives the URL.
        /// </summary>
        string _baseUrl;
        /// <summary>
        /// Holds one source per request in flight. A source is removed when its request finishes
        /// normally, and the list is emptied by Cancel.
        /// </summary>
        List<CancellationTokenSource> _cancellableTokens;
        IRestClient _restClient;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RestRepository"/> class.
        /// </summary>
        public RestRepository()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RestRepository"/> class.
        /// </summary>
        /// <param name="baseUrl">The base URL for the REST-based provider.</param>
        public RestRepository(string baseUrl)
        {
            // Assigned through the property, so before any client exists the value only lands in
            // _baseUrl.
            BaseUrl = baseUrl;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Finalizes an instance of the <see cref="RestRepository" /> class.
        /// </summary>
        ~RestRepository()
        {
            // Passes false so Cancel is not run during finalization, when other managed objects
            // may already be finalized.
            Dispose(false);
        }

        #endregion

        #region Private properties

        List<CancellationTokenSource> CancellableTokens
        {
            get
            {
                // The list is created lazily, so instances that never send a request allocate
                // none.
                if (_cancellableTokens == null)
                    _cancellableTokens = new List<CancellationTokenSource>();

                return _cancellableTokens;
            }
        }

        #endregion

        #region Protected virtual members

        /// <summary>
        /// Gets the event source for data providers.
        /// </summary>
        protected virtual RestServiceEventSource<RestRepository> EventSource
        {
            // Resolved again on every access and keyed by the runtime type, so subclasses get
            // their own event source. A single request reads this several times.
            get { return ServiceProvider.GetService<ILogService>().GetEventSource<RestServiceEventSource<RestRepository>>(GetType()); }
        }

        /// <summary>
        /// Gets the logger.
        /// </summary>
        protected virtual ILog Logger
        {
            get { return ServiceProvider.GetService<ILogService>().GetLogger(this.GetType()); }
        }

        /// <summary>
        /// Initializes the underlying REST client.
        /// </summary>
        protected virtual void InitializeRestClient()
        {
            var restClient = ServiceProvider.GetService<IActivatorService>().CreateInstance<IRestClient>();

            // A null or empty URL leaves the client's own default base URL in place.
            if (!String.IsNullOrEmpty(_baseUrl))
                restClient.BaseUrl = _baseUrl;

            RestClient = restClient;
        }

        /// <summary>
        /// Handles any error that occurs during requests execution.
        /// </summary>
        /// <param name="exception">The error exception.</param>
        protected virtual void OnError(Exception exception)
        {
            // By default the error propagates out of ExecuteAsync. An override that returns
            // instead lets execution continue with the failed response.
            throw exception;
        }

        /// <summary>
        /// Handles any error that occurs during requests execution.
        /// </summary>
        /// <param name="exception">The error exception.</param>
        /// <param name="action">The data action during which the error occured.</param>
        protected virtual void OnError(Exception exception, DataAction action)
        {
            throw exception;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Executes the specified request asynchronously.
        /// </summary>
        /// <param name="request">The request to execute.</param>
        /// <returns>The task object representing the asynchronous operation.</returns>
        public async Task<IRestResponse> ExecuteAsync(IRestRequest request)
        {
            // A fresh source is created per call, so Cancel, and through it Dispose, can stop
            // every pending request.
            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
            CancellableTokens.Add(cancellationTokenSource);

            IRestResponse response;

            // The tracer is disposed right after the await, so the traced span covers the network
            // call but not the error reporting.
            using (ITracer tracer = EventSource.TraceRequest(RestClient, request))
            {
                EventSource.LogRequestBody(RestClient, request);

                response = await RestClient.ExecuteAsync(request, cancellationTokenSource.Token);
            }

            // A null response is reported as neither success nor error, but it is still returned.
            if (response != null)
            {
                if (response.ErrorException != null)
                {
                    EventSource.OnError(RestClient, request, response, response.ErrorException);

                    // GET failures are tagged as DataAction.Read. Every other method uses the
                    // overload without an action.
                    if (request.Method == HttpMethod.Get)
                        OnError(response.ErrorException, DataAction.Read);
                    else
                        OnError(response.ErrorException);
                }
                else
                {
                    EventSource.OnSuccess(RestClient, request, response);
                }
            }

            // Removing the source keeps the list limited to requests that are still pending.
            CancellableTokens.Remove(cancellationTokenSource);

            return response;
        }

        /// <summary>
        /// Executes the specified request and returns the typed response asynchronously.
        /// </summary>
        /// <typeparam name="TResult">The type of the object to deserialize to.</typeparam>
        /// <param name="request">The request object.</param>
        /// <returns>The task object representing the asynchronous operation.</returns>
        public async Task<IRestResponse<TResult>> ExecuteAsync<TResult>(IRestRequest request)
        {
            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
            CancellableTokens.Add(cancellationTokenSource);

            IRestResponse<TResult> response;

            using (ITracer tracer = EventSource.TraceRequest(RestClient, request))
            {
                EventSource.LogRequestBody(RestClient, request);

                response = await RestClient.ExecuteAsync<TResult>(request, cancellationTokenSource.Token);
            }

            if (request.Method == HttpMethod.Get)
            {
                if (response.ErrorException != null)
                {
                    EventSource.OnError(RestClient, request, response, response.ErrorException);

                    OnError(response.ErrorException, DataAction.Read);
                }

                // A GET whose body deserialized to null counts as a failure even without
                // ErrorException. The raw Content becomes the exception message.
                else if (response.Data == null)
                {
                    Exception error = new Exception(response.Content);
                    EventSource.OnError(RestClient, request, response, error);

                    OnError(error, DataAction.Read);
                }
            }
            else
            {
                if (response.ErrorException != null)
                {
                    EventSource.OnError(RestClient, request, response, response.ErrorException);

                    OnError(response.ErrorException);
                }
            }

            // This is reached after an error only when an OnError override returns instead of
            // throwing.
            EventSource.OnSuccess(RestClient, request, response);

            CancellableTokens.Remove(cancellationTokenSource);

            return response;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="isDisposing">A value indicating whether the object is disposing.</param>
        protected virtual void Dispose(bool isDisposing)
        {
            // Pending requests are cancelled only on an explicit Dispose, never from the
            // finalizer.
            if (isDisposing)
            {
                Cancel();
            }
        }

        /// <summary>
        /// Releases unmanaged and managed resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from running once Dispose has run.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
