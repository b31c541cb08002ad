using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// The default dialog presenter implementation that manages DialogFragments.
    /// </summary>
    public class DialogPresenter : PresenterBase, IDialogPresenter
    {
        #region Private Properties

        private static Stack<DialogData> _dialogStack; // the app's open dialogs, which the dialog activity reads back through its own presenter
        private object _owner;
        /// <summary>
        /// Timestamp of the last accepted Show call, not of a dismissal. It is used to throttle
        /// rapid repeated calls.
        /// </summary>
        private DateTime? _lastDismisalTime = null;

        #endregion

        /// <summary>
        /// Created lazily. The top of the stack is the most recently shown dialog.
        /// </summary>
        internal Stack<DialogData> DialogStack
        {
            get
            {
                if (_dialogStack == null)
                {
                    _dialogStack = new Stack<DialogData>();
                }
                return _dialogStack;
            }
        }

        private object Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        private DateTime? LastDismissalTime
        {
            get { return _lastDismisalTime; }
            set { _lastDismisalTime = value; }
        }

        /// <summary>
        /// Only dismissed entries on top are removed. Dismissed entries below a live one stay until
        /// everything above them has been popped.
        /// </summary>
        private void CleanDialogStack()
        {
            // clean dialog stack initially, because if previous dialog is dismissed abruptly 
            // user navigates back without actually closing the dialog but dialog is removed
            while (this.DialogStack.Count > 0 && this.DialogStack.Peek().IsDismissed)
            {
                this.DialogStack.Pop();
            }
        }

        internal DialogData GetCurrentDialogData()
        {
            if (DialogStack.Count > 0)
                return this.DialogStack.Peek();
            return null;
        }

        /// <summary>
        /// Dismisses the topmost dialog.
        /// </summary>
        public void Dismiss()
        {
            // Entries are popped on the UI thread so they stay in order with the pushes made in
            // Show.
            ServiceProvider.GetService<IViewService>().RunOnUIThread(delegate
            {
                CleanDialogStack();

                if (this.DialogStack.Count > 0)
                {
                    // The entry is removed before its presenter is dismissed. If ContentPresenter
                    // is null, the entry is dropped without closing anything.
                    DialogData dialogData = this.DialogStack.Pop();
                    if (dialogData != null)
                    {
                        if (dialogData.ContentPresenter != null)
                            dialogData.ContentPresenter.Dismiss();
                    }
                }
            });
        }

        /// <summary>
        /// Sets the owner view context.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public void SetOwner(object owner)
        {
            Owner = owner;
        }

        /// <summary>
        /// Shows the dialog based on the ViewModel specified by the type parameter.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the ViewModel to show in dialog.</typeparam>
        /// <param name="callback">The callback which will be run when dialog is dismissed.</param>
        public void Show<TViewModel>(Action<DialogResult> callback) where TViewModel : class, IViewModel
        {
            this.Show<TViewModel>((DialogOptions)null, callback);
        }

        /// <summary>
        /// Shows the dialog based on the ViewModel specified by the type parameter.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the ViewModel to show in dialog.</typeparam>
        /// <param name="parameter">The parameter object for inter-ViewModel data transfer.</param>
        /// <param name="dialogOptions">The dialog options.</param>
        /// <param name="callback">The callback which will be run when dialog is dismissed.</param>
        public void Show<TViewModel>(NavigationParameter parameter, DialogOptions dialogOptions = null, Action<DialogResult> callback = null) where TViewModel : class, IViewModel
        {
            NavigationTarget target = new NavigationTarget(typeof(TViewModel), parameter);
            this.Show(target, dialogOptions, callback);
        }

        /// <summary>
        /// Shows the dialog based on the ViewModel specified by the type parameter.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the ViewModel to show in dialog.</typeparam>
        /// <param name="dialogOptions">The dialog options.</param>
        /// <param name="callback">The callback which will be run when dialog is dismissed.</param>
        public void Show<TViewModel>(DialogOptions dialogOptions = null, Action<DialogResult> callback = null) where TViewModel : class, IViewModel
        {
            NavigationParameter parameter = new NavigationParameter();
            this.Show<TViewModel>(parameter, dialogOptions, callback);
        }

        /// <summary>
        /// Shows the dialog based on the ViewModel specified by the type parameter.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the ViewModel to show in dialog.</typeparam>
        /// <param name="targetName">The target name, which will be passed as additional parameter to the constructor of the ViewModel.</param>
        /// <param name="dialogOptions">The dialog options.</param>
        /// <param name="callback">The callback which will be run when dialog is dismissed.</param>
        public void Show<TViewModel>(string targetName, DialogOptions dialogOptions = null, Action<DialogResult> callback = null) where TViewModel : class, IViewModel
        {
            NavigationTarget target = new NavigationTarget(typeof(TViewModel), targetName);
            this.Show(target, dialogOptions, callback);
        }

        /// <summary>
        /// Shows the specified target navigation.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="dialogOptions">The dialog options.</param>
        /// <param name="callback">The callback.</param>
        public void Show(NavigationTarget target, DialogOptions dialogOptions = null, Action<DialogResult> callback = null)
        {
            this.Show(null, target, dialogOptions, callback);
        }

        #region Dialog Management

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="target">The target.</param>
        /// <param name="dialogOptions">The dialog options.</param>
        /// <param name="callback">The callback.</param>
        public void Show(Context context, NavigationTarget target, DialogOptions dialogOptions = null, Action<DialogResult> callback = null)
        {
            // workaround to prevent problems with rapid calls to fragment dialog managers,
            // always take earliest click and ignore the rest
            DateTime now = DateTime.Now;
            // A call within 700 ms of the previously accepted call is silently ignored, with no
            // callback. For example, calls at t=0 and t=500 ms open one dialog, while a call at
            // t=800 ms opens another.
            if (this.LastDismissalTime != null && (now - this.LastDismissalTime.Value).TotalMilliseconds < 700)
                return;

            // The timestamp is updated before the target is validated, so a call with a null
            // target still blocks the next 700 ms.
            this.LastDismissalTime = now;

            // Missing options default to a dialog with no buttons.
            if (dialogOptions == null)
                dialogOptions = new DialogOptions(DialogButton.None);

            CleanDialogStack();

            IViewService viewService = ServiceProvider.GetService<IViewService>();
            if (viewService != null)
            {
                viewService.RunOnUIThread(delegate
                {
                    if (target == null)
                        return;

                    // Activities are excluded, so only a fragment view is found. If no matching
                    // view exists, nothing is pushed and the call does nothing.
                    Type viewType = AndroidUtility.FindViewContextType(target, new Type[] { typeof(Activity) }, true);
                    if (viewType != null)
                    {
                        DialogData dialogData = new DialogData()
                        {
                            DialogFragment = Activator.CreateInstance(viewType) as IFragment,
                            DialogViewModel = Activator.CreateInstance(target.Type) as IViewModel,
                            DialogOptions = dialogOptions,
                            Sender = Owner as INavigable,
                            NavigationTarget = target,
                            DismissCallback = callback
                        };

                        // The entry is pushed before the context is checked. If no activity
                        // context is found, it stays on the stack without a dialog being shown.
                        this.DialogStack.Push(dialogData);

                        if (context == null)
                            context = this.DispatchContext(Owner);

                        if (context != null)
                        {
                            Activity topActivity = context as Activity;
                            if (topActivity != null)
                            {
                                // A fragment that specifies no presenter type is hosted in
                                // DialogActivity.
                                Type presenterType = dialogData.DialogFragment.DialogPresenterType;
                                if (presenterType == null)
                                    presenterType = typeof(DialogActivity);

                                IContentPresenter settingProvider = Activator.CreateInstance(presenterType) as IContentPresenter;
                                if (settingProvider != null)
                                {
                                    // The fragment's settings callback runs before the settings
                                    // are stored, so its changes affect the enter transition
                                    // chosen below.
                                    Action<IContentPresenterSettings> callback1 = dialogData.DialogFragment.DialogPresenterSettingsCallback;
                                    if (callback1 != null)
                                    {
                                        callback1(settingProvider.Settings);
                                    }

                                    // DialogSettings is assigned only when the presenter
                                    // implements IContentPresenter. Otherwise it may still be null
                                    // when the transition switch below reads it.
                                    dialogData.DialogSettings = settingProvider.Settings;
                                }

                                Intent intent = new Intent(context, presenterType);
                                // This flag marks the started activity as dialog navigation, not a
                                // normal screen.
                                intent.PutExtra(Constants.IsDialogNavigationFlag, true);

                                // Request code 1101 identifies this dialog's result when it
                                // returns to the top activity.
                                topActivity.StartActivityForResult(intent, 1101);

                                switch (dialogData.DialogSettings.EnterTransition)
                                {
                                    case TransitionMode.Custom:
                                        // An exit animation of -1 is passed for every mode, so
                                        // only the enter animation is chosen.
                                        topActivity.OverridePendingTransition(dialogData.DialogSettings.CustomEnterTransition, -1);
                                        break;
                                    case TransitionMode.SlideRight:
                                        topActivity.OverridePendingTransition(Resource.Animation.dialog_slide_in_right, -1);
                                        break;
                                    case TransitionMode.SlideLeft:
                                        topActivity.OverridePendingTransition(Resource.Animation.dialog_slide_in_left, -1);
                                        break;
                                    case TransitionMode.PushIn:
                                        topActivity.OverridePendingTransition(Resource.Animation.dialog_push_in_up, -1);
                                        break;
                                    case TransitionMode.PushOut:
                                        topActivity.OverridePendingTransition(Resource.Animation.dialog_push_in_down, -1);
                                        break;
                                    // Any unlisted mode, including the default, uses the fade
                                    // animation.
                                    default:
                                        topActivity.OverridePendingTransition(Resource.Animation.dialog_fade_out, -1);
                                        break;
                                }
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// A plain message is forwarded to the message presenter with the same owner, so it appears
        /// in this dialog's context.
        /// </summary>
        void IPresenter.Show(string message)
        {
            IPresenterService presenterService = ServiceProvider.GetService<IPresenterService>();
            if (presenterService != null)
            {
                IMessagePresenter presenter = presenterService.GetPresenter<IMessagePresenter>();
                if (presenter != null)
                {
                    presenter.SetOwner(Owner);
                    presenter.Show(message);
                }
            }
        }

        #endregion
    }
}
