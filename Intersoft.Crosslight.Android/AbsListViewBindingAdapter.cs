/*
 * Declares a generic binding adapter base for any AbsListView control. It registers the
 * list-related bindable properties: items source, member paths, item template, and the selection
 * command, index, item and items. It also supplies the context that carries those bindings.
 * Concrete list adapters such as the grid one derive from it and inherit the whole setup.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.Controls;
using Android.Content.Res;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// The constraint lets one adapter body serve GridView and the other AbsListView subclasses;
    /// subclasses need not add anything.
    /// </summary>
    public abstract class AbsListViewBindingAdapter<T> : ControlBindingAdapterBase<T>
        where T : AbsListView
    {
        public AbsListViewBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.ItemsSourceProperty);
            AddSupportedProperty(BindableProperties.DisplayMemberPathProperty);
            AddSupportedProperty(BindableProperties.DetailMemberPathProperty);
            AddSupportedProperty(BindableProperties.ImageMemberPathProperty);
            AddSupportedProperty(BindableProperties.ItemTemplateBindingProperty);
            AddSupportedProperty(BindableProperties.SelectedCommandProperty);
            AddSupportedProperty(BindableProperties.SelectedIndexProperty);
            AddSupportedProperty(BindableProperties.SelectedItemProperty);
            AddSupportedProperty(BindableProperties.SelectedItemsProperty);
        }

        /// <summary>
        /// Every derived list adapter gets the same AbsListView context unless it overrides this.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new AbsListViewBindingAdapterContext();
        }
    }
}
