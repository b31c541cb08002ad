/*
 * Settings for a dialog whose body is a list, fed by an adapter and raising a click handler per
 * item.
 */
using System;
using Android.Widget;
using Android.Content;

namespace Intersoft.Crosslight.Android
{
    internal class ItemsAlertDialogSettings : AlertDialogSettings
    {
        internal IListAdapter Adapter { get; set; }
        internal EventHandler<DialogClickEventArgs> ItemClickHandler { get; set; }
    }
}
