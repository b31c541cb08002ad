/*
 * Turns an AlertDialogSettings object into an Android dialog, with content chosen by the settings
 * subtype.
 */
using Android.App;
using Android.Content;

namespace Intersoft.Crosslight.Android
{
    internal class DialogBuilder : IDialogBuilder
    {
		/// <summary>
		/// Builds an AlertDialog from whichever settings subtype is given; a null context falls
		/// back to the active activity, as a dialog needs an activity's window.
		/// </summary>
		public Dialog CreateAlertDialog (Context context, AlertDialogSettings settings)
        {
			if (context == null)
				context = AndroidUtility.GetActiveActivity ();

			var builder = new AlertDialog.Builder (context);

			if (!string.IsNullOrEmpty (settings.Title))
				builder.SetTitle (settings.Title);

			// Each shown subtype derives directly from AlertDialogSettings, so at most one of the
			// three content branches below applies; a plain settings object gets no body.
			var textDialogSettings = settings as TextAlertDialogSettings;

			if (textDialogSettings != null && !string.IsNullOrEmpty (textDialogSettings.Message))
				builder.SetMessage (textDialogSettings.Message);

			var listDialogSettings = settings as ItemsAlertDialogSettings;

			if (listDialogSettings != null)
				builder.SetAdapter (listDialogSettings.Adapter, listDialogSettings.ItemClickHandler);

			var customDialogSettings = settings as CustomAlertDialogSettings;

			if (customDialogSettings != null)
				builder.SetView (customDialogSettings.View);

			// A button is added only when its caption is non-empty; a handler whose caption is
			// null or empty is ignored.
			if (!string.IsNullOrEmpty (settings.PositiveButtonText))
				builder.SetPositiveButton (settings.PositiveButtonText, settings.PositiveButtonHandler);

			if (!string.IsNullOrEmpty (settings.NeutralButtonText)) 
				builder.SetNeutralButton (settings.NeutralButtonText, settings.NeutralButtonHandler);

			if (!string.IsNullOrEmpty (settings.NegativeButtonText))
				builder.SetNegativeButton (settings.NegativeButtonText, settings.NegativeButtonHandler);		

			builder.SetCancelable (settings.Dismisable);

			var msg = builder.Create ();
            // Set on the created dialog because the builder only controls back-button cancelling,
            // not touches outside.
            msg.SetCanceledOnTouchOutside(settings.Dismisable);
		
			return msg;
        }
    }
}
