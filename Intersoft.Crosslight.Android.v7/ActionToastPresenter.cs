/*
 * Shows a message as a Material snackbar, with an optional action button, inside the coordinator
 * layout of the fragment that hosts the owner. SetOwner stores the owner, and every Show overload
 * funnels into the five-argument one. That overload works on the UI thread. It resolves a context
 * from the owner and takes the current fragment of a fragment activity. In a master-detail
 * fragment it narrows to the pane whose view model is the owner, then builds the snackbar.
 * ClickListener relays a tap on the action to the callback together with the stored parameter.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Views;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Provides backend logic to display toast with action on Android platform.
    /// </summary>
    public class ActionToastPresenter : PresenterBase, IActionToastPresenter
    {
        #region Private properties

        /// <summary>
        /// Written only inside the UI-thread delegate, so it holds the context of the most recent
        /// Show call.
        /// </summary>
        private Context _context;
        private object _owner;

        #endregion

        private Context Context
        {
            get { return _context; }
            set { _context = value; }
        }

        private object Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }
        
        /// <summary>
        /// Sets the owner (context) for the presenter's view.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public void SetOwner(object owner)
        {
            Owner = owner;
        }
        
        /// <summary>
        /// Shows the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Show(string message)
        {
            // The default display time is 3000, which selects the long snackbar length further
            // down.
            this.Show(message, new ToastSettings { DisplayDuration = 3000 });
        }

        /// <summary>
        /// Shows the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="settings">The settings.</param>
        public void Show(string message, ToastSettings settings)
        {
            this.Show(message, settings, "", null, null);
        }

        /// <summary>
        /// Shows the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="settings">The settings.</param>
        /// <param name="action">The action.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="callback">The callback.</param>
        public void Show(string message, ToastSettings settings, string action, object parameter, Action<object> callback)
        {
            // Resolving the context and showing the snackbar both run on the UI thread, so Show
            // may be called from any thread.
            ServiceProvider.GetService<IViewService>().RunOnUIThread(delegate
            {
                try
                {
                    this.Context = DispatchContext(Owner);
                }
                catch
                {
                    // If the owner cannot be turned into a context, the owner itself is replaced
                    // with the application context. Later calls and the view-model comparisons
                    // below then use that object.
                    Owner = AndroidUtility.GetApplicationContext();
                    this.Context = DispatchContext(Owner);
                }

                if (this.Context != null)
                {
                    IFragmentCompat currentFragment = null;
                    // Only a fragment activity supplies a fragment. Any other context shows
                    // nothing.
                    IFragmentActivity fragActivity = this.Context as IFragmentActivity;
                    if (fragActivity != null)
                        currentFragment = fragActivity.Fragment as IFragmentCompat;

                    if (currentFragment != null)
                    {
                        // A long DisplayDuration selects the long snackbar length.
                        int duration = Snackbar.LengthShort;

                        // For example, the default 3000 passes this test and gives the long
                        // length, while a value of 2 keeps the short one.
                        if (settings != null && settings.DisplayDuration >= 2.75)
                            duration = Snackbar.LengthLong;

                        IMasterDetailFragment masterDetailFragment = currentFragment as IMasterDetailFragment;
                        if (masterDetailFragment != null)
                        {
                            // A master-detail host is never used directly. Only a pane whose
                            // ViewModel is the owner qualifies, and if neither pane matches,
                            // nothing is shown.
                            currentFragment = null;
                            if (masterDetailFragment.MasterFragment != null)
                            {
                                if (masterDetailFragment.MasterFragment.ViewModel == Owner)
                                    currentFragment = masterDetailFragment.MasterFragment as IFragmentCompat;
                            }

                            if (masterDetailFragment.DetailFragment != null)
                            {
                                // The detail pane is checked last, so it wins when both panes
                                // match the owner.
                                if (masterDetailFragment.DetailFragment.ViewModel == Owner)
                                    currentFragment = masterDetailFragment.DetailFragment as IFragmentCompat;
                            }
                        }

                        if (currentFragment != null)
                        {
                            Snackbar snackbar = Snackbar.Make(currentFragment.CoordinatorLayout, message, duration);
                            // The two-argument overload passes an empty action text and a null
                            // callback here.
                            snackbar.SetAction(action, new ClickListener(callback, parameter));
                            snackbar.Show();
                        }
                    }
                }
            });
        }
    }

    /// <summary>
    /// Adapts a .NET callback to Android's click listener interface. It derives from
    /// Java.Lang.Object so the instance can be handed to the Java side.
    /// </summary>
    internal class ClickListener : Java.Lang.Object, View.IOnClickListener
    {
        private object _parameter;
        private Action<object> _callback;

        internal ClickListener(Action<object> callback, object parameter)
        {
            this._callback = callback;
            this._parameter = parameter;
        }

        private Action<object> Callback
        {
            get { return _callback; }
            set { _callback = value; }
        }

        private object Parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }

        public void OnClick(View v)
        {
            // The parameter captured at construction is passed unchanged on every click.
            this.Callback(Parameter);
        }
    }
}
