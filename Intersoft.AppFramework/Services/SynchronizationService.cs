using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.AppFramework.Services
{
	public partial class SynchronizationService : ISynchronizationService, IService
    {
        SynchronizationChannel _defaultChannel;
		List<SynchronizationChannel> _immediateChannels;
		LocalDataRepository _localDataRepository;
		List<SynchronizationChannel> _pendingChannels;
		List<SynchronizationChannel> _runningChannels;
        Dictionary<string, SynchronizationChannel> _synchronizationChannels;
        List<SynchronizationChannel> _synchronizationQueue;
        ISynchronizationRepository _synchronizationRepository;

		public SynchronizationService(IEntityContainer entityContainer)
        {
            EntityContainer = entityContainer;
            // The defaults run one channel at a time, handle invalid pending changes automatically
            // and add no delay between channels.
            MaximumConcurrentChannel = 1;
            InvalidPendingChangesStrategy = InvalidPendingChangesStrategy.Automatic;
            DelayPendingChannel = 0;
            PagingMode = PagingMode.Default;
        }

        public LocalTypeQueryDefinition DefaultQueryDefinition { get; set; }

        public IEntityContainer EntityContainer { get; private set; }

        public int DelayPendingChannel { get; set; }

        /// <summary>
        /// Without resolvable AppSettings, dates are synchronized as UTC.
        /// </summary>
        public virtual DateTimeKind DateTimeSynchronizationMode
        {
            get
            {
                if (Container.Current.CanResolve<AppSettings>())
                {
                    return Container.Current.Resolve<AppSettings>().DateTimeSynchronizationMode;
                }

                return DateTimeKind.Utc;
            }
        }

        public SynchronizationChannel DefaultChannel
        {
            get
            {
                if (_defaultChannel == null)
                {
                    // The default channel has an empty name and covers every SynchronizationTypes
                    // entry. It is rebuilt lazily whenever the field is cleared.
                    _defaultChannel = new SynchronizationChannel("", 0)
                    {
                        Types = SynchronizationTypes
                    };
                }

                return _defaultChannel;
            }
        }

        protected SynchronizationServiceEventSource EventSource
        {
            get
            {
                // This is resolved on every access, so a swapped log service takes effect right
                // away.
                return ServiceProvider.GetService<ILogService>().GetEventSource<SynchronizationServiceEventSource>(GetType());
            }
        }

        public List<SynchronizationChannel> ImmediateChannels
        {
            get { return _immediateChannels ?? (_immediateChannels = new List<SynchronizationChannel>()); }
        }

        public InvalidPendingChangesStrategy InvalidPendingChangesStrategy { get; set; }

        public virtual LocalFolderKind LocalDatabaseLocation
        {
            get
            {
                if (Container.Current.CanResolve<AppSettings>())
                {
                    return Container.Current.Resolve<AppSettings>().LocalDatabaseLocation;
                }

                return LocalFolderKind.Default;
            }
        }

        public virtual string LocalDatabaseName
        {
            get
            {
                if (Container.Current.CanResolve<AppSettings>())
                {
                    return Container.Current.Resolve<AppSettings>().LocalDatabaseName;
                }

                // With no AppSettings, this returns an empty name, and the info file name then
                // becomes just "_sync.info".
                return string.Empty;
            }
        }

        public ILocalStorageService LocalStorageService
        {
            get { return ServiceProvider.GetService<ILocalStorageService>(); }
        }

        protected ILog Logger
        {
            get { return ServiceProvider.GetService<ILogService>().GetLogger(GetType()); }
        }

        public int MaximumConcurrentChannel { get; set; }

        public List<SynchronizationChannel> PendingChannels
        {
            get { return _pendingChannels ?? (_pendingChannels = new List<SynchronizationChannel>()); }
        }

        protected IPresenterService PresenterService
        {
            get { return ServiceProvider.GetService<IPresenterService>(); }
        }

        /// <summary>
        /// Background synchronization applies only when AppSettings resolves and enables it.
        /// </summary>
        public virtual bool RunSynchronizationOnBackgroundThread
        {
            get
            {
                return Container.Current.CanResolve<AppSettings>() && Container.Current.Resolve<AppSettings>().RunSynchronizationOnBackgroundThread;
            }
        }

        public List<SynchronizationChannel> RunningChannels
        {
            get { return _runningChannels ?? (_runningChannels = new List<SynchronizationChannel>()); }
        }

        public Dictionary<string, SynchronizationChannel> SynchronizationChannels
        {
            get { return _synchronizationChannels ?? (_synchronizationChannels = new Dictionary<string, SynchronizationChannel>()); }
        }

        public SynchronizationUserInfo SynchronizationInfo { get; set; }

        public List<SynchronizationChannel> SynchronizationQueue
        {
            get { return _synchronizationQueue ?? (_synchronizationQueue = new List<SynchronizationChannel>()); }
        }

        protected IToastPresenter ToastPresenter
        {
            get { return PresenterService.GetPresenter<IToastPresenter>(); }
        }

        protected IViewService ViewService
        {
            get
            {
                return ServiceProvider.GetService<IViewService>();
            }
        }

        /// <summary>
        /// Each exception contributes its message followed by its stack trace. An empty list gives
        /// an empty string.
        /// </summary>
        string AggregateErrorMessage(IEnumerable<Exception> exceptions)
        {
            StringBuilder sb = new StringBuilder();

            foreach (var ex in exceptions)
            {
                sb.AppendLine(ex.Message);
                sb.AppendLine(ex.StackTrace);
            }

            return sb.ToString();
        }

        protected virtual SynchronizationUserInfo CreateSynchronizationInfo()
        {
            return new SynchronizationUserInfo();
        }

		async Task ExecuteFetchDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, UserSyncInfo userSyncInfo, ChannelSyncInfo channelSyncInfo, List<Exception> exceptions, bool finalizeUnsyncNewDeletedItems)
        {
			try
			{
				SynchronizationInfo syncInfo = PrepareSynchronizationInfo(synchronizationChannel, userSyncInfo, channelSyncInfo, fetch:true);

				switch (action)
                {
					case SynchronizeAction.SyncData:
						await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions, finalizeUnsyncNewDeletedItems);
						break;
					case SynchronizeAction.SyncDataUserInitiated:
						await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions, finalizeUnsyncNewDeletedItems);
						break;
				}
			}
			catch (Exception ex)
			{
                LogSynchronizationError(ex, "SynchronizationService.ExecuteFetchData");

				exceptions.Add(ex);
			}
		}

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SynchronizeData.cs
        async Task ExecuteSynchronizeDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, ChannelSyncInfo channelSyncInfo, IEnumerable<IEntity> pendingChanges, SynchronizationInfo syncInfo, List<Exception> exceptions, SynchronizationMode? synchronizationMode, bool finalizeUnsyncNewDeletedItems = false)
        {
            switch (action)
            {
                case SynchronizeAction.Default:
                    await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions, finalizeUnsyncNewDeletedItems);
                    return;
                case SynchronizeAction.Paged:
                    await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions, finalizeUnsyncNewDeletedItems);
                    return;
            }

            await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions, finalizeUnsyncNewDeletedItems);
        }
#endif

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SynchronizeData.cs (named ExecuteSynchronizeChannelAsync there until its callers' name was given to it)
		async Task ExecuteSynchronizeDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, UserSyncInfo userSyncInfo, ChannelSyncInfo channelSyncInfo, IEnumerable<IEntity> pendingChanges, List<Exception> exceptions)
		{
			try
			{
				SynchronizationInfo syncInfo = PrepareSynchronizationInfo(synchronizationChannel, userSyncInfo, channelSyncInfo);
				
				switch (action)
				{ 
					case SynchronizeAction.Default:
						await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions);
						break;
					case SynchronizeAction.Paged:
						await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, syncInfo, exceptions);
						break;
				}
			}
			catch (Exception ex)
			{
                LogSynchronizationError(ex, "SynchronizationService.ExecuteSynchronizeData");

				exceptions.Add(ex);
			}
		}
#endif

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SynchronizeData.cs
		async Task<ISynchronizationResult> ExecuteSynchronizeDataCoreAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, ChannelSyncInfo channelSyncInfo, IEnumerable<IEntity> pendingChanges, SynchronizationInfo syncInfo, List<Exception> exceptions,
																		    List<ISynchronizationResult> pagedSynchronizationResults, bool finalizeUnsyncNewDeletedItems)
        {
			ISynchronizationResult synchronizationResult = await SynchronizationRepository.SynchronizeData(pendingChanges, syncInfo);

			if (synchronizationResult != null)
				pagedSynchronizationResults.Add(synchronizationResult);
            
            return synchronizationResult;
        }
#endif
		
#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SynchronizePagedData.cs (named AwtProcessSynchronization there until its callers' name was given to it)
		async Task ExecuteSynchronizePagedDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, ChannelSyncInfo channelSyncInfo, SynchronizationInfo syncInfo, List<Exception> exceptions, bool finalizeUnsyncNewDeletedItems = false)
        {
			try
			{
				List<ISynchronizationResult>	pagedSynchronizationResults = new List<ISynchronizationResult>();

				ISynchronizationResult                                    syncResult = await ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, synchronizationChannel.GetTypeSyncInfo(), syncInfo, exceptions, pagedSynchronizationResults, finalizeUnsyncNewDeletedItems);


				// Success means no exception was collected anywhere during the paged run. The
				// server dates are read from channelSyncInfo at this point, after paging has
				// finished.
				FinalizePagedSync(!exceptions.Any(), channelSyncInfo, channelSyncInfo.ServerLastSyncingDate, channelSyncInfo.ServerLastSyncedDate, pagedSynchronizationResults, synchronizationInfo, synchronizationChannel, exceptions, finalizeUnsyncNewDeletedItems);
			}
			catch (Exception ex)
			{
				LogSynchronizationError(ex, "SynchronizationService.ExecuteSynchronizePagedData");

                exceptions.Add(ex);
			}
		}
#endif

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SynchronizePagedData.cs
		/// <summary>
		/// This is async void, so callers cannot await it, and exceptions are caught inside it
		/// rather than reaching the caller. The nested finally blocks make sure the status is
		/// finalized, the event is published and the queue is advanced even when storing the info
		/// fails.
		/// </summary>
		public async void FinalizePagedSync(bool success, ChannelSyncInfo channelSyncInfo, DateTime? serverLastSyncingDate, DateTime? serverLastSyncedDate,
		                       List<ISynchronizationResult> pagedSynchronizationResults, SynchronizationUserInfo synchronizationInfo, SynchronizationChannel synchronizationChannel, List<Exception> exceptions, bool finalizeUnsyncNewDeletedItems = false)
		{			
			var                syncResult = pagedSynchronizationResults.FirstOrDefault();
			
			// With no paged result, an empty result is used so the finalization steps below still
			// have something to update and publish.
			if(syncResult == null)
				 syncResult = new SynchronizationResult();

			try
			{
				var view = SynchronizationUserInfo.FindSynchronizationView(synchronizationChannel.Name);

				if (view != null)
					view.Refresh();


				if (success)
				{
					if (syncResult.PendingChanges != null)
						FinalizePendingChanges(syncResult.PendingChanges.PendingChanges, syncResult.PendingChanges.FetchedEntities);

					synchronizationChannel.LastSyncedDate = serverLastSyncedDate;

					Logger.InfoFormat("SYNC succeeded [{0}]", synchronizationChannel.Types.FirstOrDefault());

					EventSource.SynchronizationSucceeded(synchronizationChannel);
				}
				else
				{						
					await FinalizeSynchronizationResult(syncResult, exceptions);

					string errorMessage = AggregateErrorMessage(exceptions);

					ShowSynchronizationStatus(synchronizationChannel, errorMessage, new ApplicationException(errorMessage));

					EventSource.SynchronizationFailed(synchronizationChannel);
				}
			}
			catch (Exception ex)
			{
				LogSynchronizationError(ex, "SynchronizationService.FinalizePagedSync");
			}
			finally
			{
				try
				{
					// Immediate channels are one-off copies, so they are dropped rather than
					// having their dates recorded. Only other channel types keep LastSyncingDate
					// in the user info.
					if (synchronizationChannel.Type == SynchronizationChannelType.Immediate)
					{
						ImmediateChannels.Remove(syncResult.SynchronizationChannel);
					}
					else
					{					
						synchronizationChannel.LastSyncingDate = serverLastSyncingDate;
					
						synchronizationInfo.UpdateChannelSyncInfo(synchronizationChannel);
					}                            

					synchronizationInfo.InSynchronizing = false;

					await StoreSynchronizationInfoAsync(synchronizationInfo);

					// Once a channel has synced successfully, the flag stays set even if later
					// runs fail.
					channelSyncInfo.HasBeenSynced = channelSyncInfo.HasBeenSynced || success;

					if (finalizeUnsyncNewDeletedItems && success)
					{
						RemovePendingChangesAsync(syncResult.PendingChanges);
					}
				}
				catch (Exception ex)
				{
					LogSynchronizationError(ex, "SynchronizationService.FinalizePagedSync");
				}
				finally
				{
					try
					{
						syncResult.Update(SynchronizationStatus.Finalized);

						PublishEvent(syncResult);
					
						// The finished channel is removed from both lists before the queue runs
						// again, so it does not count against MaximumConcurrentChannel.
						lock (RunningChannels)
						{
							if (RunningChannels.Contains(synchronizationChannel))
								RunningChannels.Remove(synchronizationChannel);

							if (PendingChannels.Contains(synchronizationChannel))
								PendingChannels.Remove(synchronizationChannel);
						}

						// Finishing one channel is what drives the next pending channel, so this
						// call keeps the queue moving.
						RunSynchronizationQueue();
					}
					catch (Exception ex)
					{
						LogSynchronizationError(ex, "SynchronizationService.FinalizePagedSync");
					}
				}
			}
		}
#endif

		/// <summary>
		/// The event is published on the UI thread so subscribers can update views directly.
		/// </summary>
		void PublishEvent(ISynchronizationResult syncResult)
		{
         syncResult.ServiceName = GetType().ToString();
         ViewService.RunOnUIThread(() => EventAggregator.Default.Publish<SynchronizedEvent, ISynchronizationResult>(syncResult));
		}

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SynchronizePagedData.cs
		async Task<ISynchronizationResult> ExecuteSynchronizePagedDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction action, SynchronizationUserInfo synchronizationInfo, ChannelSyncInfo channelSyncInfo,
			TypeSyncInfo typeSyncInfo, SynchronizationInfo syncInfo, List<Exception> exceptions, List<ISynchronizationResult> pagedSynchronizationResults,
			bool finalizeUnsyncNewDeletedItems)
		{
			ISynchronizationResult                                    syncResult = null;

			IEnumerable<IEntity>                                      entities = null;
			bool save = false;

            try
            {
				string errorMessage = null;

				SynchronizationResult.OperationType operationType = SynchronizationResult.OperationType.Synchronization;

				// When the server is asked to return saved entities, local pending changes are not
				// gathered or counted for this run.
				if (syncInfo.ReturnSavedEntities != true)
				{
					PendingChangesResult                    pendingChangesResult = await PreparePendingChanges(synchronizationChannel, channelSyncInfo, exceptions);

					entities = pendingChangesResult != null ? pendingChangesResult.PendingChanges : null;
				}

				synchronizationChannel.Update(SynchronizationChannelStatus.Started, action);

				if (SynchronizeAction.Default != action)
				{
					if (syncInfo.ReturnSavedEntities != true)
					{
						syncInfo.TotalEntities = entities != null ? entities.LongCount() : 0;
					}
				}

                // The core sync runs only when the pending set contains an entity whose type name
                // starts with "T_PushNotification". In every other case, syncResult stays null and
                // is returned as null.
                if (syncInfo.ReturnSavedEntities != true
					&& (entities != null && entities.Where(e => e.GetType().Name.StartsWith("T_PushNotification")).LongCount() > 0))
				{
                    syncResult = await ExecuteSynchronizeDataCoreAsync(synchronizationChannel, action, synchronizationInfo, channelSyncInfo, entities, syncInfo, exceptions, pagedSynchronizationResults, finalizeUnsyncNewDeletedItems);

					if (exceptions.Any() || syncInfo.HasErrors)
					{
						errorMessage = AggregateErrorMessage(exceptions);

						ShowSynchronizationStatus(syncResult.SynchronizationChannel, errorMessage, new ApplicationException(errorMessage));
					}
					else
					{
						ShowSynchronizationStatus(syncResult.SynchronizationChannel, "#showSynchronizationStatus#of Type \"" + ((syncResult.SynchronizationChannel != null && syncResult.SynchronizationChannel.Types != null) ? string.Join(", ", syncResult.SynchronizationChannel.Types.Select(type => type.Name)) : "") + "\" is running");

						syncResult.Update(operationType, SynchronizationStatus.Running);

						PublishEvent(syncResult);

						save = true;
					}
				}
				
				// The pass adds syncInfo.ProcessedEntities to the channel total once, since nothing
				// here requests further entities.
				if(save)
					channelSyncInfo.ProcessedEntities += syncInfo.ProcessedEntities;
            }
            catch (Exception ex)
            {
                LogSynchronizationError(ex, "SynchronizationService.ExecuteSynchronizePagedData");
            }

			return syncResult;
		}
#endif
		
		protected virtual void FinalizePendingChanges(IEnumerable pendingChanges, List<object> fetchesEntities)
		{
			
		}

		bool IsAllValuesEqual(IEntity pendingEntity, IEntity entity, EntityMetadata pendingEntityMetadata)
		{
			bool equal = false;

			foreach (KeyValuePair<EntityProperty, object> v in pendingEntity.CurrentValues)
			{

				// The synchronization date property is skipped because it is expected to differ
				// between the local and the server copy.
				if (!ReferenceEquals(v.Key, pendingEntityMetadata.SynchronizationProperty))
				{
					object pendingEntityValue = v.Value;
					object entityValue = entity.GetValue(v.Key);

					if (pendingEntityValue == null)
					{
						equal = entityValue != null;
					}
					else if (entityValue == null)
					{
						equal = true;
					}
					else
					{
						// DateTime columns go through the millisecond tolerance. Every other type
						// uses Equals, and the result is negated, so it is true when the two
						// values differ.
						equal = (!v.Key.DataType.Equals(typeof(DateTime?)) && !v.Key.DataType.Equals(typeof(DateTime))) ?
                            !pendingEntityValue.Equals(entityValue) :
								CompareDateTimes((DateTime?)pendingEntityValue, (DateTime?)entityValue);
					}

					// The loop stops at the first property that sets the flag, so the result
					// reflects that property alone and not the ones after it.
					if (equal)
						break;
				}
			}

			return equal;
		}


        bool CompareDateTimes(DateTime? pendingEntityDate, DateTime? compareEntityDate)
        {
            try
            {
                decimal ticksPEntityDate = System.Math.Round(new Decimal(((DateTime)pendingEntityDate).Ticks) / 10000);
                decimal ticksCEntityDate = System.Math.Round(new Decimal(((DateTime)compareEntityDate).Ticks) / 10000);

                // Returns true when the two dates are more than 500 ms apart, so a value that only
                // lost sub-second precision on a round trip still counts as unchanged. Ticks are
                // 100 ns each, so dividing by 10000 gives whole milliseconds. For example,
                // 10:00:00.000 and 10:00:00.400 differ by 400 ms and give false, while a gap of
                // 600 ms gives true.
                return System.Math.Abs(ticksPEntityDate - ticksCEntityDate) > 500;
            }
            catch
            {
                return true;
            }
        }

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.Finalization.cs
		async Task<IEnumerable> FinalizePendingChanges(SynchronizationChannel synchronizationChannel, ISynchronizationResult synchronizationResult,
													   List<Exception> exceptions, bool finalizeUnsyncDeletedItems)
		{
            return synchronizationResult.PendingChanges.PendingChanges;
		}
#endif

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.Finalization.cs (named RemoveLogicalDeletedItems there until its callers' name and parameters were given to it)
		async Task FinalizeSynchronizationResult(ISynchronizationResult synchronizationResult, List<Exception> exceptions)
        {
						
			// Fetched rows are deleted before the store is refreshed, so the refresh does not pick
			// them up again.
			if (synchronizationResult.PendingChanges != null && synchronizationResult.PendingChanges.FetchedCount != null && synchronizationResult.PendingChanges.FetchedCount > 0)
				await LocalDataRepository.DeleteFetchedDataAsync(synchronizationResult.PendingChanges.FetchedEntities);
			if (synchronizationResult.PendingChanges != null)
				await LocalDataRepository.RefreshDataStoreAsync(synchronizationResult.PendingChanges.PendingChanges);

			if (synchronizationResult.PendingChanges != null && synchronizationResult.PendingChanges.FetchedEntities != null)
				FinalizePendingChanges(synchronizationResult.PendingChanges.PendingChanges, synchronizationResult.PendingChanges.FetchedEntities);
        }
#endif

        IUser GetCurrentUser()
        {
            IUser user = null;

            var authService = ServiceProvider.GetService<IUserService>();

            if (authService != null)
            {
                user = authService.GetCurrentUser();
            }

            return user;
        }

        public string GetCurrentUserId(SynchronizationChannel synchronizationChannel, IUser user)
        {
            // Only user-specific channels are keyed by user id. Shared channels use an empty id.
            if (user != null && synchronizationChannel.UserSpecific)
            {
                return user.Id;
            }

            return string.Empty;
        }

        /// <summary>
        /// A change counts as invalid when its synchronization date is earlier than the server's
        /// last save. Entities with no metadata, no synchronization property or a null date are
        /// never counted.
        /// </summary>
        IEnumerable GetInvalidPendingChanges(IEnumerable changes, DateTime lastServerSavedDate)
        {
            List<IEntity> invalidPendingChanges = new List<IEntity>();

            foreach (IEntity change in changes)
            {
                EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(change.EntityAspect.EntityType);

                if (entityMetadata != null)
                {
                    if (entityMetadata.SynchronizationProperty != null)
                    {
                        DateTime? changeDate = entityMetadata.GetSynchronizationDate(change);

                        if (changeDate != null && changeDate < lastServerSavedDate)
                        {
                            invalidPendingChanges.Add(change);
                        }
                    }
                }
            }

            return invalidPendingChanges;
        }

        protected virtual string GetSynchronizationInfoName()
        {
			return LocalDatabaseName + "_sync.info";
        }

        protected virtual Type GetSynchronizationInfoType()
        {
            return typeof(SynchronizationUserInfo);
        }

		public virtual async Task PreparePendingChanges(SynchronizationChannel synchronizationChannel, ChannelSyncInfo channelSyncInfo, IList pendingChanges)
		{
		}
		
#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.QueueAndPendingChanges.cs (named GetPendingChangesAsync there until its callers' name was given to it)
		async Task<PendingChangesResult> PreparePendingChanges(SynchronizationChannel synchronizationChannel, ChannelSyncInfo channelSyncInfo, List<Exception> exceptions)
		{
			PendingChangesResult pendingChangesResult = null;
		    
			try
            {
                await LoadLocalDataAsync(synchronizationChannel);
									
				IEnumerable<IEntity> changes = synchronizationChannel.ContainsTypes(EntityContainer.Added, true);
				
				IEnumerable<IEntity> deleteChanges = GetDeletedChanges(synchronizationChannel.ContainsTypes(EntityContainer.Deleted, true));

				IEnumerable<IEntity> modifyChanges = synchronizationChannel.ContainsTypes(EntityContainer.Modified, true);

				// These flags are only set under ExceptionOnly, so with the Automatic default the
				// invalid-change scan below is skipped altogether.
				bool hasChanges = InvalidPendingChangesStrategy == InvalidPendingChangesStrategy.ExceptionOnly && changes != null && changes.Count() > 0;
                
				bool hasDeleteChanges = InvalidPendingChangesStrategy == InvalidPendingChangesStrategy.ExceptionOnly && deleteChanges != null && deleteChanges.Count() > 0;

                bool hasModifyChanges = InvalidPendingChangesStrategy == InvalidPendingChangesStrategy.ExceptionOnly && modifyChanges != null && modifyChanges.Count() > 0;

				if (channelSyncInfo.LastServerSavedDate != null && (hasChanges || hasDeleteChanges || hasModifyChanges))
				
					{ 
					IEnumerable invalidPendingChanges = GetInvalidPendingChanges(changes, channelSyncInfo.LastServerSavedDate.Value);

					IEnumerable invalidDeletePendingChanges = GetInvalidPendingChanges(deleteChanges, channelSyncInfo.LastServerSavedDate.Value);

					IEnumerable invalidModifyPendingChanges = GetInvalidPendingChanges(modifyChanges, channelSyncInfo.LastServerSavedDate.Value);

					// MoveNext on a new enumerator only tests whether at least one invalid change
					// exists.
					if (invalidPendingChanges.GetEnumerator().MoveNext() || invalidDeletePendingChanges.GetEnumerator().MoveNext() || invalidModifyPendingChanges.GetEnumerator().MoveNext())
					{
						if (InvalidPendingChangesStrategy == InvalidPendingChangesStrategy.Automatic)
						{
						}
						else
						{
							var errorMessage = "Invalid pending changes on the local data repository. To continue you will need to remove the pending changes!";

							ShowSynchronizationStatus(synchronizationChannel, errorMessage, new ApplicationException(errorMessage));

							return null;
						}
					}
				}

				// The pending set is made of additions, then deletions, then modifications.
				IEnumerable<IEntity> pendingChanges = Merge(changes, deleteChanges, modifyChanges);

				// An empty pending set becomes null, so later code can test for changes with a
				// single null check.
				if (!pendingChanges.GetEnumerator().MoveNext())
					pendingChanges = null;

				// The override receives an IList. The set is copied to a list only when it does
				// not already implement IList.
				await PreparePendingChanges(synchronizationChannel, channelSyncInfo, pendingChanges == null ? null : pendingChanges as IList ?? pendingChanges.Cast<object>().ToList());

				pendingChangesResult = new PendingChangesResult()
                                       {
                                           AllPendingChanges     = changes,
                                           PendingChanges        = pendingChanges,
                                           PendingChangesCount   = pendingChanges != null ? pendingChanges.LongCount() : 0,
                                           NewCount              = changes != null ? changes.LongCount() : 0,
                                           DeletedCount          = deleteChanges != null ? deleteChanges.LongCount() : 0,
                                           ModifiedCount         = modifyChanges != null ? modifyChanges.LongCount() : 0
                                       };
			}
			catch(Exception ex)
			{
                LogSynchronizationError(ex, "SynchronizationService.PreparePendingChangesc");

				exceptions.Add(ex);
			}

            return pendingChangesResult;
        }
#endif

        /// <summary>
        /// For a fetch, ReturnSavedEntities is left null so the channel setting does not apply to
        /// it.
        /// </summary>
        SynchronizationInfo PrepareSynchronizationInfo(SynchronizationChannel synchronizationChannel, UserSyncInfo userSyncInfo, ChannelSyncInfo channelSyncInfo, bool fetch = false)
        {
            SynchronizationInfo synchronizationInfo = new SynchronizationInfo
                                                      {
                                                          UserId = userSyncInfo.UserId,
                                                          SyncTypes = synchronizationChannel.Types.Select(o => o.Name).ToList(),
                                                          PageSize = synchronizationChannel.PageSize,
                                                          ChannelName = synchronizationChannel.Name,
                                                          ReturnSavedEntities = fetch ? null : synchronizationChannel.ReturnSavedEntities
                                                      };

            return synchronizationInfo;
        }

        public Task<int> RemovePendingChangesAsync(object item)
		{
			return LocalDataRepository.DeleteAsync(item);
		}

		void RunSynchronizationQueue()
		{
			if (RunSynchronizationOnBackgroundThread)
				ViewService.RunOnBackgroundThread(RunSynchronizationQueueCore, 0);
			else
				RunSynchronizationQueueCore();
		}

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.QueueAndPendingChanges.cs
		async void RunSynchronizationQueueCore()
		{
			try
            {
                bool hasPendingChannels;

                object pendingChangesResult = null;

                Exception exception = null;
                
                await LoadLocalDataAsync(DefaultChannel);

                ChannelSyncInfo channelSyncInfo = SynchronizationInfo.GetChannelSyncInfo(DefaultChannel);

                // Checks the default channel only when it auto-includes types and the stored
                // checksum does not match the item count. Both are boxed before Equals, so a
                // different numeric type on either side always counts as a mismatch.
                if (DefaultChannel.AutoInclude && !Equals(channelSyncInfo.PendingChangesChecksum, channelSyncInfo.ItemCount))
                {
                    LocalDataRepository.CheckCount(false);

                    Task checkCountTask = LocalDataRepository.CheckCountAsync(true);

                    lock (RunningChannels)
                    {
                        if (SynchronizationQueue.Count()>0)
                        {
                            if (DefaultChannel.Type == SynchronizationChannelType.Immediate)
                            {
                                // An immediate default channel is moved to ImmediateChannels and
                                // the field is cleared. The next read of DefaultChannel then
                                // builds a fresh channel with the configured types.
                                SynchronizationChannel originalDefaultChannel = DefaultChannel;

                                originalDefaultChannel.Types.Clear();

                                ImmediateChannels.Add(originalDefaultChannel);

                                _defaultChannel = null;
                            }
                            else
                            {
                                // DefaultChannel.Types is edited inside this foreach. If Remove is
                                // reached, the enumerator is invalidated on the next MoveNext.
                                foreach (var type in DefaultChannel.Types)
                                {
                                    if (!DefaultChannel.ContainsType(type))
                                    {
                                        DefaultChannel.Types.Remove(type);
                                    }
                                }

                                if (DefaultChannel.Types.Count == 0)
                                {
                                    // Once the field is cleared, the DefaultChannel read on the
                                    // next line creates a new instance, so Remove is called with
                                    // that new instance.
                                    _defaultChannel = null;

                                    // Monitor locks are re-entrant, so taking the RunningChannels
                                    // lock again on the same thread does not block.
                                    lock (RunningChannels)
                                    {
                                        SynchronizationQueue.Remove(DefaultChannel);
                                    }
                                }
                            }
                        }
                    }
                }
		    
    			// The optional delay spaces out channel starts. It applies before the first
    			// channel and between later ones.
    			if(DelayPendingChannel > 0)
                    await Task.Delay(DelayPendingChannel);

                lock (RunningChannels)
                {
                    // With the default MaximumConcurrentChannel of 1, a new channel starts only
                    // while nothing else is running.
                    hasPendingChannels = PendingChannels.Count > 0 && RunningChannels.Count < MaximumConcurrentChannel;
                }

                while (hasPendingChannels)
                {
                    SynchronizationChannel pendingChannel;

                    lock (RunningChannels)
                    {
                        // A channel moves from pending to running under one lock, so a concurrent
                        // FinalizePagedSync or SynchronizeDataAsync never sees it in neither list.
                        pendingChannel = PendingChannels[0];

                        PendingChannels.RemoveAt(0);

                        RunningChannels.Add(pendingChannel);
                    }

					try
					{
                        Task exec = LocalDataRepository.ReadyAsync();

                        await exec;

                        exec.Dispose();

						// A null entry in PendingChannels is replaced by the default channel,
						// which is then tracked as running as well.
						if (pendingChannel == null)
                        {
                            lock (RunningChannels)
                            {
                                pendingChannel = DefaultChannel;
                                RunningChannels.Add(pendingChannel);
                            }
						}
						pendingChangesResult = await PreparePendingChanges(pendingChannel, SynchronizationInfo.GetChannelSyncInfo(pendingChannel), new List<Exception>());
					}
			        catch(Exception ex)
					{
						LogSynchronizationError(ex, "SynchronizationService.RunSynchronizationQueue");

						exception = ex;
					}
					finally
					{
						// Once the default channel has been picked up, the field is reset so later
						// requests build their type list from scratch.
						if (Equals(pendingChannel, this.DefaultChannel))
						{
							_defaultChannel = null;
						}

                    // A null result can mean the strategy rejected invalid changes, which already
                    // showed its own toast, or that an exception was caught. Only the second case
                    // marks the channel as failed.
                    if (pendingChangesResult != null)
                    {
                        EventSource.SynchronizationRunning(pendingChannel);

                        await StartSynchronization(pendingChannel);
                    }
                    else if (exception != null)
                    {
                        SynchronizationInfo.TryFinalizeCheckCount(pendingChannel);

                        ChannelSyncInfo pendingChannelInfo = SynchronizationInfo.GetChannelSyncInfo(pendingChannel);

                        pendingChannel.Update(SynchronizationChannelStatus.Failed);

                        pendingChannelInfo.Update(SynchronizationChannelStatus.Failed);

                        ShowSynchronizationStatus(pendingChannel, exception.Message, exception);

                        lock (RunningChannels)
                        {
                            RunningChannels.Remove(pendingChannel);
                        }
                    }
                    }

                    // The concurrency limit is checked again on each pass. Finalization removes
                    // channels from RunningChannels, and that can let more pending channels start.
                    lock (RunningChannels)
                    {
                        hasPendingChannels = PendingChannels.Count > 0 && RunningChannels.Count < MaximumConcurrentChannel;
                    }

                    if (hasPendingChannels && DelayPendingChannel > 0)
                        await Task.Delay(DelayPendingChannel);
                }
            }
            catch (Exception ex)
            {
               LogSynchronizationError(ex, "SynchronizationService.RunSynchronizationQueue");
            }
            finally
            {
                // The user sync info is stored even when the loop throws, but this call is not
                // awaited.
                StoreSynchronizationInfoAsync(SynchronizationInfo);
            }
		}
#endif

        /// <summary>
        /// The log entry holds the method name, the full exception, its message and stack, and the
        /// same details for one level of inner exception.
        /// </summary>
        void LogSynchronizationError(Exception ex, string methodName)
        {
            var logError = new StringBuilder();

            logError.AppendLine(methodName);
            logError.AppendLine(string.Empty);
            logError.AppendLine(ex.ToString());
            logError.AppendLine(string.Empty);
            logError.AppendLine(ex.Message);
            logError.AppendLine(string.Empty);
            logError.AppendLine(ex.StackTrace);

            if (ex.InnerException != null)
            {
                logError.AppendLine("Inner exception :");
                logError.AppendLine(string.Empty);
                logError.AppendLine(ex.InnerException.ToString());
                logError.AppendLine(string.Empty);
                logError.AppendLine(ex.InnerException.Message);
                logError.AppendLine(string.Empty);
                logError.AppendLine(ex.InnerException.StackTrace);
            }

            Logger.Error(logError.ToString());
        }

        void ShowSynchronizationStatus(SynchronizationChannel synchronizationChannel, string message, Exception exception = null)
        {
            // The toast appears only when ShowStatus is set, but the event source is notified in
            // every case.
            if (ShowStatus)
            {
                ToastPresenter.Show(message, "Data Synchronization", 1.00);
            }

            EventSource.SychronizationStatus(synchronizationChannel, message, exception);
        }

        Task StartSynchronization(SynchronizationChannel synchronizationChannel)
        {
            SynchronizeAction? synchronizeAction = synchronizationChannel.Action;

            // The requested action is consumed here, so one queued run does not carry it over to
            // the next run of the same channel.
            synchronizationChannel.Action = null;

            return SynchronizeDataAsync(synchronizationChannel, synchronizeAction ?? SynchronizeAction.SyncData);
        }

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.QueueAndPendingChanges.cs
		async protected virtual Task StoreSynchronizationInfoAsync(SynchronizationUserInfo synchronizationInfo)
        {
        }
#endif

        protected virtual void InitializeSynchronizationInfo(SynchronizationUserInfo synchronizationInfo)
        {
        }

#if SYNC_ALT_COPY // repeated method: the body built is the one in SynchronizationService.SyncInfoAndLocalData.cs
		async Task SynchronizeDataAsync(SynchronizationChannel synchronizationChannel, SynchronizeAction synchronizeAction)
        {
            SynchronizationInfo.UpdateCheckCount();

            ChannelSyncInfo checkChannelSyncInfo = SynchronizationInfo.GetChannelSyncInfo(DefaultChannel);

            // While a count check is in progress, or when a channel carries T_PushNotification,
            // its types are folded into the default channel. The channel itself is not queued.
            if (checkChannelSyncInfo.IsCheckingCount || synchronizationChannel.Types.Any(type => type.Equals(typeof(T_PushNotification))))
            {
                lock (RunningChannels)
                {

                    foreach (Type type in synchronizationChannel.Types)
                    {
                        if (!DefaultChannel.ContainsType(type))
                            DefaultChannel.Types.Add(type);
                    }

                    // The default channel is queued only once, even when several requests merge
                    // into it before it runs.
                    if (!PendingChannels.Contains(DefaultChannel) && !RunningChannels.Contains(DefaultChannel))
                        PendingChannels.Add(DefaultChannel);

                    checkChannelSyncInfo.Update(SynchronizationChannelStatus.CheckingCount);

                    Logger.InfoFormat("SYNC Count checking [{0}]", synchronizationChannel.Types.FirstOrDefault());

                    EventSource.SynchronizationCheckingCount(synchronizationChannel);
                }
            }
            else
            {
                lock (RunningChannels)
                {
					// A fetch is only marked as running. It is not added to PendingChannels, so
					// the queue loop never starts it.
					if (synchronizeAction == SynchronizeAction.Fetch)
					{
						if (!RunningChannels.Contains(synchronizationChannel))
							RunningChannels.Add(synchronizationChannel);
					}
					else
					{
						if (synchronizationChannel.Type == SynchronizationChannelType.Immediate)
						{
                        // Each immediate request gets its own uniquely named copy, made by
                        // appending a GUID, so repeated requests never collide in the running and
                        // pending lists.
                        SynchronizationChannel innerChannel = synchronizationChannel;

							innerChannel = new SynchronizationChannel()
								{
									Name = string.Concat(synchronizationChannel.Name, Guid.NewGuid().ToString("N"))
								};

							ImmediateChannels.Add(innerChannel);

						foreach (Type type in synchronizationChannel.Types)
							innerChannel.Types.Add(type);

                        if (!RunningChannels.Contains(innerChannel))
                            RunningChannels.Add(innerChannel);

                        if (!PendingChannels.Contains(innerChannel))
                            PendingChannels.Add(innerChannel);
					}
					else
					{
						if (!RunningChannels.Contains(synchronizationChannel) && !PendingChannels.Contains(synchronizationChannel))
							PendingChannels.Add(synchronizationChannel);
					}
                    }

                    Logger.InfoFormat("SYNC started [{0}]", synchronizationChannel.Types.FirstOrDefault());

                    EventSource.SynchronizationStarted(synchronizationChannel);
                                synchronizationChannel.Update(SynchronizeAction.Default);
                }
            }
        }
#endif

        public SynchronizationChannel GetSynchronizationChannel(string name)
        {
            // Returns null for a name that is not registered, instead of throwing.
            if (SynchronizationChannels.ContainsKey(name))
            {
                return SynchronizationChannels[name];
            }

            return null;
        }

        /// <summary>
        /// Returns the first registered channel whose types include the given type. The order
        /// depends on the dictionary's enumeration.
        /// </summary>
        public SynchronizationChannel GetSynchronizationChannel(Type type)
        {
            foreach (KeyValuePair<string, SynchronizationChannel> channel in SynchronizationChannels)
            {
                if (channel.Value.Types.Contains(type))
                {
                    return channel.Value;
                }
            }

            return null;
        }
    }
}
