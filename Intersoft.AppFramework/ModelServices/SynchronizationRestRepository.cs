/*
 * Sends local entity changes to a REST service and turns the reply into an app-level
 * synchronization result. SynchronizeData wraps the items in a SynchronizationRequest, derives its
 * save options from the repository and the SynchronizationInfo, and posts it as JSON to
 * SynchronizationSource. A timer cancels the request and stops the named synchronization channel
 * if no reply comes within SynchronizationTimeOut. A usable reply is finalized through
 * EntityContainer, announced on the UI thread as a PagedSynchronizationEvent, and copied into an
 * Intersoft.AppFramework.Models.SynchronizationResult. Failures go to OnError, and the method then
 * returns null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services.Auth;
using Intersoft.Crosslight.Services.PushNotification;

namespace Intersoft.AppFramework.ModelServices
{
    public class SynchronizationRestRepository : RestRepository, ISynchronizationRepository
    {
        #region Constructors
        /// <summary>
        /// Every constructor ends in Initialize, so each instance gets the default strategy, source
        /// and container.
        /// </summary>
        public SynchronizationRestRepository()
            : this(new EntityContainer())
        {
        }

        public SynchronizationRestRepository(string baseUrl)
            : this(baseUrl, new EntityContainer())
        {
        }

        public SynchronizationRestRepository(IEntityContainer entityContainer)
        {
            // Initialize is virtual and runs from the constructor, so an override executes before
            // any constructor body of a derived class has run.
            Initialize(entityContainer);
        }

        public SynchronizationRestRepository(string baseUrl, IEntityContainer entityContainer)
            : base(baseUrl)
        {
            Initialize(entityContainer);
        }
        #endregion

        #region Properties
        public IEntityContainer EntityContainer { get; private set; }

        public virtual TimeSpan SynchronizationTimeOut
        {
            get
            {
                // The AppSettings value is used only when that type is registered in the
                // container; otherwise the timeout falls back to 150 seconds.
                if (((IDependencyResolver)Container.Current).CanResolve<AppSettings>())
                    return ((IDependencyResolver)Container.Current).Resolve<AppSettings>().SynchronizationTimeOut;
                return TimeSpan.FromSeconds(150);
            }
        }

        public OptimisticConcurrencyStrategy OptimisticConcurrencyStrategy { get; set; }

        public string SynchronizationSource { get; set; }
        #endregion

        #region Methods
        protected virtual void Initialize(IEntityContainer entityContainer)
        {
            OptimisticConcurrencyStrategy = OptimisticConcurrencyStrategy.Client;
            // SynchronizeData uses this as the resource of its POST request.
            SynchronizationSource = "SynchronizeChanges";
            EntityContainer = entityContainer;
        }

        /// <summary>
        /// Runs after the save options have been derived from info, so changing Mode or
        /// ReturnSavedEntities here does not change what the server is asked to return.
        /// </summary>
        protected virtual void InitializeSynchronizationInfo(SynchronizationInfo info)
        {
            
        }

        protected virtual void InitializeSynchronizationRequest(RestRequest request,
            IEnumerable<IEntity> entities)
        {
            // The header is added only when a push registration service exists and a saved token
            // is found. Fetching the token blocks the calling thread until it completes.
            var pushService = ServiceProvider.GetService<IPushRegistrationService>();
            if (pushService != null)
            {
                var deviceToken = Task.Run<DeviceToken>(
                    async () => await pushService.GetSavedDeviceTokenAsync()).WaitForResult();
                if (deviceToken != null)
                    request.AddHeader("DeviceToken", deviceToken.Token);
            }
        }

        /// <summary>
        /// Synchronizes the data with the specific service.
        /// </summary>
        /// <param name="items">The entities to be sent to the service.</param>
        /// <param name="info">The synchronization information.</param>
        public async Task<ISynchronizationResult> SynchronizeData(IEnumerable items,
            SynchronizationInfo info)
        {
            // A null argument still produces a request, with an empty entity list.
            if (items == null)
                items = new List<IEntity>();

            // Items that are not IEntity are dropped without notice.
            IEnumerable<IEntity> entities = items.OfType<IEntity>();
            var syncRequest = new SynchronizationRequest();
            syncRequest.Entities = entities.ToList();
            syncRequest.SaveOptions = new SaveOptions
            {
                ConcurrencyStrategy = OptimisticConcurrencyStrategy,
                ReturnSavedEntities = false
            };
            syncRequest.SynchronizationInfo = info;

            // Explicit settings take precedence: with Mode "FromClient" and
            // info.ReturnSavedEntities set to false, the first step sets true and the next step
            // sets it back to false.
            if (info.Mode == "FromClient")
                syncRequest.SaveOptions.ReturnSavedEntities = true;

            if (info.ReturnSavedEntities != null)
                syncRequest.SaveOptions.ReturnSavedEntities =
                    info.ReturnSavedEntities.Value;

            InitializeSynchronizationInfo(info);
            var request = new RestRequest(SynchronizationSource, HttpMethod.Post);
            
            request.RequestFormat =
                RequestDataFormat.Json;
            request.AddBody(syncRequest);
            InitializeSynchronizationRequest(request, entities);

            try
            {
                // The token source is shared with the timer callback through requestData, so the
                // timeout can cancel the in-flight request.
                var cancelSource = new CancellationTokenSource();
                var requestData = new SynchronizationRequestData
                {
                    CancelToken = cancelSource,
                    Info = info
                };

                // On timeout, the callback also looks up the channel by info.ChannelName and stops
                // it through the synchronization service.
                var timerToken = ServiceProvider.GetService<IApplicationService>().
                    ExecuteTimeout(state =>
                    {
                        var data = (SynchronizationRequestData)state;
                        data.CancelToken.Cancel();
                        var syncService = ServiceProvider.GetService<ISynchronizationService>();
                        var channel = syncService.GetSynchronizationChannel(data.Info.ChannelName);
                        syncService.Stop(channel);
                    }, SynchronizationTimeOut, requestData);

                IRestResponse<Intersoft.Crosslight.Data.EntityModel.SynchronizationResult> response;
                try
                {
                    using (var tracer = EventSource.TraceRequest(RestClient, request))
                    {
                        EventSource.LogRequestBody(RestClient, request);
                        response =
                            await RestClient.ExecuteAsync<Intersoft.Crosslight.Data.EntityModel.SynchronizationResult>(request,
                            cancelSource.Token);
                    }
                }
                finally
                {
                    // The timer is released whether the request returns or throws.
                    timerToken.Dispose();
                }

                // A transport error is reported here, but execution continues. The checks below
                // then decide whether null is returned.
                if (response.ErrorException != null)
                {
                    EventSource.OnError(RestClient, request, response, response.ErrorException);
                    OnError(response.ErrorException, DataAction.SaveChanges);
                }
                Intersoft.Crosslight.Data.EntityModel.SynchronizationResult result = response.Data;

                // With no parsed body, or an error status, the raw content becomes the message; a
                // 401 status is reported as an authentication error.
                if (result == null || (int)response.StatusCode >= 400)
                {
                    Exception error = new Exception(response.Content);
                    if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                        error = new AuthenticationException(response.Content);
                    EventSource.OnError(RestClient, request, response, error);
                    OnError(error, DataAction.SaveChanges);
                    return null;
                }

                // Server-side errors are reported, but the result is still finalized and returned,
                // with Errors copied into it.
                if (result.Errors != null)
                {
                    var ex = new SynchronizationException(info.ChannelName + " channel : " +
                        result.Errors.ErrorMessage, result.Errors);
                    EventSource.OnError(RestClient, request, response, ex);
                    OnError(ex, DataAction.SaveChanges);
                }

                IList<IEntity> savedEntities = new List<IEntity>();
                // When saved entities were requested, the server's copies are finalized, and the
                // list stays empty if the server sent none. Otherwise the client's own entities
                // are finalized with the returned key mappings.
                if (syncRequest.SaveOptions.ReturnSavedEntities)
                {
                    if (result.Entities != null)
                    {
                        savedEntities = result.Entities.OfType<IEntity>().ToList();
                        savedEntities = EntityContainer.FinalizeServerSaveChanges(savedEntities.ToList(),
                            result.KeyMappings, true);
                    }
                }
                else
                    savedEntities = EntityContainer.FinalizeClientSaveChanges(entities.ToList(),
                        result.KeyMappings, true);

                EventSource.OnSynchronizationSuccess(RestClient, request, response, info);

                // EntityType is the first of info.SyncTypes, or null when that list is empty.
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    var pagedData = new PagedSynchronizationData
                    {
                        ChannelName = info.ChannelName,
                        EntityType = info.SyncTypes.FirstOrDefault(),
                        PageIndex = info.PageIndex,
                        PageSize = info.PageSize,
                        TotalItemCount = result.TotalItemCount
                    };

                    EventAggregator.Default.Publish<PagedSynchronizationEvent,
                            PagedSynchronizationData>(pagedData);
                });

                // Maps the server's per-type counts into app models. The result gets an empty list
                // when the server sends none.
                var pagedEntities = new List<Intersoft.AppFramework.Models.PagingEntityModel>();
                if (result.PagedEntities != null)
                {
                    foreach (var item in result.PagedEntities)
                    {
                        pagedEntities.Add(new Intersoft.AppFramework.Models.PagingEntityModel
                        {
                            Type = item.Type,
                            Count = item.Count
                        });
                    }
                }

                return new Intersoft.AppFramework.Models.SynchronizationResult
                {
                    Entities = savedEntities,
                    FetchedEntities = (List<object>)result.FetchedEntities,
                    Errors = result.Errors,
                    TotalItemCount = result.TotalItemCount,
                    LastSavedDate = result.LastSavedDate,
                    LastSavingDate = result.LastSavingDate,
                    LastSyncedDate = result.LastSyncedDate,
                    LastSyncingDate = result.LastSyncingDate,
                    KeyMappings = result.KeyMappings,
                    PagedEntities = pagedEntities
                };
            }
            catch (Exception ex)
            {
                // Any exception raised while building, sending or processing the request is
                // reported as a SaveChanges error, and null is returned.
                OnError(ex, DataAction.SaveChanges);
            }

            return null;
        }
        #endregion
    }
}
