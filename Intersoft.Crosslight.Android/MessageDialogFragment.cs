/*
 * Shows an alert dialog with a title, a message and up to three optional buttons, inside a dialog
 * fragment that the user cannot cancel. The constructor stores a delegate that captures every
 * argument, and OnCreateDialog runs it with the hosting activity as context. The dialog itself is
 * therefore built only when the fragment asks for it, not when this object is constructed.
 */
namespace Intersoft.Crosslight.Android {
    using System;
    using global::Android.OS;
    using global::Android.Content;
    using global::Android.App;
    using Context = global::Android.Content.Context;
    
    
    internal class MessageDialogFragment : DialogFragmentBase {
        
        /// <summary>
        /// Set by the constructor; while it is null, OnCreateDialog falls back to the base dialog.
        /// </summary>
        private Func<Context, Dialog> _onFragmentCreatingDialog;
        
        public MessageDialogFragment(
                    string title, string message,
                    string positiveButtonText = null, 
                    System.EventHandler<DialogClickEventArgs> positiveButtonHandler = null, 
                    string negativeButtonText = null, 
                    System.EventHandler<DialogClickEventArgs> negativeButtonHandler = null, 
                    string neutralButtonText = null, 
                    System.EventHandler<DialogClickEventArgs> neutralButtonHandler = null) {
            // The lambda captures the text and the handlers, so nothing reaches
            // AlertDialogBuilderUtility until the fragment needs its dialog.
            this._onFragmentCreatingDialog = (context) => AlertDialogBuilderUtility.CreateTextDialog(
                        context,
                        title, 
                        message,
                        positiveButtonText, 
                        positiveButtonHandler, 
                        negativeButtonText, 
                        negativeButtonHandler, 
                        neutralButtonText, 
                        neutralButtonHandler);
            // With Cancelable false, the back key and touches outside the dialog do not dismiss
            // it.
            this.Cancelable = false;
        }
        
        /// <summary>
        /// Return a Dialog instance to be displayed by the Fragment.
        /// </summary>
        /// <param name="savedInstanceState">The saved instance state.</param>
        /// <returns>A Dialog created depending on the parameters.</returns>
        public override Dialog OnCreateDialog(Bundle savedInstanceState) {
            if ((this._onFragmentCreatingDialog != null)) {
                // The fragment's Activity is the context the dialog is built with.
                return this._onFragmentCreatingDialog(this.Activity);
            }
            return base.OnCreateDialog(savedInstanceState);
        }
    }
}
