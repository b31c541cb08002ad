using System.Linq;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Represents a communication channel where remote data is submitted and retrieved.
    /// </summary>
    public class SynchronizationChannel
    {
        /// <summary>
        /// The name of the status shown when a channel's synchronization is stopped.
        /// </summary>
        public const string STATUS_CONTROL_NAME = "Data Synchronization";

        /// <summary>
        /// Defaults: two-way sync, up to 3 retries, user-specific data and checking for newer
        /// changes; PageSize starts at 0 and QueryDefinition at null.
        /// </summary>
        public SynchronizationChannel(string name, int priority)
        {
            this.Name = name;
            this.Priority = priority;
            this.SynchronizationMode = SynchronizationMode.TwoWay;
            this.MaximumRetry = 3;
            this.UserSpecific = true;
            this.CheckNewerChanges = true;
        }

        /// <summary>
        /// Gets the last action of the synchronization channel.
        /// </summary>
        public SynchronizeAction? Action
        {
            get;
            internal set;
        }

        /// <summary>
        /// Determines whether or not to auto initiate retry on channel when failed.
        /// </summary>
        public bool AutoRetry
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether or not to disable fetching data from the server.
        /// </summary>
        public bool DisableFetchData
        {
            get;
            set;
        }

        /// <summary>
        /// Determines whether or not to check the server if there are any changes that didn't sync with this device. It will do nothing if all data has been requested during this session.
        /// </summary>
        public bool CheckNewerChanges
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the current retry.
        /// </summary>
        public int CurrentRetry
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets the maximum retry that this channel can attempt for a specific synchronization channel.
        /// This must be specified.
        /// Default is 3.
        /// </summary>
        public int MaximumRetry
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the unique name of the synchronization channel.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number of entities that published per page of data request.
        /// </summary>
        public int PageSize
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the date of the latest pending changes that was fetched.
        /// This is only used when <see cref="CheckNewerChanges"/> is enabled.
        /// </summary>
        public DateTime? PendingChangesDate
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets or sets the priority of this synchronization channel.
        /// This is the priority that is used when performing automatic retrieving of data.
        /// </summary>
        public int Priority
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the local query descriptor for the synchronization that specifies local filter, sort and page definition
        /// that is being used to request the pending changes and saved entities.
        /// </summary>
        public LocalTypeQueryDefinition QueryDefinition { get; set; }

        /// <summary>
        /// Gets or sets the mode of synchronization that is applied to this channel.
        /// Default is only TwoWay.
        /// </summary>
        public SynchronizationMode SynchronizationMode
        {
            get;
            set;
        }

        /// <summary>
        /// Resolved from the service provider on every access, so it may be null when no
        /// ISynchronizationService is registered; GetPendingChangesAsync checks for that, the Start
        /// methods do not.
        /// </summary>
        protected virtual ISynchronizationService SynchronizationService
        {
            get { return ServiceProvider.GetService<ISynchronizationService>(); }
        }

        /// <summary>
        /// Gets the start mode options to determine in what part of the app flow a synchronization process will be performed.
        /// </summary>
        internal SynchronizationStartMode? SynchronizationStartMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the types involved in this synchronization.
        /// NOTE: Order of types is very important for synchronization proccess based on entity navigation relations.
        /// </summary>
        public Type[] Types
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the boolean value wether or not to process data considering the user context.
        /// Meaning , only data that is consumable by the user will be synchronized.
        /// Default is True.
        /// </summary>
        public bool UserSpecific
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether to request the changes in each sync that the device has recently saved or not.
        /// If not set, setting depends on the configuration.
        /// </summary>
        public bool? ReturnSavedEntities
        {
            get;
            set;
        }

        /// <summary>
        /// Adds the specified filter for query context
        /// </summary>
        /// <param name="queryType">The entity type</param>
        /// <param name="filterDescriptor">The filter descriptor</param>
        public void AddFilter(Type queryType, IFilterDescriptor filterDescriptor)
        {
            // The definition is created on demand, but a new one holds no query for queryType, so
            // the filter is added only when a query for that exact entity type already exists;
            // otherwise it is silently dropped.
            if (this.QueryDefinition == null)
            {
                this.QueryDefinition = new LocalTypeQueryDefinition();
            }

            var o = this.QueryDefinition.Queries.FirstOrDefault(t => t.EntityType == queryType);
            if (o != null)
            {
                o.QueryDescriptor.FilterDescriptors.Add(filterDescriptor);
            }
        }

        /// <summary>
        /// Gets the pending changes for this channel.
        /// This returns an array of <see cref="IEntity"/> for each type defined on this channel that have pending changes.
        /// If <paramref name="date"/> have been specified and has a valid value, the result will be filter with only pending changes after the given date.
        /// </summary>
        public async Task<IEnumerable> GetPendingChangesAsync(DateTime? date = null, bool restoreEntityState = false)
        {
            // One-way channels that never send from the client, or channels without a
            // synchronization service, return null rather than an empty sequence.
            if ((this.SynchronizationMode == SynchronizationMode.TwoWay || this.SynchronizationMode == SynchronizationMode.FromClient)
                && this.SynchronizationService != null)
            {
                IList o = null;

                IEnumerable result;
                if (this.QueryDefinition != null)
                {
                    var queryResult = this.QueryDefinition.ToDictionary();
                    var queries = new Dictionary<Type, QueryDescriptor>();
                    // Every channel type gets an entry, with null for types lacking a local query,
                    // so the repository sees all types in the order of Types; a null Types throws
                    // here.
                    foreach (Type entityType in this.Types)
                    {
                        if (queryResult.ContainsKey(entityType))
                            queries.Add(entityType, queryResult[entityType]);
                        else
                            queries.Add(entityType, null);
                    }

                    result = await this.SynchronizationService.LocalDataRepository.GetPendingChangesAsync(restoreEntityState, queries);
                }
                else
                {
                    result = await this.SynchronizationService.LocalDataRepository.GetPendingChangesAsync(restoreEntityState, this.Types.ToArray());
                }

                // The date filter keeps only EntityBase items whose synchronization date is
                // strictly later than date; items with no synchronization date are dropped, so the
                // result can be empty but not null.
                if (date.HasValue)
                {
                    o = new List<object>();

                    foreach (object t in result)
                    {
                        var entity = t as EntityBase;
                        if (entity != null)
                        {
                            DateTime? synchronizationDate =
                                entity.EntityAspect.EntityType.GetEntityMetadata()
                                    .GetSynchronizationDate(entity);
                            if (synchronizationDate.HasValue && synchronizationDate.Value > date.Value)
                            {
                                o.Add(entity);
                            }
                        }
                    }
                    return o;
                }

                return result;
            }

            return null;
        }

        /// <summary>
        /// Gets the date of pending changes.
        /// </summary>
        /// <returns>
        /// The latest date of the pending changes.
        /// </returns>
        public DateTime? GetPendingChangesDateAsync(IEnumerable pendingChanges)
        {
            // Returns the latest synchronization date among the pending changes, or null when the
            // mode does not send from the client, the input is null or holds no EntityBase.
            var date = default(DateTime?);

            if (this.SynchronizationMode == SynchronizationMode.TwoWay ||
                this.SynchronizationMode == SynchronizationMode.FromClient)
            {
                if (pendingChanges != null)
                {
                    foreach (var item in pendingChanges)
                    {
                        var syncableEntity = item as EntityBase;
                        if (syncableEntity != null)
                        {
                            DateTime? synchronizationDate =
                                syncableEntity.EntityAspect.EntityType.GetEntityMetadata()
                                    .GetSynchronizationDate(syncableEntity);
                            // The first entity seeds the result even when its own date is null,
                            // and a later dated entity then replaces it; for dates 10:00, 09:00,
                            // 11:00 the result is 11:00.
                            if (!date.HasValue)
                            {
                                date = synchronizationDate;
                            }
                            else if (synchronizationDate.HasValue && synchronizationDate.Value > date.Value)
                            {
                                date = synchronizationDate;
                            }
                        }
                    }
                }
            }

            return date;
        }

        /// <summary>
        /// Determines whether or not the channel has a new pending changes.
        /// </summary>
        public async Task<bool> HasNewerPendingChanges()
        {
            // With checking disabled the channel always reports newer changes, so callers sync
            // every time.
            if (this.CheckNewerChanges)
            {
                // Only changes later than the stored PendingChangesDate are fetched, so any
                // non-null date found here normally already exceeds it; the comparison below still
                // guards the equal case.
                var pendingChangesResult = await this.GetPendingChangesAsync(this.PendingChangesDate);
                var pendingChangeDate = this.GetPendingChangesDateAsync(pendingChangesResult);

                if (this.PendingChangesDate.HasValue)
                {
                    if (!pendingChangeDate.HasValue)
                        return false;

                    // Both sides are known to have values here; the MinValue fallbacks never
                    // apply.
                    if ((pendingChangeDate ?? DateTime.MinValue) > (this.PendingChangesDate ?? DateTime.MinValue))
                        return true;

                    return false;
                }
                else
                    return pendingChangeDate.HasValue;
            }

            return true;
        }

        /// <summary>
        /// Starts or resume the sending and receive process for this communication channel.
        /// </summary>
        public Task Start()
        {
            // Throws a NullReferenceException when no synchronization service is registered; the
            // same holds for the other Start overloads.
            return this.SynchronizationService.Start(this);
        }

        /// <summary>
        /// Starts the specified synchronization action.
        /// Use this method to start a synchronization process repeatedly.
        /// </summary>
        public Task Start(SynchronizeAction synchronizeAction)
        {
            return this.SynchronizationService.Start(this, synchronizeAction);
        }

        /// <summary>
        /// Starts immediately the sending and receive process for this communication channel.
        /// The synchronization will block other queued actions if defined.
        /// </summary>
        public Task StartImmediately()
        {
            return SynchronizationService.StartImmediately(this);
        }

        /// <summary>
        /// Starts immediately for the specified synchronization action.
        /// The synchronization will block other queued actions if defined.
        ///  Use this method to start a synchronization process repeatedly.
        /// </summary>
        public Task StartImmediately(SynchronizeAction synchronizeAction)
        {
            return this.SynchronizationService.StartImmediately(this, synchronizeAction);
        }
    }
}
