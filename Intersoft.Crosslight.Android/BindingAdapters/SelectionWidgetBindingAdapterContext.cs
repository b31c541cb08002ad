/*
 * Binds the Text property of a SelectionWidget to the TextView it contains, reading that label's
 * text and writing new text onto it on the UI thread.
 */
using Android.Widget;
using Intersoft.Crosslight.Android.Views;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
	class SelectionWidgetBindingAdapterContext : ViewBindingAdapterContext
	{
        public override object GetValue(object obj, BindableProperty property)
        {
            SelectionWidget view = obj as SelectionWidget;
			if (view != null)
            {
                if (property == BindableProperties.TextProperty)
                {
                    TextView text = view.TextView;
                    if (text != null)
                        return text.Text;

                    // A widget with no inner TextView reads as null instead of falling back to the
                    // base lookup.
                    return null;
                }
			}

			return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            SelectionWidget view = obj as SelectionWidget;
            if (view != null)
            {
                if (property == BindableProperties.TextProperty)
                {
                    TextView text = view.TextView;
                    if (text != null)
                    {
                        // Unlike the text views, a null value stays null here instead of becoming
                        // an empty string.
                        string content = null;
                        if (value != null)
                            content = value.ToString();

                        BindingAdapter.RunOnUIThread(() => text.Text = content);
                    }
                }
            }

            // Even after handling Text, the call still goes on to the base SetValue, whose result
            // is returned.
            return base.SetValue(obj, property, value);
        }
	}
}
