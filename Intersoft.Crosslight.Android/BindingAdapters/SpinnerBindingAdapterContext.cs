/*
 * Binds a Spinner to an item list and to a selection exposed as both SelectedItem and Value.
 * Setting ItemsSource replaces the adapter with a new ObservableSpinnerAdapter built from the
 * items. Reading either selection property returns the adapter item at the current position, and
 * setting either searches the adapter for a match to select. User selections flow back by updating
 * both sources from the ItemSelected handler, which is hooked from Initialize until Uninitialize.
 */
using System.Linq;
using Android.Widget;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    class SpinnerBindingAdapterContext : ViewBindingAdapterContext
    {
        #region Initialization

        public override void Initialize(object obj)
        {
            base.Initialize(obj);

            Spinner view = obj as Spinner;
            if (view != null)
                view.ItemSelected += new System.EventHandler<AdapterView.ItemSelectedEventArgs>(OnItemSelected);
        }

        #endregion

        #region Value Getter/Setter

        public override object GetValue(object obj, BindableProperty property)
        {
            Spinner view = obj as Spinner;
            if (view != null)
            {
                // SelectedItem and Value read identically; without an ObservableSpinnerAdapter,
                // such as before ItemsSource is set, both read as null.
                if (property == BindableProperties.SelectedItemProperty ||
                    property == BindableProperties.ValueProperty)
                {
                    ObservableSpinnerAdapter adapter = view.Adapter as ObservableSpinnerAdapter;
                    if (adapter != null)
                        return adapter[view.SelectedItemPosition];
                    else
                        return null;
                }
            }

            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            Spinner view = obj as Spinner;
            if (view != null)
            {
                if (property == BindableProperties.ItemsSourceProperty)
                {
                    // Each ItemsSource assignment builds a new adapter, and this method does not
                    // restore the previous selection on it.
                    AdapterOptions options = new AdapterOptions();
                    options.GroupLayoutId = -1;
                    options.ItemLayoutId = Resource.Layout.spinnerlayout;

                    System.Collections.IEnumerable enumerable = value as System.Collections.IEnumerable;
                    // A value that is not IEnumerable, including null, leaves DefaultItems unset.
                    if (enumerable != null)
                        options.DefaultItems = enumerable.OfType<object>();

                    view.Adapter = new ObservableSpinnerAdapter(view.Context, options);

                    return false;
                }
                else if (property == BindableProperties.SelectedItemProperty ||
                    property == BindableProperties.ValueProperty)
                {
                    // A null value changes no selection, yet still returns true as handled.
                    if (value != null)
                    {
                        ObservableSpinnerAdapter adapter = view.Adapter as ObservableSpinnerAdapter;
                        if (adapter != null)
                        {
                            int index = 0;
                            // Linear scan for the first match; if nothing matches, the current
                            // selection is left as it is.
                            while (index < adapter.Count)
                            {
                                object item = adapter[index];
                                // Matching is by reference first and then by string contents, so a
                                // value "Red" built at runtime still selects an equal "Red" item;
                                // other types match only when they are the same instance.
                                if (object.ReferenceEquals(value, item))
                                {
                                    view.SetSelection(index);
                                    break;
                                }
                                else if (value is string && item is string)
                                {
                                    string str1 = value as string;
                                    string str2 = item as string;

                                    if (string.Equals(str1, str2))
                                    {
                                        view.SetSelection(index);
                                        break;
                                    }
                                }

                                index++;
                            }
                        }
                    }

                    return true;
                }
            }

            return base.SetValue(obj, property, value);
        }

        #endregion

        #region Destructing

        public override void Uninitialize(object obj)
        {
            Spinner view = obj as Spinner;
            if (view != null)
                view.ItemSelected -= new System.EventHandler<AdapterView.ItemSelectedEventArgs>(OnItemSelected);

            base.Uninitialize(obj);
        }

        #endregion

        private void OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = sender as Spinner;
            if (spinner != null)
            {
                // Both sources are updated from the same selection, keeping the two properties in
                // step.
                BindingAdapter.UpdateSource(spinner, BindableProperties.SelectedItemProperty);
                BindingAdapter.UpdateSource(spinner, BindableProperties.ValueProperty);
            }
        }
    }
}
