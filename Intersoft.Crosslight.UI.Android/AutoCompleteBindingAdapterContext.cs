/*
 * Connects bound values to an AutoCompleteTextView. Attaching the ItemsSource binding installs a
 * SearchableListAdapter and an item-click handler, and Detach removes both. SetValue handles items
 * source, selected item, text and search text itself and sends other properties to the base
 * context. Two per-view flags coordinate these paths with the list filter. IsInternalItemSelection
 * keeps Text writes from overwriting the typed text while a selection is changed internally.
 * AreHandlersSuspended tells the filter that the next text change came from a binding, not from
 * typing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Android.Views;
using Android.Widget;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.UI.Core;

using SearchableListAdapter = Intersoft.Crosslight.UI.Android.SearchableListAdapter;

class AutoCompleteAdapterContext : ViewBindingAdapterContext
{
    public override void Initialize(object obj)
    {
        base.Initialize(obj);
    }

    /// <summary>
    /// Only the ItemsSource binding installs the searchable list adapter and item-click handler;
    /// for every other property Attach does nothing beyond the base call.
    /// </summary>
    public override void Attach(object obj, BindingContext context)
    {
        base.Attach(obj, context);

        var textView = obj as AutoCompleteTextView;
        if (textView != null)
        {
            if (context.Property == BindableProperties.ItemsSourceProperty)
            {
                // The adapter reads the item template binding and items source at the moment of
                // attaching, so it is built from whatever those properties hold then.
                textView.Adapter = ResolveListAdapter(textView);
                textView.ItemClick += OnItemClick;
            }
        }
    }

    /// <summary>
    /// Each of the four handled properties returns false without calling base; other properties, or
    /// an object that is not an AutoCompleteTextView, fall through to base.SetValue.
    /// </summary>
    public override bool SetValue(object obj, BindableProperty property, object value)
    {
        var textView = obj as AutoCompleteTextView;
        if (textView != null)
        {
            if (property == BindableProperties.ItemsSourceProperty)
            {
                // When no SearchableListAdapter is present, for example after Detach has cleared
                // the adapter, the new items are not pushed to a list, but the selection matching
                // below still runs if the binding is attached.
                var adapter = textView.Adapter as SearchableListAdapter;
                if (adapter != null)
                    adapter.SetItems(value as IEnumerable);

                if (IsAttached(textView, property))
                {
                    // 1. Suspend TextView event handlers with flag
                    AutoCompleteAttachedProperties.SetIsInternalItemSelection(textView, true);

                    // 2. Find item among new items matching SearchTextProperty and set it as selected
                    IEnumerable items = value as IEnumerable;
                    IEnumerable<object> filteredItems = null;
                    if (items != null)
                        filteredItems = items.OfType<object>();

                    object selectedItem = null;
                    // Auto-selection happens only when the new list has exactly one item whose
                    // display text equals the search text ignoring case: with SearchText "paris",
                    // a single item displayed as "Paris" is selected; with SearchText "par" it is
                    // not. With two or more items nothing is selected.
                    if (filteredItems != null && filteredItems.Count() == 1)
                    {
                        object firstItem = filteredItems.FirstOrDefault();
                        ItemBindingDescription binding = textView.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);

                        if (firstItem != null && binding != null && string.Equals(firstItem.GetPropertyPathValue<string>(binding.DisplayMemberPath), textView.GetPropertyValue<string>(AutoCompleteProperties.SearchTextProperty), StringComparison.InvariantCultureIgnoreCase))
                            selectedItem = firstItem;
                    }

                    // When no match is found, the current SelectedItem is left as it is.
                    if (selectedItem != null)
                        textView.SetPropertyValue(BindableProperties.SelectedItemProperty, selectedItem);

                    // 3. Reinstate TextView event handlers
                    AutoCompleteAttachedProperties.SetIsInternalItemSelection(textView, false);
                }

                return false;
            }
            else if (property == BindableProperties.SelectedItemProperty)
            {
                // A null selected item leaves both strings null, so Text and SelectedValue are
                // cleared; an empty member path likewise leaves its value null.
                string displayMemberValue = null;
                string valueMemberValue = null;

                if (value != null)
                {
                    ItemBindingDescription binding = textView.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);

                    if (!string.IsNullOrEmpty(binding.DisplayMemberPath))
                        displayMemberValue = value.GetPropertyPathValue<string>(binding.DisplayMemberPath);
                    if (!string.IsNullOrEmpty(binding.ValueMemberPath))
                        valueMemberValue = value.GetPropertyPathValue<string>(binding.ValueMemberPath);
                }

                // Set TextProperty to selected display member
                textView.SetPropertyValue(BindableProperties.TextProperty, displayMemberValue);

                // Set SelectedValueProperty to selected value member
                textView.SetPropertyValue(BindableProperties.SelectedValueProperty, valueMemberValue);

                return false;
            }
            else if (property == BindableProperties.TextProperty)
            {
                // A Text value arriving while an internal selection is in progress is ignored, so
                // the text the user typed stays in the box when a match is auto-selected or the
                // selection is cleared.
                if (!AutoCompleteAttachedProperties.GetIsInternalItemSelection(textView))
                {
                    string text = null;
                    if (value != null)
                        text = value.ToString();

                    // TextView text cannot be null
                    if (text == null)
                        text = string.Empty;

                    // Writing only on a change avoids a needless filtering pass. The suspension
                    // flag is consumed by the filter's next PerformFiltering call, which clears it
                    // instead of restarting the debounce timer, so a programmatic text change is
                    // not reported back as a SearchText update.
                    if (textView.Text != text)
                    {
                        // We suspend the TextView event handlers if text is assigned by developer (it's not an internal operation)
                        AutoCompleteAttachedProperties.SetAreHandlersSuspended(textView, true);

                        textView.Text = text;
                    }
                }

                return false;
            }
            else if (property == AutoCompleteProperties.SearchTextProperty)
            {
                // A new search text first clears the selection. The internal flag is set so that
                // the selection's Text update does not blank the box.
                AutoCompleteAttachedProperties.SetIsInternalItemSelection(textView, true);

                textView.SetPropertyValue(BindableProperties.SelectedItemProperty, null);

                AutoCompleteAttachedProperties.SetIsInternalItemSelection(textView, false);

                string text = null;
                if (value != null)
                    text = value.ToString();

                if (text == null)
                    text = string.Empty;

                // When SearchText came from the filter timer it already equals the box text, so
                // nothing is written; a different value is written without suspending handlers, so
                // it goes through filtering and the debounce again.
                if (textView.Text != text)
                    textView.Text = text;

                return false;
            }
        }

        return base.SetValue(obj, property, value);
    }

    /// <summary>
    /// Reverses what Attach did for the ItemsSource binding, removing the click handler and adapter
    /// before the base detach runs.
    /// </summary>
    public override void Detach(object obj, BindingContext context)
    {
        var textView = obj as AutoCompleteTextView;
        if (textView != null)
        {
            if (context.Property == BindableProperties.ItemsSourceProperty)
            {
                textView.ItemClick -= OnItemClick;
                textView.Adapter = null;
            }
        }

        base.Detach(obj, context);
    }

    public override void Uninitialize(object obj)
    {
        base.Uninitialize(obj);
    }

    /// <summary>
    /// The layout id and the 600 ms busy latency are defaults for a plain platform widget; this
    /// namespace's AutoCompleteTextView overrides both with its ItemLayoutId and BusyLatency.
    /// </summary>
    private IListAdapter ResolveListAdapter(AutoCompleteTextView view)
    {
        var layoutId = 17367043;
        int busyLatency = 600;

        var textView = view as Intersoft.Crosslight.UI.Android.AutoCompleteTextView;
        if (textView != null)
        {
            layoutId = textView.ItemLayoutId;
            busyLatency = textView.BusyLatency;
        }

        var options = new AdapterOptions
        {
            ItemLayoutId = layoutId,
            ItemBindingDescription = view.GetPropertyValue(BindableProperties.ItemTemplateBindingProperty) as ItemBindingDescription,
            DefaultItems = view.GetPropertyValue(BindableProperties.ItemsSourceProperty) as IEnumerable<object>,
        };

        return new SearchableListAdapter(view.Context, options)
        {
            View = view,
            BusyLatency = busyLatency
        };
    }

    private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
    {
        var textView = sender as AutoCompleteTextView;

        if (textView != null)
        {
            var listAdapter = textView.Adapter as SearchableListAdapter;
            if (listAdapter != null)
            {
                // Items in the list adapter are ObjectWrapper instances; the unwrapped Object is
                // what becomes the SelectedItem.
                var value = ((listAdapter.GetItem(e.Position) as ObjectWrapper).Object);
                textView.SetPropertyValue(BindableProperties.SelectedItemProperty, value);
            }
        }
    }

    private void OnClick(object sender, EventArgs e)
    {
        ShowDropDown(sender);
    }

    private void OnFocusChange(object sender, global::Android.Views.View.FocusChangeEventArgs e)
    {
        if (e.HasFocus)
            ShowDropDown(sender);
    }

    private void ShowDropDown(object sender)
    {
        var textView = sender as AutoCompleteTextView;
        if (textView != null)
            textView.ShowDropDown();
    }
}

/// <summary>
/// Two boolean per-view flags, stored as bindable property values on the view itself, shared
/// between the binding context and SearchableListFilter.
/// </summary>
static class AutoCompleteAttachedProperties
{
    internal static bool GetAreHandlersSuspended(object obj)
    {
        return obj.GetPropertyValue<bool>(AreHandlersSuspendedProperty);
    }

    internal static void SetAreHandlersSuspended(object obj, bool value)
    {
        obj.SetPropertyValue(AreHandlersSuspendedProperty, value);
    }

    internal static bool GetIsInternalItemSelection(object obj)
    {
        return obj.GetPropertyValue<bool>(IsInternalItemSelectionProperty);
    }

    internal static void SetIsInternalItemSelection(object obj, bool value)
    {
        obj.SetPropertyValue(IsInternalItemSelectionProperty, value);
    }

    /// <summary>
    /// Both flags are registered with a default of false, so a view that never set them reads as
    /// not suspended and not in an internal selection.
    /// </summary>
    internal static readonly BindableProperty AreHandlersSuspendedProperty = BindableProperty.Register("AreHandlersSuspended", typeof(bool), false);
    internal static readonly BindableProperty IsInternalItemSelectionProperty = BindableProperty.Register("IsInternalItemSelection", typeof(bool), false);
}
