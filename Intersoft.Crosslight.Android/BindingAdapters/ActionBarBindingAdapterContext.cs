/*
 * Maps the bindable Text property onto an Android ActionBar title, reading the title directly and
 * writing it on the UI thread; any other property or target object falls through to the base
 * binding context.
 */
using Android.App;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class ActionBarBindingAdapterContext : BindingAdapterContext
    {
        public override object GetValue(object obj, BindableProperty property)
        {
            ActionBar actionBar = obj as ActionBar;
            if (actionBar != null && property == BindableProperties.TextProperty)
                return actionBar.Title;
            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            ActionBar actionBar = obj as ActionBar;
            if (actionBar != null)
            {
                if (property == BindableProperties.TextProperty)
                {
                    // A null value clears the title to an empty string; any other value is shown
                    // through its ToString result.
                    string text = string.Empty;
                    if (value != null)
                        text = value.ToString();
                    BindingAdapter.RunOnUIThread(() => actionBar.Title = text);
                    return true;
                }
            }
            return base.SetValue(obj, property, value);
        }
    }
}
