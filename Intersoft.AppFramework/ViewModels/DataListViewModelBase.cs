using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.ComponentModel;
using System.Collections.Specialized;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.ViewModels;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight.RestClient;

namespace Intersoft.AppFramework.ViewModels
{
    /// <summary>
    /// DataListViewModelBase
    /// </summary>
    /// <typeparam name="TModel">The type of the model.</typeparam>
    /// <typeparam name="TRepository">The type of the repository.</typeparam>
    public abstract class DataListViewModelBase<TModel, TRepository> :
        EditableListViewModelBase<TModel>, ISupportIncrementalLoading, ISupportRefresh, ISupportCancellation
        where TModel : class, new()
        where TRepository : class, IEditableEntityRepository<TModel>
    {
        #region Member Variables

        private bool _isDataLoading;
        private bool _isDataLoaded;
        private bool _isDataSaving;
        private bool _isDataSyncing;
        private bool _isDataFiltering;
        private bool? _enableDataSynchronization;
        private bool _hasConnectionError;

        private TRepository _repository;
        private IList _parentEntities;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DataListViewModelBase&lt;TModel, TRepository&gt;" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public DataListViewModelBase(IViewModel owner)
            : base(owner)
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataListViewModelBase&lt;TModel, TRepository&gt;" /> class.
        /// </summary>
        public DataListViewModelBase()
        {
            this.Initialize();
        }

        protected virtual void Initialize()
        {
            AutoLoadData = true;
            LoadingText = "Loading...";

            _parentEntities = new List<object>();

            // The subscription happens during construction. A value assigned to
            // EnableDataSynchronization after construction does not add or remove subscriptions.
            if (EnableDataSynchronization)
            {
                EventAggregator.Default.Subscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
                EventAggregator.Default.Subscribe<SynchronizingEvent, ISynchronizationContext>(OnDataSynchronizing);
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether the data should be automatically loaded on certain navigation event.
        /// </summary>
        public bool AutoLoadData { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the data should be automatically synchronized on certain navigation event.
        /// </summary>
        public bool AutoSyncData { get; set; }

        /// <summary>
        /// Gets a value indicating whether data synchronization is enabled.
        /// </summary>
        public bool EnableDataSynchronization
        {
            // When no explicit value has been set, the setting is read from AppSettings on every
            // access. A value set explicitly overrides it.
            get
            {
                if (_enableDataSynchronization == null)
                {
                    AppSettings appSettings = Container.Current.Resolve<AppSettings>();
                    return appSettings.EnableDataSynchronization;
                }
                return _enableDataSynchronization.Value;
            }
            set
            {
                _enableDataSynchronization = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the data supports incremental loading.
        /// </summary>
        public bool EnableIncrementalLoading { get; set; }
        			
        /// <summary>
        /// Gets or sets a value indicating whether the data can be refreshed.
        /// </summary>
        public bool EnableRefresh { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the data can be refreshed incrementally.
        /// </summary>
        public bool EnableIncrementalRefresh { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the editing mode should be exited on delete (from dialog or command).
        /// </summary>
        public bool ExitEditModeOnDelete { get; set; }

        /// <summary>
        /// Gets a value indicating whether the local data storage is enabled for the view model.
        /// </summary>
        public virtual bool IsLocalDataStorageEnabled
        {
            get { return this.Repository is ILocalEntityRepository; }
        }

        /// <summary>
        /// Gets a value indicating whether the Internet Connection is required for the operations against the data sources using AppSettings.
        /// </summary>
        public virtual bool RequiresInternetConnection
        {
            get
            {
                return Container.Current.CanResolve<AppSettings>() && Container.Current.Resolve<AppSettings>().RequiresInternetConnection;
            }
        }

        /// <summary>
        /// Gets or sets the size of the incremental loading page.
        /// </summary>
        public int IncrementalLoadingSize
        {
            // Without a ViewQuery the page size reads as 0, and writes to it are ignored.
            get { return (this.ViewQuery != null) ? this.ViewQuery.GetQueryDescriptor().PageDescriptor.PageSize : 0; }
            set { if (this.ViewQuery != null) this.ViewQuery.GetQueryDescriptor().PageDescriptor.PageSize = value; }
        }

        /// <summary>
        /// Gets or sets the data loading text.
        /// </summary>
        /// <value>The data loading text.</value>
        public virtual string LoadingText { get; set; }

        /// <summary>
        /// Gets a value indicating whether any async operation through the repository has been faulted due to Internet connection issues.
        /// </summary>
        /// <value><c>true</c> if has connection error; otherwise, <c>false</c>.</value>
        public bool HasConnectionError
        {
            get { return _hasConnectionError; }
            set
            {
                if (_hasConnectionError != value)
                {
                    _hasConnectionError = value;
                    OnPropertyChanged("HasConnectionError");
                }
            }
        }
        
        /// <summary>
        /// Gets the data repository.
        /// </summary>
        /// <value>The repository.</value>
        public virtual TRepository Repository
        {
            get
            {
                if (_repository == null)
                {
                    if (Container.Current.CanResolve<TRepository>())
                        _repository = Container.Current.Resolve<TRepository>();
                    else
                        throw new InvalidOperationException("The repository '" + typeof(TRepository).FullName + "' cannot be resolved. Make sure it has been registered to the container.");
                }
                return _repository;
            }
        }

        /// <summary>
        /// Gets or sets the service descriptor.
        /// </summary>
        public ServiceDescriptor ServiceDescriptor { get; set; }

        /// <summary>
        /// Gets a value indicating whether the data is loading.
        /// </summary>
        /// <value><c>true</c> if this instance is data loading; otherwise, <c>false</c>.</value>
        public bool IsDataLoading
        {
            get { return _isDataLoading; }
            set
            {
                if (_isDataLoading != value)
                {
                    _isDataLoading = value;
                    OnPropertyChanged("IsDataLoading");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is data loaded.
        /// </summary>
        /// <value><c>true</c> if this instance is data loaded; otherwise, <c>false</c>.</value>
        public bool IsDataLoaded
        {
            get { return _isDataLoaded; }
            set
            {
                if (_isDataLoaded != value)
                {
                    _isDataLoaded = value;
                    OnPropertyChanged("IsDataLoaded");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the data is saving.
        /// </summary>
        /// <value><c>true</c> if this instance is data saving; otherwise, <c>false</c>.</value>
        public bool IsDataSaving
        {
            get { return _isDataSaving; }
            set
            {
                if (_isDataSaving != value)
                {
                    _isDataSaving = value;
                    OnPropertyChanged("IsDataSaving");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the data is syncing.
        /// </summary>
        public bool IsDataSyncing
        {
            get { return _isDataSyncing; }
            set
            {
                if (_isDataSyncing != value)
                {
                    _isDataSyncing = value;
                    OnPropertyChanged("IsDataSyncing");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the data is being filtered.
        /// </summary>
        /// <value><c>true</c> if this instance is data filtering; otherwise, <c>false</c>.</value>
        public bool IsDataFiltering
        {
            get { return _isDataFiltering; }
            set
            {
                if (_isDataFiltering != value)
                {
                    _isDataFiltering = value;
                    OnPropertyChanged("IsDataFiltering");
                }
            }
        }

        /// <summary>
        /// Gets the delete command text. The default value is "Delete" or "Delete (n)" if there are items selected.
        /// </summary>
        public virtual string DeleteText
        {
            get
            {
                // Count() enumerates SelectedItems twice when there is a selection.
                return (this.SelectedItems != null && this.SelectedItems.Count() > 0) ? "Delete (" + this.SelectedItems.Count() + ")" : "Delete";
            }
        }

        public virtual string TotalItemsText
        {
            get
            {
                // The count text is left empty while loading, so a stale count is not shown.
                if (this.IsDataLoading)
                    return string.Empty;

                if (Items == null || Items.Count() == 0)
                    return "No items.";

                return (Items.Count() == 1) ? "1 item" : (Items.Count() + " items");
            }
        }

        public virtual string TitleText
        {
            get { return string.Empty; }
        }

        public IList ParentEntities
        {
            get { return _parentEntities; }
        }

        #endregion

        #region Private/Protected Properties

        protected virtual IQueryDefinition ViewQuery { get; set; }

        protected virtual IQueryDefinition FilterQuery
        {
            get { return null; }
        }

        #endregion

        #region Hook Methods

        /// <summary>
        /// Called when data is loading.
        /// </summary>
        /// <param name="queryDescriptor">The query descriptor.</param>
        /// <param name="loadingMode">The loading mode.</param>
        protected virtual bool OnDataLoading(QueryDescriptor queryDescriptor, DataLoadingMode loadingMode)
        {
            // A first-time Load runs at most once, until IsDataLoaded is cleared. Every other mode
            // is only blocked while a load is in flight. A false result makes LoadDataCoreAsync
            // return null without touching the repository.
            if (loadingMode == DataLoadingMode.Load)
            {
                if (IsDataLoading || IsDataLoaded)
                    return false;
            }
            else if (IsDataLoading)
                return false;

            this.HasConnectionError = false;

            if (loadingMode == DataLoadingMode.Load || loadingMode == DataLoadingMode.Refresh)
            {
                this.IsDataLoading = true;
                OnPropertyChanged("TotalItemsText");

                // The blocking busy indicator appears only for the first Load against a remote
                // repository, because local storage is expected to answer fast. Refresh relies on
                // the pull-to-refresh UI instead.
                if (!this.IsLocalDataStorageEnabled && loadingMode == DataLoadingMode.Load && !string.IsNullOrEmpty(this.LoadingText))
                    this.ActivityPresenter.Show(this.LoadingText, ActivityStyle.BusyIndeterminate, this);
            }
            else if (loadingMode == DataLoadingMode.LoadIncremental)
            {
                // When the server has reported no more pages, the call returns without advancing
                // the page. Otherwise the page index grows before the query is sent, so page 0 is
                // followed by page 1.
                if (!queryDescriptor.PageDescriptor.HasMoreItems)
                    return false;

                // The index is advanced even if the request later fails. A failed page is
                // therefore skipped on the next incremental load.
                queryDescriptor.PageDescriptor.PageIndex++;
                this.IsDataLoading = true;
            }
            else if (loadingMode == DataLoadingMode.RefreshIncremental)
            {
                this.IsDataLoading = true;
            }
            else if (loadingMode == DataLoadingMode.Filter)
            {
                // Filter mode does not set IsDataLoading. Only IsDataFiltering tracks it, and
                // OnDataLoaded or OnDataOperationFailed clears that flag.
                this.IsDataFiltering = true;
            }

            if (this.RequiresInternetConnection)
                this.MobileService.Reachability.ShowNetworkActivityIndicator();

            return true;
        }

        /// <summary>
        /// Called when data loaded.
        /// </summary>
        /// <param name="selectResult">The select result.</param>
        /// <param name="loadingMode">The loading mode.</param>
        protected virtual void OnDataLoaded(ISelectResult<TModel> selectResult, DataLoadingMode loadingMode)
        {
            this.IsDataLoading = false;
            this.IsDataLoaded = true;

            if (loadingMode == DataLoadingMode.Load || loadingMode == DataLoadingMode.Refresh)
            {
                // Load and Refresh replace the whole source collection. Incremental modes append
                // to it instead.
                this.SourceItems = selectResult.Items.ToObservable<TModel>();
                RefreshGroupView();

                if (this.ViewQuery != null)
                    this.ViewQuery.GetQueryDescriptor().PageDescriptor.TotalItemCount = selectResult.ItemCount;

                this.ActivityPresenter.Hide();
                OnPropertyChanged("TotalItemsText");
                OnPropertyChanged("TitleText");
            }
            else if (loadingMode == DataLoadingMode.LoadIncremental || loadingMode == DataLoadingMode.RefreshIncremental)
            {
                this.IsBatchUpdating = true;
                foreach (TModel item in selectResult.Items)
                {
                    // Pages can overlap when rows are inserted server-side between requests, so
                    // rows already present are skipped rather than duplicated.
                    if (this.SourceItems.Contains(item))
                        continue;

                    this.SourceItems.Add(item);
                }
                this.IsBatchUpdating = false;

                // On Android an extra change notification on the first item is published after an
                // incremental batch. Other platforms skip this.
                if (GetOperatingSystem() == OSKind.Android)
                {
                    TModel firstItem = this.SourceItems.FirstOrDefault<TModel>();
                    if (firstItem != null)
                        NotifyDataChanged(firstItem);
                }
            }
            else if (loadingMode == DataLoadingMode.Filter)
            {
                // Filter results go to FilterItems only, so SourceItems and the paging state are
                // left untouched.
                this.FilterItems = selectResult.Items;

                // when finished, set the is filtering flag to false
                this.IsDataFiltering = false;
            }

            if (this.RequiresInternetConnection)
                this.MobileService.Reachability.HideNetworkActivityIndicator();
        }

        /// <summary>
        /// Called when data operation fails.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="action">The action.</param>
        protected virtual void OnDataOperationFailed(Exception exception, DataAction action)
        {
            if (this.RequiresInternetConnection)
                this.MobileService.Reachability.HideNetworkActivityIndicator();

            // Connection failures raise HasConnectionError and show a brief toast. Cancellation,
            // which a new filter triggers through Cancel, is silent. Any other error gets a
            // message dialog.
            if (exception is HostUnreachableException)
            {
                this.HasConnectionError = true;

                if (this.RequiresInternetConnection)
                    this.ToastPresenter.Show("An internet connection is required to perform this operation.");
                else
                    this.ToastPresenter.Show(exception.Message);
            }
            else if (!(exception is TaskCanceledException))
            {
                this.MessagePresenter.Show("Unable to perform data operation due to an error: " + exception.Message);
            }

            // Only Read clears IsDataFiltering, since filtering always goes through
            // DataAction.Read.
            if (action == DataAction.Read)
                this.IsDataFiltering = false;

            this.ActivityPresenter.Hide();
            this.IsDataLoading = false;
        }

        /// <summary>
        /// Called when data operation completes successfully.
        /// </summary>
        /// <param name="operationResult">The operation result.</param>
        /// <param name="action">The action.</param>
        protected virtual void OnDataOperationCompleted(object operationResult, DataAction action)
        {
            if (this.RequiresInternetConnection)
                this.MobileService.Reachability.HideNetworkActivityIndicator();

            // Notify changes saved.
            if (!IsLocalDataStorageEnabled)
            {
                if (action == DataAction.SaveChanges || action == DataAction.Update)
                    this.ToastPresenter.Show("Changes saved", 2.0);
            }
        }

        /// <summary>
        /// Called when data operation is about to start
        /// </summary>
        /// <param name="action"></param>
        protected virtual void OnDataOperationStarting(DataAction action)
        {
            // Reset the status of having connection error. Child classes can execute more operations afterwards.
            this.HasConnectionError = false;

            if (this.RequiresInternetConnection)
                this.MobileService.Reachability.ShowNetworkActivityIndicator();
        }

        /// <summary>
        /// Called synchronization is syncing.
        /// </summary>
        /// <param name="context">The context.</param>
        protected virtual void OnDataSynchronizing(ISynchronizationContext context)
        {

        }

        /// <summary>
        /// Gets the binding navigation properties of the <see cref="TModel"/> entities to be monitored during data-sync.
        /// </summary>
        protected virtual List<string> BindingNavigationProperties { get; set; }

        protected virtual void OnPrepareDataSynchronized(ISynchronizationResult result, IList<TModel> newItems, IList<TModel> updatedItems)
        {

        }

        /// <summary>
        /// Called when data synchronization finished.
        /// </summary>
        /// <param name="result">The result.</param>
        protected virtual void OnDataSynchronized(ISynchronizationResult result)
        {
            // An empty or unloaded list gains nothing from merging. With AutoLoadData on, the
            // flags are reset first, because OnDataLoading refuses a Load while IsDataLoading or
            // IsDataLoaded is true.
            if (this.SourceItems == null || this.SourceItems.Count == 0)
            {
                if (this.AutoLoadData)
                {
                    this.IsDataLoading = false;
                    this.IsDataLoaded = false;
                    this.LoadData();
                    return;
                }
                else if (this.SourceItems == null)
                    return;
            }

            // Entities the sync marked as deleted are dropped before the split, so they can never
            // count as added or updated; removals come only through result.DeletedEntities.
            IEnumerable<EntityBase> fetchedEntities = result.FetchedEntities.OfType<EntityBase>().Where(o => o.EntityAspect.EntityState != EntityState.Deleted);
            // Added means fetched and not already in SourceItems, so an entity already shown is
            // never added twice. The split relies on TModel equality as used by Except and
            // Contains.
            IList<TModel> addedItems = fetchedEntities.OfType<TModel>().Except(this.SourceItems).ToList();
            // Updated is every fetched TModel that is not new. This includes entities that were
            // never in the list but were removed from addedItems by the filter further down.
            IList<TModel> updatedItems = fetchedEntities.OfType<TModel>().Except(addedItems).ToList();

            IList<TModel> filteredRemovals = null;

            // Allow child classes to pre-determine the new added and updated items of the result.
            this.OnPrepareDataSynchronized(result, addedItems, updatedItems);

            if (this.ViewQuery != null)
            {
                QueryDescriptor queryDescriptor = this.ViewQuery.GetQueryDescriptor();

                // Keep only filtered items. All others ARE NOT to be included in the UI since they were fetched during a filtered data view.
                addedItems = addedItems.Where(queryDescriptor.FilterDescriptors).ToList();

                // Updated rows that no longer match the filter are treated as removals, so an edit
                // that moves a row out of the filtered view hides it. For example, 5 updates with
                // 2 matching the filter give 2 notifications and 3 removals.
                IList<TModel> filteredUpdates = updatedItems.Where(queryDescriptor.FilterDescriptors).ToList();
                filteredRemovals = updatedItems.Except(filteredUpdates).ToList();
                updatedItems = filteredUpdates;
            }

            if (BindingNavigationProperties != null)
                updatedItems = GetUpdatedNavigationEntities(result, updatedItems);

            // early detect empty changes, this prevents triggering unnecessary loaded events for the data-loaded event and virtual UI
            if (filteredRemovals == null && addedItems.Count == 0 && updatedItems.Count == 0 && result.DeletedEntities.OfType<TModel>().Count() == 0)
            {
                this.IsDataLoading = false;
                this.IsDataLoaded = true;
                return;
            }

            // The updates, adds and removals are wrapped in IsBatchUpdating so that the list
            // raises one change at the end instead of one change per item.
            this.IsBatchUpdating = true;
            
            // Process updated items
            foreach (TModel item in updatedItems)
            {
                NotifyDataChanged(item);
            }

            // Process added items
            foreach (TModel item in addedItems)
            {
                if (ValidateNewSynchronizedItem(item))
                    this.SourceItems.Add(item);
            }

            // Trigger remove event
            if (result.DeletedEntities.Count > 0)
                OnDataRemoved(result.DeletedEntities.OfType<TModel>());

            if (filteredRemovals != null)
                OnDataRemoved(filteredRemovals);

            this.IsBatchUpdating = false;

            this.IsDataLoading = false;
            this.IsDataLoaded = true;

            // The owner screen is closed only when every parent entity appears in the deleted set.
            // If even one parent survives, the screen stays open. With no parents registered,
            // nothing closes.
            if (result.DeletedEntities.Count > 0 && this.ParentEntities.Count > 0)
            {
                bool parentRemoved = true;
                foreach (object item in this.ParentEntities)
                {
                    if (!result.DeletedEntities.Contains(item))
                    {
                        parentRemoved = false;
                        break;
                    }
                }

                if (parentRemoved)
                    OnSyncParentEntitiesRemoved(this.ParentEntities);
            }

            OnPropertyChanged("TotalItemsText");
        }

        /// <summary>
        /// Gets the updated navigation entities based on the binding navigation properties and the synchronized result.
        /// </summary>
        protected virtual IList<TModel> GetUpdatedNavigationEntities(ISynchronizationResult result, IList<TModel> updatedItems)
        {
            // This finds list items whose related entity, reached through one of the dotted paths
            // in BindingNavigationProperties, was fetched by sync. Such items are marked as
            // updated even though their own row did not change.
            if (BindingNavigationProperties != null)
            {
                Dictionary<Type, string> types = new Dictionary<Type, string>();
                EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(typeof(TModel));

                if (metadata != null)
                {
                    // Process nested properties until EntityType is determined
                    EntityMetadata entityMetadata;
                    foreach (string np in BindingNavigationProperties)
                    {
                        // Each dotted path is walked through the entity metadata. Every entity
                        // type met along the way is mapped to the path that first reached it, so a
                        // type shared by two paths keeps the first one.
                        string[] properties = np.Split(new char[] { '.' });
                        entityMetadata = metadata;

                        foreach (string path in properties)
                        {
                            NavigationEntityProperty navigationProperty = entityMetadata.NavigationProperties.FirstOrDefault(o => o.Name == path);
                            if (navigationProperty == null)
                                break;

                            entityMetadata = EntityMetadataStore.GetEntityMetadata(navigationProperty.DataType);
                            if (entityMetadata != null && !types.ContainsKey(navigationProperty.DataType))
                                types.Add(navigationProperty.DataType, np);
                        }
                    }

                    if (types.Count > 0)
                    {
                        foreach (object item in result.FetchedEntities)
                        {
                            IEntity entity = item as IEntity;
                            if (entity != null)
                            {
                                Type entityType = entity.EntityAspect.EntityType;
                                if (types.ContainsKey(entityType))
                                {
                                    string path = types[entityType];
                                    foreach (TModel sourceItem in this.SourceItems)
                                    {
                                        object itemObject = sourceItem;
                                        // Items already counted as updated are skipped. This
                                        // avoids duplicate notifications, and since updatedItems
                                        // only grows, the same item is never added twice.
                                        if (updatedItems.Contains(itemObject))
                                            continue;

                                        IEntity sourceEntity = itemObject as IEntity;
                                        if (sourceEntity != null)
                                        {
                                            string[] properties = path.Split('.');
                                            metadata = EntityMetadataStore.GetEntityMetadata(typeof(TModel));

                                            entityMetadata = metadata;
                                            IEntity parentEntity = itemObject as IEntity;
                                            foreach (string pName in properties)
                                            {
                                                // The walk assumes the path resolves against the
                                                // current metadata. At the end of the chain, pItem
                                                // becomes null and the loop stops.
                                                NavigationEntityProperty navigationProperty = entityMetadata.NavigationProperties.FirstOrDefault(o => o.Name == pName);
                                                IEntity pItem = parentEntity.GetValue(navigationProperty) as IEntity;

                                                // A match requires both the navigation type and
                                                // reference identity with the fetched entity. A
                                                // different instance with the same key does not
                                                // match.
                                                if (navigationProperty.DataType == entityType && pItem == entity)
                                                {
                                                    updatedItems.Add(sourceEntity as TModel);
                                                    break;
                                                }

                                                entityMetadata = EntityMetadataStore.GetEntityMetadata(navigationProperty.DataType);

                                                parentEntity = pItem;
                                                if (parentEntity == null)
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return updatedItems;
        }

        protected virtual void OnSyncParentEntitiesRemoved(IList parentEntities)
        {
            this.NavigationService.Close();
        }

        protected virtual bool ValidateNewSynchronizedItem(TModel item)
        {
            return true;
        }

        /// <summary>
        /// Initializes the select parameter used to call the GetAll method of the repository.
        /// </summary>
        /// <param name="queryDescriptor">The query descriptor.</param>
        protected virtual SelectParameter InitializeSelectParameter(QueryDescriptor queryDescriptor)
        {
            // With a ServiceDescriptor set, the select runs as a named query on that service
            // instead of the default query.
            SelectParameter parameter = new SelectParameter(queryDescriptor);

            if (this.ServiceDescriptor != null)
            {
                parameter.ServiceDescriptor = this.ServiceDescriptor;
                parameter.SelectMode = SelectMode.NamedQuery;
            }

            return parameter;
        }

        /// <summary>
        /// Finalizes the query descriptor by adding models' selects which are not included in the query descriptor.
        /// </summary>
        /// <param name="queryDescriptor">The query descriptor.</param>
        protected virtual void FinalizeQueryDescriptor(QueryDescriptor queryDescriptor)
        {
            if (queryDescriptor != null)
            {
                EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(typeof(TModel));
                if (metadata != null)
                {
                    foreach (SelectDescriptor selectDescriptor in metadata.SelectDescriptors)
                    {
                        // AddItemNoTracking lets the model's own select descriptors be merged on
                        // every load without marking the descriptor as changed.
                        queryDescriptor.Selects.AddItemNoTracking(selectDescriptor);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the data with the specified query descriptor.
        /// </summary>
        /// <param name="queryDescriptor">The query descriptor.</param>
        /// <param name="loadingMode">The loading mode.</param>
        protected virtual async void LoadDataCore(QueryDescriptor queryDescriptor, DataLoadingMode loadingMode)
        {
            // This method is fire-and-forget. Exceptions are handled inside LoadDataCoreAsync
            // through OnDataOperationFailed, so the returned task is not awaited here.
            LoadDataCoreAsync(queryDescriptor, loadingMode);
        }

        protected virtual async Task<ISelectResult<TModel>> LoadDataCoreAsync(QueryDescriptor queryDescriptor, DataLoadingMode loadingMode)
        {
            // Finalizing runs before OnDataLoading, so the model selects are added even when the
            // load is then refused.
            FinalizeQueryDescriptor(queryDescriptor);
            
            if (!this.OnDataLoading(queryDescriptor, loadingMode))
                return null;

            ISelectResult<TModel> result = null;

            try
            {
                // on first time load, load prerequisites
                if (loadingMode == DataLoadingMode.Load)
                    await LoadPrerequisiteData();

                result = await this.Repository.GetAllAsync(InitializeSelectParameter(queryDescriptor));
                OnDataLoaded(result, loadingMode);
            }
            catch (Exception ex)
            {
                OnDataOperationFailed(ex, DataAction.Read);
            }

            return result;
        }

        /// <summary>
        /// Loads the data incrementally.
        /// </summary>
        protected virtual void LoadDataIncremental()
        {
            if (this.ViewQuery == null)
                throw new InvalidOperationException("Load data incrementally requires a valid ViewQuery instance.");

            QueryDescriptor queryDescriptor = this.ViewQuery.GetQueryDescriptor();

            LoadDataCore(queryDescriptor, DataLoadingMode.LoadIncremental);
        }

        /// <summary>
        /// Loads any necessary data that might be needed for the primary data.
        /// </summary>
        /// <returns></returns>
        protected virtual async Task LoadPrerequisiteData()
        {
        }

        protected virtual void NotifyDataChanged(TModel item)
        {
            EventAggregator.Default.Publish<DataChangedEvent<TModel>, TModel>(item);
        }

        /// <summary>
        /// Refreshes the data asynchronously.
        /// </summary>
        protected virtual async void RefreshData()
        {
            // With sync enabled, a refresh does not query the repository directly. It starts a
            // user-initiated sync, and the new data reaches the list through OnDataSynchronized.
            // That handler also clears IsDataLoading, which is set here.
            if (EnableDataSynchronization)
            {
                ISynchronizationService synchronizationService = this.GetService<ISynchronizationService>();

                if (synchronizationService != null)
                {
                    this.IsDataLoading = true;

                    // Take full advantage of the synchronization channel to start sync if one exists.
                    SynchronizationChannel channel = synchronizationService.GetSynchronizationChannel(typeof(TModel));
                    if (channel != null)
                    {
                        await channel.Start(SynchronizeAction.SyncDataUserInitiated);
                    }
                    else
                    {
                        await synchronizationService.SynchronizeDataAsync(SynchronizeAction.SyncDataUserInitiated, null);
                    }
                }
            }
            else
            {
                // Load data does not deal with sync, use the specified load-data method
                QueryDescriptor queryDescriptor = null;

                if (this.ViewQuery != null)
                    queryDescriptor = this.ViewQuery.GetQueryDescriptor();

                // on pull-to-refresh, always start from first page
                if (queryDescriptor != null)
                    queryDescriptor.PageDescriptor.PageIndex = 0;

                LoadDataCore(queryDescriptor, DataLoadingMode.Refresh);
            }
        }

        /// <summary>
        /// Refreshes the data incrementally.
        /// </summary>
        protected virtual void RefreshDataIncremental()
        {
            if (this.ViewQuery == null)
                throw new InvalidOperationException("Refresh data incrementally requires a valid ViewQuery instance.");

            // The copy keeps the extra date filter out of the shared ViewQuery, so later loads are
            // not limited by it.
            QueryDescriptor queryDescriptor = this.ViewQuery.GetQueryDescriptor().CreateCopy();

            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(typeof(TModel));
            if (metadata != null && !string.IsNullOrEmpty(metadata.IncrementalDatePropertyName))
            {
                // Only rows whose incremental date is at or after the last query date are
                // requested. Without a recorded date, the full query runs.
                if (queryDescriptor.PageDescriptor.LastQueryDate != null)
                    queryDescriptor.FilterDescriptors.Add(new FilterDescriptor(metadata.IncrementalDatePropertyName, FilterOperator.IsGreaterThanOrEqualTo, queryDescriptor.PageDescriptor.LastQueryDate));
            }

            LoadDataCore(queryDescriptor, DataLoadingMode.RefreshIncremental);
        }

        /// <summary>
        /// Saves the data.
        /// </summary>
        protected virtual async Task<bool> SaveDataAsync(DataAction triggerAction = DataAction.SaveChanges)
        {
            // This is a simple re-entry guard. IsDataSaving is not set in this method.
            if (this.IsDataSaving)
                return false;

            this.OnDataOperationStarting(triggerAction);

            try
            {
                ISaveResult result = await this.Repository.SaveChangesAsync();
                
                // if sync is enable, start a quiet data sync
                if (this.EnableDataSynchronization)
                {
                    ISynchronizationService synchronizationService = this.GetService<ISynchronizationService>();

                    if (synchronizationService != null)
                    {
                        SynchronizationChannel channel = synchronizationService.GetSynchronizationChannel(typeof(TModel));
                        if (channel != null)
                        {
                            // A quiet sync after saving pushes the changes and pulls server state.
                            // It is not awaited, so sync errors don't fail the save.
                            channel.Start();
                        }
                        else
                        {
                            synchronizationService.SynchronizeDataAsync(SynchronizeAction.SyncData, null);
                        }
                    }
                }

                this.OnDataOperationCompleted(result, triggerAction);
            }
            catch (Exception ex)
            {
                this.OnDataOperationFailed(ex, triggerAction);
                return false;
            }

            return true;
        }

        #endregion

        #region Private Methods

        private OSKind GetOperatingSystem()
        {
            IApplicationService appService = GetService<IApplicationService>();
            if (appService != null)
            {
                return appService.GetContext().Platform.OperatingSystem;
            }
            // When no application service is available, the platform defaults to iOS, so the
            // Android-only branch is skipped.
            return OSKind.IOS;
        }

        #endregion

        #region ISupportIncrementalLoading implementation

        /// <summary>
        /// Loads the data asynchronously.
        /// </summary>
        public virtual void LoadData()
        {
            this.LoadDataAsync();
        }

        /// <summary>
        /// Loads the data asynchronously.
        /// </summary>
        public virtual Task<ISelectResult<TModel>> LoadDataAsync()
        {
            QueryDescriptor queryDescriptor = null;

            if (this.ViewQuery != null)
                queryDescriptor = this.ViewQuery.GetQueryDescriptor();

            return LoadDataCoreAsync(queryDescriptor, DataLoadingMode.Load);
        }

        void ISupportIncrementalLoading.LoadDataIncremental()
        {
            this.LoadDataIncremental();
        }

        bool ISupportIncrementalLoading.HasMoreItems
        {
            get
            {
                if (this.ViewQuery == null)
                    return false;

                return this.ViewQuery.GetQueryDescriptor().PageDescriptor.HasMoreItems;
            }
        }

        #endregion

        #region ISupportRefresh implementation

        void ISupportRefresh.RefreshData()
        {
            this.RefreshData();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// This method is called by infrastructure to notify the view task is navigated.
        /// The default implementation invokes the <see cref="DataListViewModelBase{TModel, TRepository}.LoadData()"/> method.
        /// Call the base implementation of the method in sub class if you override it to load your data.
        /// You should avoid long running operations in this method. It is recommended to use a background task to do long running operations.
        /// </summary>
        /// <param name="parameter">The parameter contains the view.</param>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (this.AutoLoadData)
                LoadData();
        }

        protected override void ExecuteRefresh(object parameter)
        {
            base.ExecuteRefresh(parameter);

            if (this.EnableRefresh)
            {
                if (this.EnableIncrementalRefresh)
                    this.RefreshDataIncremental();
                else
                    this.RefreshData();
            }
        }

        public override void Filter(string query, string scope)
        {
            if (this.FilterQuery != null)
            {
                this.FilterQuery.FilterQuery = query;
                this.FilterQuery.FilterScope = scope;
            }

            // Async filtering cancels any in-flight REST request first, so a stale result cannot
            // overwrite a newer one. No data query is sent when FilterQuery is null.
            if (base.EnableAsyncFilter)
            {
                // Cancel the previous filter query operations
                this.Cancel();

                // perform data queries
                if (this.FilterQuery != null)
                    this.LoadDataCore(this.FilterQuery.GetQueryDescriptor(), DataLoadingMode.Filter);
            }
            else
            {
                // perform local queries
                if (this.FilterQuery != null)
                    this.FilterItems = this.Items.Where(this.FilterQuery.GetQueryDescriptor().FilterDescriptors).ToList<TModel>();
            }
        }

        protected override bool CanExecuteDelete(object parameter)
        {
            if (parameter is TModel)
                return true;
            else if (parameter is IEnumerable<TModel> && ((IEnumerable<TModel>)parameter).Count() > 0)
                return true;

            return false;
        }

        protected override async void ExecuteDelete(object parameter)
        {
            List<TModel> selectedItems = new List<TModel>();

            if (parameter is TModel)
                selectedItems.Add((TModel)parameter);
            else if (parameter is IEnumerable<TModel>)
                selectedItems.AddRange((IEnumerable<TModel>)parameter);

            if (selectedItems.Count > 0)
            {
                // The delete is staged in the repository and then saved. If the save fails, the
                // staged delete is rejected so the entities return to their unchanged state and
                // remain in the list.
                this.Repository.Delete(selectedItems);
                if (await this.SaveDataAsync(DataAction.Delete))
                {
                    // Items are removed from the UI only after a successful save.
                    this.OnDataRemoved(selectedItems);

                    if (this.SelectedItems != null)
                        this.SelectedItems.Clear();
                    if (this.ExitEditModeOnDelete)
                        this.IsEditing = false;
                }
                else
                {
                    this.Repository.RejectChanges(selectedItems);
                }
            }
        }

        protected override bool CanExecuteEdit(object parameter)
        {
            // returns true if items are selected OR there is valid parameter passed to the command (when internally called)
            return this.SelectedItem != null || (parameter != null && parameter is TModel);
        }

        protected override void OnSourceItemsChanged(ICollection<TModel> items)
        {
            if (items != null)
            {
                if (this.ViewQuery != null)
                {
                    SortDescriptorCollection sortDescriptors = this.ViewQuery.GetQueryDescriptor().SortDescriptors;
                    // Items are sorted by the view's sort descriptors whenever the source changes.
                    // Incrementally appended rows are therefore ordered along with the rest.
                    if (sortDescriptors.Count > 0)
                        base.Items = items.OrderBy(sortDescriptors);
                    else
                        base.Items = items;
                }
                else
                {
                    base.Items = items;
                }
            }
            else
                base.Items = null;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            this.RefreshGroupItems();
            OnPropertyChanged("TotalItemsText");
            OnPropertyChanged("TitleText");

            // GroupItems would not work information in Windows Phone 8 binding scenario
            if (GetService<IApplicationService>().GetContext().Platform.OperatingSystem == OSKind.WP8)
            {
                try
                {
                // On WP8 the GroupItems change is raised again on the UI thread.
                GetService<IViewService>().RunOnUIThread( () => { OnPropertyChanged("GroupItems"); });
            }
            catch (TargetInvocationException tie)
            {
                // Hack: the dispatcher in ICrosslightView.CheckAccess causes target invocation exception
                // Stack trace clearly shows deep call with RunOnUIThread within Dispatcher's BeginInvoke
                if (!(tie.InnerException is UnauthorizedAccessException))
                    throw;
                }
            }
        }

        protected override void OnSelectedItemChanged(TModel newItem)
        {
            this.EditCommand.RaiseCanExecuteChanged();
            this.DeleteCommand.RaiseCanExecuteChanged();
        }

        protected override void OnSelectedItemsCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("DeleteText");
            this.DeleteCommand.RaiseCanExecuteChanged();
        }

        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);

            if (isDisposing)
            {
                // Unsubscribing happens unconditionally, even when synchronization was never
                // enabled and so nothing was subscribed in Initialize.
                EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
                EventAggregator.Default.Unsubscribe<SynchronizingEvent, ISynchronizationContext>(OnDataSynchronizing);

                // Reading Repository here resolves it from the container if it was never used, and
                // throws if it cannot be resolved.
                if (this.Repository != null)
                {
                    // Check for the repository to see if it implements IDisposable.
                    if (this.Repository is IDisposable)
                        ((IDisposable)this.Repository).Dispose();
                }

                _repository = null;
                _parentEntities = null;
            }
        }

        public void Cancel()
        {
            // Only REST repositories can cancel. For other repositories this call does nothing.
            if (this.Repository is IRestRepository)
                ((IRestRepository)this.Repository).Cancel();
        }

        #endregion
    }
}
