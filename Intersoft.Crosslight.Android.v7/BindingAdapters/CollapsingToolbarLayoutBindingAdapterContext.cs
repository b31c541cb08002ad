/*
 * Binds the Text property of a collapsing toolbar layout to its Title, so reading Text returns the
 * title and writing Text sets it through RunOnUIThread; other objects and properties go to the
 * base context.
 */
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.v7.Controls;

using RootCollapsingToolbarLayout = Intersoft.Crosslight.Android.v7.Controls.CollapsingToolbarLayout;

namespace Intersoft.Crosslight.Android.v7.BindingAdapters
{
    internal class CollapsingToolbarLayoutBindingAdapterContext : BindingAdapterContext
    {
        public override object GetValue(object obj, BindableProperty property)
        {
            var view = obj as RootCollapsingToolbarLayout;
            if (view != null && property == BindableProperties.TextProperty)
            {
                return view.Title;
            }

            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            var view = obj as RootCollapsingToolbarLayout;
            if (view != null && property == BindableProperties.TextProperty)
            {
                // A null value clears the title to an empty string; any other value goes through
                // ToString, so the number 5 becomes "5".
                var text = string.Empty;

                if (value != null)
                {
                    text = value.ToString();
                }

                BindingAdapter.RunOnUIThread(() => view.Title = text);
                // Returning true after handing the assignment to RunOnUIThread skips base SetValue
                // for Text.
                return true;
            }

            return base.SetValue(obj, property, value);
        }
    }
}
