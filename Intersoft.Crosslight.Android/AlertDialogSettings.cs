/*
 * Holds the settings shared by every alert dialog: title, up to three button captions with their
 * click handlers, and whether the dialog can be dismissed; subclasses add the body content.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Views;

namespace Intersoft.Crosslight.Android
{
    internal abstract class AlertDialogSettings
    {
        internal AlertDialogSettings ()
        {
            // Dialogs are dismissible unless a caller sets this to false; DialogBuilder applies it
            // both to back-button cancelling and to touches outside the dialog.
            Dismisable = true;
        }

        internal string Title { get; set; }
        internal string PositiveButtonText { get; set; }
        internal string NegativeButtonText { get; set; }
        internal string NeutralButtonText  { get; set; }
        internal EventHandler<DialogClickEventArgs> PositiveButtonHandler { get; set; }
        internal EventHandler<DialogClickEventArgs> NegativeButtonHandler { get; set; }
        internal EventHandler<DialogClickEventArgs> NeutralButtonHandler { get; set; }

        internal bool Dismisable { get; set; }
    }
}
