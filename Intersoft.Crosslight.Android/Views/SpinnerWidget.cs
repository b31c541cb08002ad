/*
 * Presents a form property as an Android Spinner whose choices come from the enum's values, from a
 * list view model type named in SelectionInputAttribute, or from a collection read off the view
 * model. CreateEditor inflates the layout, and ApplyBinding finds the spinner inside it. It builds
 * an ObservableSpinnerAdapter, sets the initial selection and registers the bindings. The
 * adapter's view model is watched for "Items" changes so the selection is recomputed when the list
 * is replaced. Dispose detaches that handler and disposes the adapter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
	public class SpinnerWidget : FormComponentBase
	{
	#region Private Fields

		private ObservableListAdapter _adapter;

	#endregion

	#region Public Constructors

		public SpinnerWidget(Context context) : base(context) { }

		public SpinnerWidget(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public SpinnerWidget(Context context, IAttributeSet attrs, int defStyle) 
			: base(context, attrs, defStyle) { }

		public SpinnerWidget(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) 
			: base(javaReference, transfer) { }

		public SpinnerWidget(Context context, PropertyDefinition property, 
			WidgetSettings widgetSettings = null) : base(context, property, widgetSettings) { }

		public SpinnerWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, 
			WidgetSettings widgetSettings = null) : base(fragment, property, widgetSettings) { }

	#endregion

	#region Internal Properties

		/// <summary>
		/// Passed as the adapter's drop-down layout; its setter is private and nothing shown
		/// assigns it, so it stays at its default unless a subclass overrides the getter.
		/// </summary>
		internal virtual int DropDownItemLayoutId { get; private set; }

		internal Spinner Spinner { get; set; }

	#endregion

	#region Public Methods

		public override void ApplyBinding()
		{
			var editor = Editor;
			if (editor == null)
				return;

			Spinner = editor.FindName<Spinner>("SpinnerWidget");
			if (Spinner != null)
			{
				// This binding is created first but registered only after the adapter is attached
				// and the selection initialised.
				var binding = Spinner.SetBinding(BindableProperties.SelectedItemProperty, 
					SelectedItemBinding);
				var options = new AdapterOptions();
				options.GroupLayoutId = -1;
				options.ItemLayoutId = Resource.Layout.spinnerlayout;
				options.DropDownLayoutId = DropDownItemLayoutId;

				// For enums the adapter lists every enum value in declaration order, with no list
				// view model.
				if (Property.PropertyType.IsEnum) 
				{
					var enumList = Enum.GetValues(Property.PropertyType).Cast<object>().ToList();
					options.DefaultItems = enumList;
				}
				else 
				{
					var selectionMetadata = Property.GetAttribute<SelectionInputAttribute>();
					if (selectionMetadata != null) {
						IListViewModel listViewModel = null;
						// A named list source type is created through its parameterless
						// constructor; if it cannot be cast to IListViewModel, no list view model
						// is set.
						if (selectionMetadata.ListSourceType != null) {
							listViewModel = Activator.CreateInstance(
								selectionMetadata.ListSourceType) as IListViewModel;
							if (listViewModel != null) {
								var navigabled = listViewModel as INavigable;
								// Navigable list view models are told the current form view model
								// is the sender, so they can load items for it.
								if (navigabled != null)
									navigabled.Navigated(new NavigatedParameter {
										Sender = ViewModel
									});
								options.ItemBindingDescription = new ItemBindingDescription {
									DisplayMemberPath = selectionMetadata.DisplayMemberPath,
									ItemsMemberPath = "Items"
								};
								options.ListViewModel = listViewModel;
							}
						} else {
							// Without a source type, the collection at ListSourceMemberPath is
							// wrapped; a value that is not an ICollection becomes null
							// SourceItems.
							var listSource = ViewModel.GetPropertyPathValue(
								selectionMetadata.ListSourceMemberPath) 
									as ICollection;

							listViewModel = new SelectionWidgetViewModel {
								SourceItems = listSource
							};

							options.ItemBindingDescription = new ItemBindingDescription {
								DisplayMemberPath = selectionMetadata.DisplayMemberPath,
								ItemsMemberPath = "Items"
							};
							options.ListViewModel = listViewModel;
						}
					}
				}

				_adapter = new ObservableSpinnerAdapter(Context, options);
				// Without this handler, an Items change on the list view model would leave the
				// spinner on a stale index.
				if (_adapter.ViewModel != null)
					_adapter.ViewModel.PropertyChanged += OnListViewModelPropertyChanged;
				Spinner.Adapter = _adapter;
				InvalidateSelection();

				BindingManager.Register(GetViewContext(), binding);
				// A second binding on the same SelectedItem property, this time from ValueBinding.
				Spinner.SetBinding(BindableProperties.SelectedItemProperty, ValueBinding);

				if (EditorAttribute != null)
					Spinner.Enabled = EditorAttribute.IsEnabled;

				if (EnabledBinding != null) 
				{
					var enabledBinding = Spinner.SetBinding(BindableProperties.IsEnabledProperty, 
						EnabledBinding);
					BindingManager.Register(GetViewContext(), enabledBinding);
				}
			}

			View = Spinner;
		}

		protected override void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
		{
			base.ApplyEditorUIMetadata(editorDefinition);

			// Padding values are in dp and converted to pixels; the background is set only when a
			// colour was explicitly given.
			var editor = Editor.FindName<Spinner>("SpinnerWidget");
			if (editor != null) 
			{
				var appearanceMetadata = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;
				if (appearanceMetadata != null) 
				{
					var paddingLeft = AndroidUtility.ConvertDpToPixel(appearanceMetadata.PaddingLeft);
					var paddingTop = AndroidUtility.ConvertDpToPixel(appearanceMetadata.PaddingTop);
					var paddingRight = AndroidUtility.ConvertDpToPixel(appearanceMetadata.PaddingRight);
					var paddingBottom = AndroidUtility.ConvertDpToPixel(appearanceMetadata.PaddingBottom);
					editor.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

					if (appearanceMetadata.HasValue(AppearanceAttribute.BackgroundColorProperty))
						editor.SetBackgroundColor(ColorUtility.ParseColor(appearanceMetadata.BackgroundColor));
				}
			}
		}

		protected override View CreateEditor()
		{
			return InflateLayout(Resource.Layout.spinnerwidget);
		}

		/// <summary>
		/// Detaches the Items handler before disposing the adapter, so no change notification
		/// reaches this widget after disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (_adapter != null) 
			{
				if (_adapter.ViewModel != null)
					_adapter.ViewModel.PropertyChanged -= OnListViewModelPropertyChanged;
				_adapter.Dispose();
				_adapter = null;
			}

			Spinner = null;

			base.Dispose(disposing);
		}

	#endregion
	
	#region Private Methods

		/// <summary>
		/// Picks the spinner position matching the property's current value; it stays 0 when no
		/// list or selection metadata exists.
		/// </summary>
		private void InvalidateSelection()
		{
			var index = 0;
			object item = null;
			if (Property.PropertyType.IsEnum) 
			{
				// The value is read through SelectedItemBinding when one exists, otherwise from
				// ViewModel.Item at the property path. For an enum Low, Medium, High holding
				// Medium, IndexOf gives 1.
				var value = (SelectedItemBinding != null) ?
					SelectedItemBinding.Source.GetPropertyPathValue(SelectedItemBinding.Path) :
					ViewModel.Item.GetPropertyPathValue(Property.PropertyPath);
				var enumList = Enum.GetValues(Property.PropertyType).Cast<object>().ToList();
				index = enumList.IndexOf(value);
			}
			else if (Spinner != null && _adapter != null) 
			{
				if (ViewModel != null && ViewModel.Item != null)
					item = ViewModel.Item.GetPropertyPathValue(Property.PropertyPath);
				var listViewModel = _adapter.ViewModel as IListViewModel;
				if (listViewModel != null && listViewModel.Items != null) 
				{
					var selectionMetadata = Property.GetAttribute<SelectionInputAttribute>();
					if (selectionMetadata != null) 
					{
						// Items are compared by their DisplayMemberPath values, not as objects. If
						// the display names are "A", "B", "C" and the property holds "B", the
						// index is 1; no match gives -1.
						var items = listViewModel.Items.Cast<object>().Select(
							x => x.GetPropertyPathValue(selectionMetadata.DisplayMemberPath)).ToList();
						index = items.IndexOf(item);
					}
				}
			}

			if (Spinner != null)
				Spinner.SetSelection(index);
		}

		private void OnDismiss(IDialogInterface dialog)
		{
			if (_adapter != null) 
			{
				var vm = _adapter.ViewModel;
				if (vm != null) 
				{
					vm.PropertyChanged -= OnListViewModelPropertyChanged;
				}
			}
		}

		/// <summary>
		/// Only a change of the whole Items property triggers a new selection; other property
		/// changes are ignored.
		/// </summary>
		private void OnListViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Items")
				InvalidateSelection();
		}

	#endregion
	}
}
