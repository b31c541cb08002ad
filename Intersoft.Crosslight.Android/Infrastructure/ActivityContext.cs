/*
 * Holds the per-activity state that Crosslight's Android layer keeps alongside an Android
 * Activity, and turns the activity's lifecycle, menu, back-key, permission and result callbacks
 * into navigation service and binding calls. The Context it wraps is cast to Activity, IActivity
 * or IFragmentActivity as each callback needs. Navigation starts in InitializeNavigation, and
 * modal results come back through OnActivityResult. That method uses either a stored one-shot
 * ModalCallback or the view model's NavigationService. A random Id ties this context to
 * NavigationService.PendingViewDismissal. The Id, ModalCallback and view model survive rotation
 * through a retained ViewState. Permission checks await a TaskCompletionSource that
 * OnRequestPermission completes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Intersoft.Crosslight.Containers;
using Intersoft.Crosslight.ViewModels;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;

namespace Intersoft.Crosslight.Android.Infrastructure
{
    internal class ActivityContext : ViewContext
    {
        /// <summary>
        /// Passed to ActivityCompat.RequestPermissions in CheckPermission.
        /// </summary>
        public static int RUNTIME_PERMISSION_REQUEST_CODE = 1024;
        private string id;
        private TaskCompletionSource<Dictionary<string, bool>> permissionTaskSource;
        private Action<object> modalCallback;
        private Stack<NavigationContext> navigationStack;
        private ActivityState state;

        public ActivityContext()
        {
            // The stack exists from construction, so NavigationStack is non-null unless it is
            // reassigned.
            this.NavigationStack = new Stack<NavigationContext>();
        }

        internal Activity Activity
        {
            get { return this.Context as Activity; }
        }

        internal IActivity IActivity
        {
            get { return this.Context as IActivity; }
        }

        internal IFragmentActivity IFragmentActivity
        {
            get { return this.Context as IFragmentActivity; }
        }

        internal string Id
        {
            get
            {
                // Lazily creates a 32-character GUID without dashes. If Id is set to null or
                // empty, the next read makes a fresh one.
                while (string.IsNullOrEmpty(id))
                    id = Guid.NewGuid().ToString().Replace("-", string.Empty);
                
                return id;
            }
            set { id = value; }
        }

        internal TaskCompletionSource<Dictionary<string, bool>> PermissionTaskSource
        {
            get { return permissionTaskSource; }
            set { permissionTaskSource = value; }
        }

        internal Action<object> ModalCallback
        {
            get { return modalCallback; }
            set { modalCallback = value; }
        }

        internal Stack<NavigationContext> NavigationStack
        {
            get { return navigationStack; }
            set { navigationStack = value; }
        }

        internal ActivityState State
        {
            get { return state; }
            set { state = value; }
        }

        #region Internal Virtual Methods

        internal override void InitializeNavigation()
        {
            base.InitializeNavigation();                   

            if (this.Activity != null && this.Activity.Intent != null)
            {
                // A missing flag means a normal push, and a missing caller id gives -1 for the
                // view context lookup.
                bool isModal = this.Activity.Intent.GetBooleanExtra(Constants.IsModalNavigationFlag, false);
                int callerId = this.Activity.Intent.GetIntExtra(Constants.CallerFlag, -1);
                IViewContext context = BindingManager.GetViewContext(callerId);
                INavigable navigable = context != null ? ((ISupportViewModel) context).ViewModel as INavigable : null;

                // When the caller's view model is an EmptyViewModel, this activity's own view
                // model is notified instead.
                if (navigable != null && this.Context != null &&
                    navigable.GetType() == typeof(EmptyViewModel))
                {
                    navigable = ((ISupportViewModel) this.Context).ViewModel as INavigable;
                }

                if (navigable != null)
                {
                    // Tells the caller's navigation service that this activity is now showing, as
                    // either a push or a modal presentation.
                    if (!isModal)
                        ((NavigationService) navigable.NavigationService).OnNavigationStarted(this.Activity);
                    else
                        ((NavigationService) navigable.NavigationService).OnModalNavigationStarted(this.Activity);
                }
            }
        }

        internal virtual bool OnBackPressed()
        {
            if (this.Activity != null)
            {
                // On the root view, the task is sent to the background rather than the activity
                // being finished.
                if (ActivityExtensions.IsRootView(this.Activity))
                    this.Activity.MoveTaskToBack(true);
                
                // Reports the back press as handled whenever an Activity exists.
                return true;
            }

            return false;
        }

        internal virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            if (this.Activity != null)
            {
                IActivity activity = this.IActivity;
                
                if (activity != null)
                {
                    // A MenuLayoutId of zero or less inflates no menu. The method returns true
                    // either way.
                    if (this.IActivity.MenuLayoutId > 0)
                    {
                        this.Activity.MenuInflater.Inflate(this.IActivity.MenuLayoutId, menu);
                        MenuCommandManager.Register(this.Context, menu);
                    }
                }
                
                return true;
            }

            return true;
        }

        internal virtual void OnDestroy()
        {
            State = ActivityState.Destroyed;

            // During a rotation the view model is kept, because OnRestoreNonConfigurationInstance
            // hands it to the new activity.
            if (!IsRotating)
                this.OnViewModelDisposed();

            // Bindings, view aliases and menu commands are released before the view-disposed
            // notification and the final Dispose.
            this.CoreContext.UnregisterBindings();
            this.CoreContext.ViewAlias.Clear();
            MenuCommandManager.Unregister(this.Context);

            this.OnViewDisposed();

            if (IDisposable != null)
                IDisposable.Dispose();
        }

        internal virtual void OnNewIntent(Intent intent)
        {
            try
            {
                // The intent goes to a push notification delegate only when one is registered in
                // the container. Any exception from resolving or handling it is swallowed.
                if (IocContainer.Current.CanResolve(typeof(IPushNotificationDelegate)))
                {
                    IPushNotificationDelegate notificationDelegate = IocContainer.Current.Resolve<IPushNotificationDelegate>();

                    if (notificationDelegate != null)
                        notificationDelegate.OnNotificationReceived(intent);
                }
            }
            catch
            { }
        }

        internal virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            if (this.Activity != null)
            {
                IActivity activity = this.IActivity;

                if (activity != null)
                {
                    int action = item.ItemId;

                    // The Home (up) item finishes the activity. The item is still passed to the
                    // menu commands when a menu layout exists.
                    if (action == global::Android.Resource.Id.Home)
                        this.Activity.Finish();

                    if (this.IActivity.MenuLayoutId > 0)
                    {
                        MenuCommandManager.ExecuteCommand(this.Context, item);
                        // Returns true only when a menu layout exists, so other items fall back to
                        // the caller's default handling.
                        return true;
                    }
                }
            }

            return false;
        }

        internal virtual void OnPause()
        {
            this.State = ActivityState.Paused;
        }

        internal virtual void OnRestart()
        {
            if (this.Activity != null)
            {
                // A view queued for dismissal while it was in the background is closed as soon as
                // it comes back.
                if (NavigationService.PendingViewDismissal.Contains(Id))
                {
                    NavigationService.PendingViewDismissal.Remove(Id);
                    this.Activity.Finish();
                }
            }
        }

        internal virtual void OnRestoreNonConfigurationInstance()
        {
            if (this.Activity != null)
            {
                if (this.IActivity != null)
                {
                    // Marks this context as rotated before restoring anything.
                    this.IsRotated = true;

                    ViewState state = this.Activity.LastNonConfigurationInstance as ViewState;

                    if (state != null)
                    {
                        // Restoring the earlier Id keeps this activity matched to entries in
                        // PendingViewDismissal.
                        this.Id = state.Id;

                        this.IActivity.SetViewModel(state.ViewModel);

                        ModalCallback = state.ModalCallback;
                    }
                }
            }
        }

        internal virtual void OnResume()
        {
            if (this.Activity != null)
            {
                State = ActivityState.Resumed;

                if (NavigationService.PendingViewDismissal.Contains(Id))
                {
                    NavigationService.PendingViewDismissal.Remove(Id);
                    this.Activity.Finish();
                }
            }
        }

        internal virtual void OnRotate()
        {
            if (this.Activity != null)
            {
                if (this.IActivity != null)
                {
                    // Runs the activity's restore step first, then disposes the retained
                    // ViewState, which has already been consumed.
                    this.IActivity.OnRestoreNonConfigurationInstance();

                    ViewState state = this.Activity.LastNonConfigurationInstance as ViewState;

                    if (state != null)
                        state.Dispose();
                }
            }
        }

        internal virtual void OnStop()
        {
            // Stop is recorded as Paused, just like OnPause.
            State = ActivityState.Paused;
        }

        internal virtual void OnViewDismissed(NavigationResult result)
        {
            if (this.Activity != null)
            {
                if (result.IsProgrammaticDismissed)
                {
                    // A programmatic dismissal finishes with no transition animation and sets no
                    // result.
                    this.Activity.OverridePendingTransition(0, 0);
                    this.Activity.Finish();
                    return;
                }

                // Returns Ok with a NavigationResultIntent, which the caller's OnActivityResult
                // reads as the navigation result.
                this.Activity.SetResult(Result.Ok, new NavigationResultIntent(result));
                this.Activity.Finish();
            }
        }

        internal virtual void OnViewDisposed()
        {
            if (this.IActivity != null)
                this.IActivity.OnViewDisposed();
        }

        internal virtual void OnViewModelDisposed()
        {
            if (this.IActivity != null)
                this.IActivity.OnViewModelDisposed();
        }

        internal virtual void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // Only a change to the Resources property is forwarded; other properties are ignored.
            if (e.PropertyName == "Resources")
            {
                if (this.IActivity != null)
                    this.IActivity.OnViewModelResourcesChanged();
            }
        }

        internal virtual void RelaunchActivity()
        {
            if (this.Activity != null)
            {
                Intent passIntent = this.Activity.BaseContext.PackageManager.GetLaunchIntentForPackage(this.Activity.BaseContext.PackageName);
                // ClearTop clears activities above an existing instance of the launch activity.
                // This one is then finished.
                passIntent.AddFlags(ActivityFlags.ClearTop);

                this.Activity.StartActivity(passIntent);
                this.Activity.Finish();
            }
        }

        internal virtual void StartModalActivity(Intent intent, int requestCode, Action<object> callback)
        {
            // The callback is stored before the activity starts, so OnActivityResult sends the
            // result to it instead of the navigation service.
            ModalCallback = callback;
            this.Activity.StartActivityForResult(intent, requestCode);
        }

        #endregion

        #region Runtime Permissions CheckPermission Request

        public async Task<Dictionary<string, bool>> CheckPermission(Activity activity, string[] permissions)
        {
            // Each call replaces the task source, so OnRequestPermission completes the most recent
            // check.
            this.PermissionTaskSource = new TaskCompletionSource<Dictionary<string, bool>>();

            Dictionary<string, bool> results = new Dictionary<string, bool>();            
            bool isRequested = false;

            // Stops at the first permission that is not granted. The whole array is then
            // requested, and the result comes later through OnRequestPermission.
            foreach (string p in permissions)
            {
                if (ContextCompat.CheckSelfPermission(activity, p) != Permission.Granted)
                {
                    isRequested = true;
                    break;
                }
                    
                // Duplicate permission names are recorded once. An empty array completes at once
                // with an empty dictionary.
                if (!results.ContainsKey(p))
                    results.Add(p, true);
            }
            
            if (isRequested)            
                ActivityCompat.RequestPermissions(activity, permissions, RUNTIME_PERMISSION_REQUEST_CODE);
            else
                this.PermissionTaskSource.TrySetResult(results);
            
            // When a request was made, this await lasts until OnRequestPermission supplies the
            // results.
            Dictionary<string, bool> response = await this.PermissionTaskSource.Task;

            return response;
        }

        public void OnRequestPermission(Dictionary<string, bool> results)
        {
            try
            {
                // Errors while completing the task are swallowed.
                this.PermissionTaskSource.TrySetResult(results);
            }
            catch
            { }
        }

        #endregion

        #region Internal Methods

        private void OnActivityResult(INavigable navigable, Result resultCode, Intent data)
        {
            NavigationService navigationService = navigable.NavigationService as NavigationService;

            if (navigationService != null)
            {
                // Any result other than Ok, such as the user backing out, is reported as a Cancel.
                if (resultCode != Result.Ok)
                {
                    navigationService.OnModalNavigationFinished(new NavigationResult(NavigationResultAction.Cancel));
                    return;
                }

                // The static ModalNavigationResult is used unless the returned data is a
                // NavigationResultIntent. If both are null, nothing is reported.
                NavigationResult result = NavigationService.ModalNavigationResult;
                NavigationResultIntent resultIntent = data as NavigationResultIntent;

                if (resultIntent != null)
                    result = resultIntent.Result;

                if (result != null)
                    navigationService.OnModalNavigationFinished(result);
            }
        }

        internal virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (this.ModalCallback == null)
            {
                // Without a stored callback, only request code 1100 is handled. Other codes are
                // ignored.
                if (this.Context != null && requestCode == 1100)
                {
                    INavigable navigable = ((ISupportViewModel) this.Context).ViewModel as INavigable;
                    
                    // When a fragment is hosted, its view model replaces the activity's own.
                    if (this.IFragmentActivity != null && this.IFragmentActivity.Fragment != null)
                        navigable = ((ISupportViewModel) this.IFragmentActivity.Fragment).ViewModel as INavigable;

                    if (navigable != null)
                        OnActivityResult(navigable, resultCode, data);

                    // A hosted master-detail (a tablet's split) reports it to its detail's view model too, which may have
                    // opened the modal.
                    IMasterDetailFragment masterDetail = this.IFragmentActivity != null ? this.IFragmentActivity.Fragment as IMasterDetailFragment : null;
                    INavigable detail = masterDetail != null && masterDetail.DetailFragment != null ? masterDetail.DetailFragment.ViewModel as INavigable : null;
                    if (detail != null && detail != navigable)
                        OnActivityResult(detail, resultCode, data);

                    // Cleared after reporting, so a later modal does not reuse this result.
                    NavigationService.ModalNavigationResult = null;
                }
            }
            else if (this.Activity != null)
            {
                // With no result data, the activity's own intent carries the request code to the
                // callback.
                if (data == null)
                    data = this.Activity.Intent;

                data.PutExtra(Constants.RequestCode, requestCode);

                Action<object> modalNavigationCallback = ModalCallback;
                // The callback is cleared before it runs, so it fires once, and it may store a new
                // callback by starting another modal.
                ModalCallback = null;

                modalNavigationCallback(data);
            }
        }

        #endregion
    }
}
