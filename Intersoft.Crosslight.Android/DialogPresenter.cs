/*
 * Shows view models as dialogs. Each request becomes a DialogData record, which is pushed on a
 * static stack before a separate presenter activity is started for result. Every Show overload
 * funnels into the Show that takes a context, which defaults the options to OK and Cancel and does
 * its work on the UI thread. Dismiss pops the top record and closes its content presenter. Both
 * Show and Dismiss first discard records already marked dismissed, and GetCurrentDialogData
 * returns the top record without removing it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Intersoft.Crosslight.Android
{
  /// <summary>
  /// Provides a reusable <see cref="IDialogPresenter" /> that is an adapter for the <see cref="IPresenterService" />.
  /// </summary>
  public class DialogPresenter : PresenterBase, IDialogPresenter, IPresenter
  {
    private static Stack<DialogData> dialogStack; // the app's open dialogs, which the dialog activity reads back through its own presenter
    /// <summary>
    /// Set by SetOwner. When it is an INavigable it becomes the dialog's Sender, it supplies the
    /// context when none is passed in, and it is handed to message presenters as their owner.
    /// </summary>
    private object owner;

    /// <summary>
    /// Created on first access and shared by every instance, because the backing field is static.
    /// </summary>
    internal Stack<DialogData> DialogStack
    {
      get
      {
        if (dialogStack == null)
          dialogStack = new Stack<DialogData> ();

        return dialogStack;
      }
    }

    public void SetOwner (object owner)
    {
      this.owner = owner;
    }

    public void Show<TViewModel> (Action<DialogResult> callback) where TViewModel : class, IViewModel
    {
      // The cast makes the compiler pick the DialogOptions overload; a bare null would be
      // ambiguous with the NavigationParameter and string overloads.
      Show<TViewModel> ((DialogOptions) null, callback);
    }

    public void Show<TViewModel> (NavigationParameter parameter, DialogOptions dialogOptions = null, Action<DialogResult> callback = null) where TViewModel : class, IViewModel
    {
      NavigationTarget target = new NavigationTarget (typeof (TViewModel), parameter);

      Show (target, dialogOptions, callback);
    }

    public void Show<TViewModel> (DialogOptions dialogOptions = null, Action<DialogResult> callback = null) where TViewModel : class, IViewModel
    {
      // An empty parameter, so the target is built by the overload that takes a
      // NavigationParameter.
      var parameter = new NavigationParameter ();

      Show<TViewModel> (parameter, dialogOptions, callback);
    }

    public void Show<TViewModel> (string targetName, DialogOptions dialogOptions = null, Action<DialogResult> callback = null) where TViewModel : class, IViewModel
    {
      NavigationTarget target = new NavigationTarget (typeof (TViewModel), targetName);

      Show (target, dialogOptions, callback);
    }

    public void Show (NavigationTarget target, DialogOptions dialogOptions = null, Action<DialogResult> callback = null)
    {
      // A null context makes the full overload resolve one from the owner.
      Show (null, target, dialogOptions, callback);
    }

    public void Show (Context context, NavigationTarget target, DialogOptions dialogOptions = null, Action<DialogResult> callback = null)
    {
      if (dialogOptions == null)
        dialogOptions = new DialogOptions (DialogButton.OK | DialogButton.Cancel);

      // Removes dismissed records from the top before a new record goes on.
      CleanDialogStack ();

      IViewService viewService = ServiceProvider.GetService<IViewService> ();
      // If no view service is registered, nothing is shown and the callback is never called.
      if (viewService != null)
        viewService.RunOnUIThread (() =>
          {
            // Checked inside the UI-thread action, so a null target simply returns after being
            // scheduled.
            if (target == null)
              return;

            // Finds the view type that is registered for the target and derives from Activity; if
            // none is found, no record is pushed and nothing is shown.
            Type viewContext = AndroidUtility.FindViewContextType (target, new Type[] { typeof (Activity) }, true);
            if (viewContext != null)
            {
              // The view and the view model are both created through their parameterless
              // constructors; each as cast yields null when the created type lacks the interface.
              DialogData dialogData = new DialogData {
                DialogFragment = Activator.CreateInstance (viewContext) as IFragment,
                DialogViewModel = Activator.CreateInstance (target.Type) as IViewModel,
                DialogOptions = dialogOptions,
                Sender = owner as INavigable,
                NavigationTarget = target,
                DismissCallback = callback,
              };

              // Pushed before the activity starts, so the record is the top of the stack when the
              // dialog activity looks for the current dialog.
              DialogStack.Push (dialogData);

              // Resolved from the owner when no context was given. A context that isn't an
              // Activity shows nothing, but the pushed record stays on the stack.
              if (context == null)
                context = DispatchContext (owner);

              if (context != null)
              {
                Activity activity = context as Activity;
                if (activity != null)
                {
                  // The view can name its own presenter activity type; DialogActivity is used
                  // otherwise.
                  Type dialogPresenterType = dialogData.DialogFragment.DialogPresenterType;
                  if (dialogPresenterType == null)
                    dialogPresenterType = typeof (DialogActivity);

                  // This instance is never shown. It exists only so the view's settings callback
                  // can configure its Settings, which are then stored on the record; Android
                  // creates a separate instance from the intent below.
                  IContentPresenter contentPresenter = Activator.CreateInstance (dialogPresenterType) as IContentPresenter;
                  if (contentPresenter != null)
                  {
                    var settingsCallback = dialogData.DialogFragment.DialogPresenterSettingsCallback;
                    if (settingsCallback != null)
                      settingsCallback (contentPresenter.Settings);

                    dialogData.DialogSettings = contentPresenter.Settings;
                  }

                  Intent intent = new Intent (context, dialogPresenterType);
                  intent.PutExtra (Constants.IsDialogNavigationFlag, true);

                  // 1101 is the request code that comes back with the result to this activity.
                  activity.StartActivityForResult (intent, 1101);

                  TransitionMode transitionMode = dialogData.DialogSettings.EnterTransition;
                  // Chooses the enter animation from the dialog settings; any mode not listed gets
                  // the fade resource.
                  switch (transitionMode)
                  {
                    case TransitionMode.Custom:
                      activity.OverridePendingTransition (dialogData.DialogSettings.CustomEnterTransition, -1);
                      break;
                    // The mapping crosses: SlideLeft uses the slide-in-right resource and
                    // SlideRight uses slide-in-left.
                    case TransitionMode.SlideLeft:
                      activity.OverridePendingTransition (Resource.Animation.dialog_slide_in_right, -1);
                      break;
                    case TransitionMode.SlideRight:
                      activity.OverridePendingTransition (Resource.Animation.dialog_slide_in_left, -1);
                      break;
                    case TransitionMode.SlideUp:
                      activity.OverridePendingTransition (Resource.Animation.dialog_push_in_up, -1);
                      break;
                    case TransitionMode.SlideDown:
                      activity.OverridePendingTransition (Resource.Animation.dialog_push_in_down, -1);
                      break;
                    default:
                      activity.OverridePendingTransition (Resource.Animation.dialog_fade_out, -1);
                      break;
                  }
                }
              }
            }
          });
    }
    
    public void Dismiss ()
    {
      // Discards records that are already dismissed first, so the pop below reaches the dialog
      // that is still open.
      CleanDialogStack ();

      var count = DialogStack.Count;
      if (count > 0)
      {
        DialogData dialogData = DialogStack.Pop ();
        // A record without a ContentPresenter is still popped, but nothing is closed.
        if (dialogData != null)
        {
          if (dialogData.ContentPresenter != null)
            dialogData.ContentPresenter.Dismiss ();
        }
      }
    }

    internal DialogData GetCurrentDialogData ()
    {
      // Returns null when the stack is empty; otherwise the newest record, which stays on the
      // stack.
      return DialogStack.Count > 0 ? DialogStack.Peek () : null;
    }

    /// <summary>
    /// Pops only from the top and stops at the first record not yet dismissed, so dismissed records
    /// beneath an open one stay until that one is gone.
    /// </summary>
    private void CleanDialogStack ()
    {
      var stack = DialogStack;
      while (stack.Count > 0)
      {
        var dialogData = stack.Peek ();
        if (dialogData.IsDismissed)
        {
          stack.Pop ();
          continue;
        }

        break;
      }
    }

    #region IPresenter Members

    /// <summary>
    /// Sends the message to the registered IMessagePresenter under this presenter's owner; if
    /// either service is missing, the message is dropped.
    /// </summary>
    void IPresenter.Show (string message)
    {
      IPresenterService presenterService = ServiceProvider.GetService<IPresenterService> ();
      if (presenterService != null)
      {
        IMessagePresenter alertPresenter = presenterService.GetPresenter<IMessagePresenter> ();
        if (alertPresenter != null)
        {
          alertPresenter.SetOwner (owner);
          alertPresenter.Show (message);
        }
      }
    }

    #endregion // IPresenter Members
  }
}
