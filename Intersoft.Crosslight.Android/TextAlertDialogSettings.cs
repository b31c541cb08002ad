/*
 * Adds a text message body to the shared alert dialog settings.
 */
using Android.Content;
using Android.Widget;
using Android.Views;

namespace Intersoft.Crosslight.Android
{
    internal class TextAlertDialogSettings : AlertDialogSettings
    {
        internal string Message { get; set; }
    }
}
