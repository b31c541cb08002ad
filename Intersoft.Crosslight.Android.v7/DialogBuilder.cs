using Android.App;
using Android.Content;
using Android.Support.V7.App;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Intersoft.Crosslight.Android.v7
{
    internal class DialogBuilder : IDialogBuilder
    {
        #region IDialogBuilder implementation

        /// <summary>
        /// A null context falls back to the active activity, whose window a dialog needs. Each
        /// section is added only when its text or settings are present, so empty strings produce
        /// no title, message or button.
        /// </summary>
        public Dialog CreateAlertDialog(Context context, AlertDialogSettings settings)
        {
            if (context == null)
                context = AndroidUtility.GetActiveActivity();

            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            // adjust for Material design style Dialog title, create alert dialog with no title,
            // so that no padding is applied to the title
            if (!string.IsNullOrEmpty(settings.Title))
                builder.SetTitle(settings.Title);

            // Message, items and custom view are chosen by the runtime settings subtype; a plain
            // base settings object yields only title and buttons.
            TextAlertDialogSettings textSettings = settings as TextAlertDialogSettings;
            if (textSettings != null && !string.IsNullOrEmpty(textSettings.Message))
                builder.SetMessage(textSettings.Message);

            ItemsAlertDialogSettings itemsSettings = settings as ItemsAlertDialogSettings;
            if (itemsSettings != null)
                builder.SetAdapter(itemsSettings.Adapter, itemsSettings.ItemClickHandler);

            CustomAlertDialogSettings customSettings = settings as CustomAlertDialogSettings;
            if (customSettings != null)
                builder.SetView(customSettings.View);

            if (!string.IsNullOrEmpty(settings.PositiveButtonText))
                builder.SetPositiveButton(settings.PositiveButtonText, settings.PositiveButtonHandler);

            if (!string.IsNullOrEmpty(settings.NeutralButtonText))
                builder.SetNeutralButton(settings.NeutralButtonText, settings.NeutralButtonHandler);

            if (!string.IsNullOrEmpty(settings.NegativeButtonText))
                builder.SetNegativeButton(settings.NegativeButtonText, settings.NegativeButtonHandler);

            // Dismisable drives both the back key and taps outside the dialog, so the two
            // behaviours always agree.
            builder.SetCancelable(settings.Dismisable);

            AlertDialog dialog = builder.Create();
            dialog.SetCanceledOnTouchOutside(settings.Dismisable);

            return dialog;
        }

        #endregion
    }
}
