/*
 * Adds a custom content view to the shared alert dialog settings.
 */
using Android.Content;
using Android.Widget;
using Android.Views;

namespace Intersoft.Crosslight.Android
{
    internal class CustomAlertDialogSettings : AlertDialogSettings
    {
        internal View View { get; set; }
    }
}
