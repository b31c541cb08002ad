/*
 * Resolves a menu item's name, first from a value stored against the item in ManagedPropertyBag,
 * otherwise from the resource entry name of its id, which is then stored so later calls skip the
 * resource lookup.
 */
namespace Intersoft.Crosslight.Android
{
    using global::Android.Content;
    using global::Android.App;
    using global::Android.Widget;
    using global::Android.Views;
    using global::Android.OS;

    internal static class IMenuItemExtensions
    {
        internal static string GetMenuName(this IMenuItem item, Context appContext)
        {
            string value = string.Empty;

            var managed = ManagedPropertyBag.GetValue(item, "MenuItemName");
            if (managed != null)
                value = managed.ToString();

            // An item with an id of zero or less and no stored name yields an empty string.
            if (item.ItemId > 0 && string.IsNullOrEmpty(value))
            {
                value = appContext.Resources.GetResourceEntryName(item.ItemId);

                ManagedPropertyBag.SetValue(item, "MenuItemName", value);
            }

            return value;
        }
    }
}
