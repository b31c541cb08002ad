/*
 * Declares which bindable properties a RecyclerView accepts from the binding framework, and
 * supplies the context object the framework uses for it. The constructor registers the properties.
 * ResolveContext hands back a new RecyclerViewBindingAdapterContext each time it is called.
 */
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.v7.Controls;
using Intersoft.Crosslight.Android.v7.BindingAdapters;

using ObjectCollection = System.Collections.ObjectModel.ObservableCollection<object>;

using Context = Android.Content.Context;
using ACV = Android.Support.V7.Widget.RecyclerView;
using ADView = Android.Views.View;
using Android.Views;
using Android.OS;
using Android.Widget;
using Android.Graphics;


namespace Intersoft.Crosslight.Android.v7
{
	/// <summary>
	/// Represents the adapter that binds a RecyclerView to an ItemsSource.
	/// </summary>
	/// <seealso cref="Intersoft.Crosslight.Android.ControlBindingAdapterBase" />
	public class RecyclerViewBindingAdapter
		: ControlBindingAdapterBase<RecyclerView>
	{
		public RecyclerViewBindingAdapter ()
		{
			AddSupportedProperty (BindableProperties.IsComponentInitializedProperty);
			AddSupportedProperty (BindableProperties.DisplayMemberPathProperty);
			AddSupportedProperty (BindableProperties.DetailMemberPathProperty);
			AddSupportedProperty (BindableProperties.ImageMemberPathProperty);
			AddSupportedProperty (BindableProperties.ItemTemplateBindingProperty);
			AddSupportedProperty (BindableProperties.ItemsSourceProperty);
			AddSupportedProperty (BindableProperties.SelectedCommandProperty);
			// The selection and editing properties are registered with the extra arguments false
			// and true, unlike the display, template and source properties above.
			AddSupportedProperty (BindableProperties.SelectedIndexProperty, false, true);
			AddSupportedProperty (BindableProperties.SelectedItemProperty, false, true);
			AddSupportedProperty (BindableProperties.SelectedItemsProperty, false, true);
			AddSupportedProperty (BindableProperties.IsEditingProperty, false, true);
		}

		/// <summary>
		/// Returns a new instance on every call, so each resolution gets its own context object.
		/// </summary>
		internal override BindingAdapterContext ResolveContext ()
		{
			return new RecyclerViewBindingAdapterContext ();
		}
	}
}
