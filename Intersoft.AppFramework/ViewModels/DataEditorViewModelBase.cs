namespace Intersoft.AppFramework.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using Crosslight;
    using Crosslight.Containers;
    using Crosslight.Data.EntityModel;
    using Crosslight.RestClient;
    using Crosslight.ViewModels;
    using ModelServices;
    using Models;
    using Services;
    using Container = global::Intersoft.AppFramework.Container;

    /// <summary>
    /// Defines the base view model for the CRUD-enabled editing screens (add/edit screens, for example).
    /// </summary>
    /// <typeparam name="TModel">The type of the model.</typeparam>
    /// <typeparam name="TRepository">The type of the repository.</typeparam>
    public abstract class DataEditorViewModelBase<TModel, TRepository> : EditorViewModelBase<TModel>
        where TModel : class, IEditableObject, new()
        where TRepository : class, ModelServices.IEditableEntityRepository<TModel>
    {
        private TRepository   _repository;
        private bool?         _enableDataSynchronization;
        private bool          _isDataLoading;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataEditorViewModelBase&lt;TModel, TRepository&gt;" /> class.
        /// </summary>
        public DataEditorViewModelBase()
        {
            CloseEditorOnSaveSucceed = true;
            SavingText = "Saving...";

            // The handler stays subscribed to the app-wide aggregator until Dispose unsubscribes
            // it.
            EventAggregator.Default.Subscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the item displayed in this editor is currently being loaded.
        /// </summary>
        /// <value>
        /// <c>true</c> if the item displayed in this editor is being loaded; otherwise, <c>false</c>.
        /// </value>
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
        /// Gets a value indicating whether the data synchronization is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if data synchronization is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool EnableDataSynchronization
        {
            get
            {
                // An explicit value set through the setter takes precedence. Only while it is
                // unset are the container's AppSettings consulted, and with neither present the
                // result is false.
                if (!_enableDataSynchronization.HasValue && AppFramework.Container.Current.CanResolve<AppSettings>())
                    return AppFramework.Container.Current.Resolve<AppSettings>().EnableDataSynchronization;

                return _enableDataSynchronization.GetValueOrDefault();
            }
            set { _enableDataSynchronization = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the refresh of the collection in the master list should be immediate or delayed after item changes occur.
        /// </summary>
        /// <value>
        /// <c>true</c> to postpone the refresh of the collection after item changes occur; <c>false</c>, otherwise.
        /// </value>
        public bool DelayedItemsSourceUpdate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the save operation should be retried at the next save attempt.
        /// This is usually necessary when, for example, local save fails, but remote save succeeds, so no need for a remote save re-attempt.
        /// </summary>
        private bool ShouldRetrySave { get; set; }

        /// <summary>
        /// Gets a value indicating whether the local data storage is enabled; indicating whether to retrieve the data from local database if the Internet connection is down.
        /// </summary>
        /// <value>
        /// <c>true</c> if local data storage is enabled; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsLocalDataStorageEnabled
        {
            // Any repository that implements ILocalEntityRepository counts as local storage. That
            // also makes RequiresInternetConnection false and suppresses the save indicator in
            // OnDataOperationStarting.
            get { return Repository is ILocalEntityRepository; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the editor screen can close when the data is saved successfully.
        /// </summary>
        /// <value>
        /// <c>true</c> if the editor screen should close on a successful save operation; otherwise, <c>false</c>.
        /// </value>
        public bool CloseEditorOnSaveSucceed { get; set; }

        /// <summary>
        /// Gets or sets the text to be displayed on the save indicator shown while saving. Default is "Saving...".
        /// </summary>
        public string SavingText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the changes in the related entity/entities should be automatically tracked.
        /// </summary>
        /// <value>
        /// <c>true</c> if the related entity/entities should be automatically tracked; otherwise, <c>false</c>.
        /// </value>
        public bool TrackRelatedEntityChanges { get; set; }

        /// <summary>
        /// Gets the repository model that provides the data.
        /// </summary>
        /// <value>The repository model that provides the data.</value>
        /// <exception cref="InvalidOperationException">The repository '{0}' cannot be resolved. Make sure it has been registered to the container.</exception>
        public virtual TRepository Repository
        {
            get
            {
                // The repository is resolved lazily on first access and cached after that. An
                // unregistered TRepository throws on every access until one is registered.
                if (_repository == null)
                {
                    if (AppFramework.Container.Current.CanResolve<TRepository>())
                        _repository = AppFramework.Container.Current.Resolve<TRepository>();
                    else
                        throw new InvalidOperationException("The repository '" + typeof(TRepository).FullName + "' cannot be resolved. Make sure it has been registered to the container.");
                }

                return _repository;
            }
        }

        /// <summary>
        /// Gets a value indicating whether an internet connection is required.
        /// </summary>
        /// <value><c>true</c> if internet connection is required; otherwise, <c>false</c>.</value>
        public virtual bool RequiresInternetConnection
        {
            get
            {
                if (IsLocalDataStorageEnabled)
                    return false;

                return AppFramework.Container.Current.CanResolve<AppSettings>() && AppFramework.Container.Current.Resolve<AppSettings>().RequiresInternetConnection;
            }
        }

		/// <summary>
		/// Initializes the new item.
		/// </summary>
		/// <param name="item">The entity item.</param>
		protected virtual void InitializeNewItem(TModel item)
		{
		}

		/// <summary>
		/// Called when the related entity property changed.
		/// </summary>
		/// <param name="relatedEntity">The entity.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnRelatedEntityPropertyChanged(IEntity relatedEntity, PropertyChangedEventArgs e)
		{
			IsDirty = true;
		}

		/// <summary>
		/// Called when an item property changes.
		/// </summary>
		/// <param name="e">The information about the property being changed.</param>
		protected override void OnItemPropertyChanged(PropertyChangedEventArgs e)
		{
			// Changes made while the item is initializing or loading are not user edits, so they
			// must not mark the editor dirty.
			if (IsInitializing || IsDataLoading)
				return;

			IsDirty = true;
		}

        /// <summary>
        /// Called when the data operation fails.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="action">The data request action.</param>
        protected virtual void OnDataOperationFailed(Exception exception, DataAction action)
        {
            if (RequiresInternetConnection)
                MobileService.Reachability.HideNetworkActivityIndicator();

            // Reachability failures show a short toast. A TaskCanceledException shows nothing at
            // all. Any other exception gets a modal message that includes the exception text.
            if (exception is HostUnreachableException)
            {
                if (RequiresInternetConnection)
                    ToastPresenter.Show("An internet connection is required to perform this operation.");
                else
                    ToastPresenter.Show(exception.Message);
            }
            else if (!(exception is TaskCanceledException))
            {
                if (action == DataAction.SaveChanges)
                    MessagePresenter.Show("Unable to save changes due to an error: " + exception.Message); // not localizable
                else
                    MessagePresenter.Show("Unable to perform data operation due to an error: " + exception.Message); // not localizable
            }

            // These are the same actions for which OnDataOperationStarting or
            // OnDataOperationCompleted show or hide the activity indicator, so the indicator is
            // hidden on both the success and failure paths.
            if (action == DataAction.SaveChanges || action == DataAction.Update)
                ActivityPresenter.Hide();
        }

        /// <summary>
        /// Called when the item is changed.
        /// </summary>
        /// <param name="item">The item.</param>
        protected override void OnDataChanged(TModel item)
        {
            var entity = this.Item as IEntity;

            if (entity != null)
                entity.UpdateProperties();

            base.OnDataChanged(item);
        }

        /// <summary>
        /// Called when a data operation has been completed.
        /// </summary>
        /// <param name="operationResult">The data operation result.</param>
        /// <param name="action">The data request action.</param>
        protected virtual void OnDataOperationCompleted(object operationResult, DataAction action)
        {
            if (RequiresInternetConnection)
                MobileService.Reachability.HideNetworkActivityIndicator();

            if (action == DataAction.SaveChanges || action == DataAction.Update)
            {
                ActivityPresenter.Hide();

                if (CloseEditorOnSaveSucceed)
                    NavigationService.Close(new NavigationResult(NavigationResultAction.CloseComplete));
            }
        }


        /// <summary>
        /// Called when a data operation is about to start.
        /// </summary>
        /// <param name="action">The action.</param>
        protected virtual void OnDataOperationStarting(DataAction action)
        {
            if (RequiresInternetConnection)
                MobileService.Reachability.ShowNetworkActivityIndicator();

            // A save to local storage is expected to be quick enough that no blocking indicator is
            // shown for it.
            if (!IsLocalDataStorageEnabled && action == DataAction.SaveChanges)
                ActivityPresenter.Show(SavingText);
        }

        /// <summary>
        /// Shows the error message.
        /// </summary>
        protected virtual void ShowErrorMessage()
        {
            if (Context.Platform.OperatingSystem != OSKind.WindowsPhonePlatform)
                MessagePresenter.Show(ErrorMessage);
        }

        /// <summary>
        /// Called when the item is begin edited.
        /// </summary>
        /// <param name="item">The current item.</param>
        protected virtual void OnItemBeginEdit(TModel item)
        {
        }

        /// <summary>
        /// Called when the item edit is ended.
        /// </summary>
        /// <param name="item">The current item.</param>
        protected virtual void OnItemEndEdit(TModel item)
        {
        }

        /// <summary>
        /// Called when the item edit is canceled.
        /// </summary>
        /// <param name="item">The current item.</param>
        protected virtual void OnItemCancelEdit(TModel item)
        {
        }

        /// <summary>
        /// Called when the item is changing.
        /// </summary>
        /// <param name="oldItem">The old item.</param>
        /// <param name="newItem">The new item.</param>
        protected override void OnItemChanging(TModel oldItem, TModel newItem)
        {
            // Handlers are moved from the old item's related objects to the new item's, so edits
            // made on a replaced item can no longer mark this editor dirty. This depends on
            // GetTrackableObjects returning the same instances both times it is called for an
            // item.
            if (oldItem != null && this.TrackRelatedEntityChanges)
            {
                var trackableObjects = GetTrackableObjects(oldItem);
                if (trackableObjects != null)
                {
                    foreach (var propertyValue in trackableObjects)
                    {
                        propertyValue.PropertyChanged -= this.RelatedEntity_PropertyChanged;
                    }
                }
            }

            if (newItem != null && this.TrackRelatedEntityChanges)
            {
                var trackableObjects = GetTrackableObjects(newItem);

                if (trackableObjects != null)
                {
                    foreach (var propertyValue in trackableObjects)
                    {
                        propertyValue.PropertyChanged += this.RelatedEntity_PropertyChanged;
                    }
                }
            }

            base.OnItemChanging(oldItem, newItem);
        }

        /// <summary>
        /// Called when this view is navigated to.
        /// </summary>
        public async override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Navigation data of another type is ignored, and whatever Item was already set is
            // kept.
            if (parameter.Data != null && parameter.Data is TModel)
            {
                Item = parameter.Data as TModel;
            }

            // With no item supplied, a new one is created through the repository and marked as
            // new, so a later save inserts it instead of updating it.
            if (this.Item == null)
            {
                this.Item = this.Repository.Create();

                InitializeNewItem(this.Item);

                this.IsNewItem = true;
            }

            // BeginEdit runs before the prerequisite load, so CancelEdit in ExecuteCancel can
            // still roll back changes that the load makes to the item.
            this.Item.BeginEdit();
            OnItemBeginEdit(Item);

            // Navigated is async void, so exceptions thrown by LoadPrerequisiteData are not
            // returned to the caller.
            await LoadPrerequisiteData();
        }

        /// <summary>
        /// Defines the method for a background job to load prerequisite data for this edit window. Such as insert/update
        /// 
        /// This method is automatically called when the edit screen is navigated to.
        /// </summary>
        protected virtual async Task LoadPrerequisiteData()
        {
        }

        /// <summary>
        /// Provides the execution logic for the <see cref="ViewModel.Cancel" /> method.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void ExecuteCancel(object parameter)
        {
            base.ExecuteCancel(parameter);

            this.Item.CancelEdit();
            OnItemCancelEdit(Item);
        }

        /// <summary>
        /// Executes the save command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override async void ExecuteSave(object parameter)
        {
            // Validation runs before the dirty check, so an unchanged item that is invalid still
            // shows the error message and stays open.
            Validate();

            if (HasErrors)
            {
                ShowErrorMessage();
                return;
            }

            if (IsDirty)
            {
                if (!ShouldRetrySave)
                {
                    // EndEdit, OnItemEndEdit and the Insert or Update are skipped when a save is
                    // retried: they already ran on the failed attempt, and repeating them would
                    // queue the same change a second time.
                    this.Item.EndEdit();
                    OnItemEndEdit(Item);

                    if (IsNewItem)
                    {
                        this.Repository.Insert(this.Item);

                        // Add the item here to the master list view model,
                        // because it needs to be part of the data response later when the response list does not contain an 'Add' request behavior.
                        if (!DelayedItemsSourceUpdate)
                            OnDataInserted(Item);
                    }
                    else
                    {
                        this.Repository.Update(this.Item);
                        if (!DelayedItemsSourceUpdate)
                            OnDataChanged(Item);
                    }
                }

                OnDataOperationStarting(DataAction.SaveChanges);

                try
                {
                    var result = await this.Repository.SaveChangesAsync();

                    // With DelayedItemsSourceUpdate set, the master list is told about the insert
                    // or change only after SaveChangesAsync returns without throwing. Otherwise it
                    // was told before the save, so a failed save leaves it already updated.
                    if (IsNewItem)
                    {
                        if (DelayedItemsSourceUpdate)
                            OnDataInserted(Item);
                    }
                    else
                    {
                        if (DelayedItemsSourceUpdate)
                            OnDataChanged(Item);
                    }

                    // A sync channel registered for TModel is preferred. The full
                    // SynchronizeDataAsync runs only when no such channel exists, and it is not
                    // awaited, so its result and any failure are not observed by this method.
                    if (EnableDataSynchronization)
                    {
                        var syncService = GetService<ISynchronizationService>();

                        if (syncService != null)
                        {
                            // start the synchronization channel
                            var channel = syncService.GetSynchronizationChannel(typeof(TModel));
                            if (channel != null)
                                channel.Start();
                            else
                                syncService.SynchronizeDataAsync(SynchronizeAction.SyncData, null);
                        }
                    }

                    // IsDirty is cleared only after the save and the sync start both succeed. Any
                    // exception thrown before this point leaves the editor dirty, so Save tries
                    // again instead of closing.
                    IsDirty = false;
                    ShouldRetrySave = false;
                    OnDataOperationCompleted(result, DataAction.SaveChanges);
                }
                catch (Exception exception)
                {
                    // Since this modification needs to be reverted, on a failed save attempt
                    // the local save operation should be 'retried'
                    ShouldRetrySave = true;

                    OnDataOperationFailed(exception, DataAction.SaveChanges);
                }
            }
            else
            {
                // If no changes were made close the editor.
                if (CloseEditorOnSaveSucceed)
                    NavigationService.Close(new NavigationResult(NavigationResultAction.CloseComplete));
            }
        }

        /// <summary>
        /// Called when the repository sync data is retrieved.
        /// </summary>
        /// <param name="result">The synchronization result.</param>
        protected virtual void OnDataSynchronized(ISynchronizationResult result)
        {
            // Only deleted entities of this editor's model type are considered. A null list and an
            // empty match are both ignored.
            var items = result.DeletedEntities != null ? result.DeletedEntities.OfType<TModel>() : null;

            if (items != null && items.Count() > 0)
                OnSyncDataRemoved(items);
        }

        /// <summary>
        /// Called when the data is either invalidated or removed.
        /// </summary>
        /// <param name="items">The items.</param>
        protected virtual void OnSyncDataRemoved(IEnumerable<TModel> items)
        {
            foreach (TModel item in items)
            {
                // Matching is by reference, so only the exact instance being edited triggers the
                // cancel. IsDirty is cleared first so the cancel is not treated as discarding the
                // user's unsaved edits.
                if (item == this.Item)
                {
                    IsDirty = false;
                    ExecuteCancel(null);
                    break;
                }
            }
        }

        /// <summary>
        /// Called when the view model is being disposed.
        /// </summary>
        /// <param name="isDisposing">A value indicating whether the object is currently disposing.</param>
        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);

            // Handlers attached in OnItemChanging are removed here. Otherwise the related objects
            // would keep holding references to this view model after it is disposed.
            if (this.TrackRelatedEntityChanges && this.Item != null)
            {
                var trackableObjects = GetTrackableObjects(Item);

                if (trackableObjects != null)
                {
                    foreach (var trackableObject in trackableObjects)
                    {
                        trackableObject.PropertyChanged -= this.RelatedEntity_PropertyChanged;
                    }
                }
            }

            EventAggregator.Default.Unsubscribe<SynchronizedEvent, ISynchronizationResult>(OnDataSynchronized);
        }

        /// <summary>
        /// Only public instance properties whose declared type is a class implementing
        /// INotifyPropertyChanged are picked up. Null values are skipped. Properties declared as
        /// object or as an interface type are not tracked.
        /// </summary>
        private List<INotifyPropertyChanged> GetTrackableObjects(object obj)
        {
            var propInfos = obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            var trackableObjects = new List<INotifyPropertyChanged>();

            foreach (var pi in propInfos.Where(o => o.PropertyType.IsClass && typeof(INotifyPropertyChanged).IsAssignableFrom(o.PropertyType)))
            {
                var pVal = pi.GetValue(obj, null);
                if (pVal != null)
                    trackableObjects.Add((INotifyPropertyChanged)pVal);
            }

            return trackableObjects;
        }

        private void RelatedEntity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Related objects that do not implement IEntity are still subscribed to, but their
            // notifications are ignored here.
            if (!this.IsDataLoading && sender is IEntity)
                OnRelatedEntityPropertyChanged((IEntity)sender, e);
        }
    }
}
