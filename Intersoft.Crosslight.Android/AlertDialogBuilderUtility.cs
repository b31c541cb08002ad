/*
 * Builds Android alert dialogs with one of three kinds of content: a list fed by an adapter, a
 * plain text message, or a view supplied by the caller. Each factory copies its arguments into the
 * matching settings subclass. It then passes that object to CreateDialog, which resolves a dialog
 * builder and has it construct the Dialog. Button texts and handlers default to null, so callers
 * pass only the buttons they want.
 */
namespace Intersoft.Crosslight.Android {
    using System;
    using global::Android.App;
    using global::Android.Content;
    using global::Android.Views;
    using global::Android.Widget;

    internal static class AlertDialogBuilderUtility {

        /// <summary>
        /// Taps on list items go to itemClickHandler, which is separate from the positive, negative
        /// and neutral button handlers.
        /// </summary>
        internal static Dialog CreateItemsDialog(Context context, string title, IListAdapter adapter, EventHandler<DialogClickEventArgs> itemClickHandler, string positiveButtonText = null, EventHandler<DialogClickEventArgs> positiveButtonHandler = null,
            string negativeButtonText = null, EventHandler<DialogClickEventArgs> negativeButtonHandler = null, string neutralButtonText = null, EventHandler<DialogClickEventArgs> neutralButtonHandler = null) {
            AlertDialogSettings settings = new ItemsAlertDialogSettings() {
                Title = title,
                Adapter = adapter,
                ItemClickHandler = itemClickHandler,
                PositiveButtonText = positiveButtonText,
                NegativeButtonText = negativeButtonText,
                NeutralButtonText = neutralButtonText,
                PositiveButtonHandler = positiveButtonHandler,
                NegativeButtonHandler = negativeButtonHandler,
                NeutralButtonHandler = neutralButtonHandler
            };
            return CreateDialog(context, settings);
        }

        internal static Dialog CreateTextDialog(Context context, string title, string message, string positiveButtonText = null, EventHandler<DialogClickEventArgs> positiveButtonHandler = null,
            string negativeButtonText = null, EventHandler<DialogClickEventArgs> negativeButtonHandler = null, string neutralButtonText = null, EventHandler<DialogClickEventArgs> neutralButtonHandler = null) {
            // This is the only one of the three factories that sets Dismisable to false. The other
            // two leave it at the default of their settings class.
            AlertDialogSettings settings = new TextAlertDialogSettings() {
                Title = title,
                Message = message,
                PositiveButtonText = positiveButtonText,
                NegativeButtonText = negativeButtonText,
                NeutralButtonText = neutralButtonText,
                PositiveButtonHandler = positiveButtonHandler,
                NegativeButtonHandler = negativeButtonHandler,
                NeutralButtonHandler = neutralButtonHandler,
                Dismisable = false
            };
            return CreateDialog(context, settings);
        }

        internal static Dialog CreateCustomDialog(Context context, string title, View view, string positiveButtonText = null, EventHandler<DialogClickEventArgs> positiveButtonHandler = null,
            string negativeButtonText = null, EventHandler<DialogClickEventArgs> negativeButtonHandler = null, string neutralButtonText = null, EventHandler<DialogClickEventArgs> neutralButtonHandler = null) {
            // The caller's view is stored in the settings as it is, so the caller must prepare it
            // before the call.
            AlertDialogSettings settings = new CustomAlertDialogSettings() {
                Title = title,
                View = view,
                PositiveButtonText = positiveButtonText,
                NegativeButtonText = negativeButtonText,
                NeutralButtonText = neutralButtonText,
                PositiveButtonHandler = positiveButtonHandler,
                NegativeButtonHandler = negativeButtonHandler,
                NeutralButtonHandler = neutralButtonHandler
            };
            return CreateDialog(context, settings);
        }

        /// <summary>
        /// All three factories end here. Callers that already hold a settings object can call it
        /// directly.
        /// </summary>
        internal static Dialog CreateDialog(Context context, AlertDialogSettings settings) {
            // The builder is looked up on every call rather than cached, so each dialog uses
            // whichever builder DialogBuilderManager returns at that moment.
            IDialogBuilder builder = DialogBuilderManager.ResolveBuilder();
            return builder.CreateAlertDialog(context, settings);
        }
    }

}
