using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.ViewModels;

namespace Intersoft.AppFramework.ViewModels
{
    /// <summary>
    /// Provides a base implementation for executing a data operation within a
    /// specified repository helper instance.
    /// </summary>
    /// <typeparam name="TModel">The type of the model entity.</typeparam>
    /// <typeparam name="TRepository">The type of the repository.</typeparam>
    public class DataDetailViewModelBase<TModel, TRepository> : EditableDetailViewModelBase<TModel>
        where TModel : class, new()
        where TRepository : class, IEditableEntityRepository<TModel>
    {
        /// <summary>
        /// Resolved lazily from the container on first access to Repository and then reused for the
        /// life of this view model.
        /// </summary>
        private TRepository _repository;

        /// <summary>
        /// Initializes a new instance of the <see cref="DataDetailViewModelBase&lt;TModel, TRepository&gt;"/> class.
        /// </summary>
        public DataDetailViewModelBase()
            : base()
        {
            // CanExecuteClose always returns true here, so the command is enabled unless a derived
            // class overrides it.
            CloseCommand = new DelegateCommand(ExecuteClose, CanExecuteClose);
        }
        /// <summary>
        /// Gets a value indicating whether the local data storage feature is enabled for this data element type.
        /// </summary>
        /// <value><c>true</c> if the local data storage feature is enabled for this data element type; otherwise, <c>false</c>.</value>
        public virtual bool IsLocalDataStorageEnabled
        {
            get
            {
                // Local storage is keyed off the repository type alone, so reading this property
                // resolves the repository and throws if it is not registered.
                return Repository is ILocalEntityRepository;
            }
        }

        /// <summary>
        /// Gets the command that initiates the close operation.
        /// </summary>
        /// <value>The command that initiates the close operation.</value>
        public DelegateCommand CloseCommand { get; set; }


        /// <summary>
        /// Gets the repository used to provide the operation capability.
        /// </summary>
        /// <value>The repository used to provide the operation capability.</value>
        public virtual TRepository Repository
        {
            get
            {
                if (_repository == null)
                {
                    // Throws rather than returning null so that a missing registration surfaces at
                    // first use instead of as a null reference later.
                    if (Container.Current.CanResolve<TRepository>())
                        _repository = Container.Current.Resolve<TRepository>();
                    else
                        throw new InvalidOperationException("The repository '" + typeof(TRepository).FullName + "' cannot be resolved. Make sure it has been registered to the container.");
                }
                return _repository;
            }
        }
        /// <summary>
        /// Gets a value indicating whether this instance requires an internet connection.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance requires an internet connection; otherwise, <c>false</c>.
        /// </value>
        public virtual bool RequiresInternetConnection
        {
            get
            {
                // A local repository never requires a connection, whatever AppSettings says;
                // without AppSettings registered the answer is also false.
                if (IsLocalDataStorageEnabled) return false;
                return Container.Current.CanResolve<AppSettings>() && Container.Current.Resolve<AppSettings>().RequiresInternetConnection;
            }
        }

        /// <summary>
        /// Determines whether this instance can execute close.
        /// </summary>
        /// <param name="parameter">The execute logic parameter.</param>
        /// <returns>
        /// 	<c>true</c> if this instance can execute close; otherwise, <c>false</c>.
        /// </returns>
        protected virtual bool CanExecuteClose(object parameter)
        {
            return true;
        }
        /// <summary>
        /// Executes the close operation logic.
        /// </summary>
        /// <param name="parameter">The execution logic parameter.</param>
        protected virtual void ExecuteClose(object parameter)
        {
            NavigationService.Close();
        }

        /// <summary>
        /// Triggered when the view associated with this ViewModel was navigated into.
        /// </summary>
        /// <param name="parameter">Navigation parameter.</param>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // A null navigation parameter leaves any existing Item untouched; data of another type
            // sets Item to null through the "as" cast.
            if (parameter.Data != null)
                Item = parameter.Data as TModel;
        }

        /// <summary>
        /// Executes the delete logic.
        /// </summary>
        /// <param name="parameter">The execution logic parameter.</param>
        protected override async void ExecuteDelete(object parameter)
        {
            var modelItems = new List<TModel>();
            // Accepts either a single model or a sequence of models; any other parameter,
            // including null, makes modelItems empty and the delete does nothing.
            if (parameter is TModel)
                modelItems.Add((TModel)parameter);
            else if (parameter is IEnumerable<TModel>)
                modelItems.AddRange((IEnumerable<TModel>)parameter);

            if (modelItems.Count > 0)
            {
                // The delete is only staged in the repository here; it reaches the store when
                // SaveDataAsync saves the changes.
                Repository.Delete(modelItems);
                if (await SaveDataAsync(DataAction.Delete))
                {
                    // The published event carries modelItems, so subscribers are told about
                    // every item that was deleted.
                    EventAggregator.Default.Publish<DataRemovedEvent<TModel>, IEnumerable<TModel>>(modelItems.AsEnumerable());

                    // Closing happens only after a successful save, so a failed delete keeps the
                    // view open.
                    ExecuteClose(parameter);
                }
                else
                    Repository.RejectChanges(modelItems);
            }
        }



        /// <summary>
        /// Occurs when the data operation starts.
        /// </summary>
        /// <param name="action">The action that triggered the operation.</param>
		protected virtual void OnDataOperationStarting(DataAction action)
        {
            // Starting and completing or failing must show and hide the indicator under the same
            // condition, or the indicator can stay visible.
            if (RequiresInternetConnection)
                MobileService.Reachability.ShowNetworkActivityIndicator();
        }
        /// <summary>
        /// Occurs when the data operation completes.
        /// </summary>
        /// <param name="action">The action that triggers the operation.</param>
        protected virtual void OnDataOperationCompleted(object operationResult, DataAction action)
        {
            if (RequiresInternetConnection)
                MobileService.Reachability.HideNetworkActivityIndicator();

            // The toast appears only for remote saves or updates; a delete completes silently and
            // relies on the view closing.
            if (!IsLocalDataStorageEnabled)
                // Display message only for non-local data storage operation
            {
                if (action == DataAction.SaveChanges ||
                    action == DataAction.Update)
                    ToastPresenter.Show("Changes saved", 2d);
            }
        }

        /// <summary>
        /// Occurs when the data operation has failed.
        /// </summary>
        /// <param name="exception">The exception that was encountered when the operation has failed.</param>
        /// <param name="action">The action that triggers the operation.</param>
		protected virtual void OnDataOperationFailed(Exception exception, DataAction action)
        {
            if (RequiresInternetConnection)
                MobileService.Reachability.HideNetworkActivityIndicator();

            // Unreachable-host errors produce a short toast, and cancelled tasks produce no
            // message at all; any other exception opens a message dialog.
            if (exception is HostUnreachableException)
            {
                if (RequiresInternetConnection)
                    ToastPresenter.Show("An internet connection is required to perform this operation.");
                else
                    ToastPresenter.Show(exception.Message);
            }
            else if (!(exception is TaskCanceledException))
                MessagePresenter.Show("Unable to perform data operation due to an error: " + exception.Message);
        }

        /// <summary>
        /// Saves the repository local changes into the underlying data store.
        /// </summary>
        /// <param name="triggerAction">The action that triggers the operation, default is SaveChanges.</param>
		/// <returns>true if the operation was successful, otherwise false.</returns>
        protected virtual async Task<bool> SaveDataAsync(DataAction triggerAction = DataAction.SaveChanges)
        {
            OnDataOperationStarting(triggerAction);

            try
            {
                // Every failure from the save is caught and reported through
                // OnDataOperationFailed, so callers see only the boolean result.
                var result = await Repository.SaveChangesAsync();
                OnDataOperationCompleted(result, triggerAction);
                return true;
            }
            catch (Exception ex)
            {
                OnDataOperationFailed(ex, triggerAction);
                return false;
            }
        }
    }
}
