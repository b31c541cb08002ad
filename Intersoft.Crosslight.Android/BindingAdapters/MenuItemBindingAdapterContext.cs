/*
 * Binds the Text property of an Android menu item to its title, reading the formatted title as a
 * plain string and setting a new title on the UI thread.
 */
using Android.Views;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class MenuItemBindingAdapterContext : BindingAdapterContext
    {
        public override object GetValue(object obj, BindableProperty property)
        {
            IMenuItem menuItem = obj as IMenuItem;
            if (menuItem != null && property == BindableProperties.TextProperty)
                return menuItem.TitleFormatted.ToString();
            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            IMenuItem menuItem = obj as IMenuItem;
            if (menuItem != null)
            {
                if (property == BindableProperties.TextProperty)
                {
                    // Null becomes an empty title. After queuing the title change, the call still
                    // continues into the base SetValue and returns its result.
                    string text = string.Empty;
                    if (value != null)
                        text = value.ToString();
                    BindingAdapter.RunOnUIThread(() => menuItem.SetTitle(text));
                }
            }
            return base.SetValue(obj, property, value);
        }
    }
}
