/*
 * A form editor that shows a property as a segmented group and binds its choices and selection.
 * ApplyBinding runs the base binding, then finds the group inside the inflated editor. It builds
 * an item source from enum values, a list view model type, or a collection on the view model. It
 * then registers bindings for items, the selected value and the enabled state. CreateEditor
 * supplies the layout in which the group is looked up.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Intersoft.Crosslight.Android.v7.FormBuilders;
using System;
using System.Linq;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class SegmentedWidget : Crosslight.Android.Views.SegmentedWidget
    {
        /// <summary>
        /// Every constructor only forwards to the base widget. The Context and Fragment overloads
        /// that take a property and settings are the ones SegmentedWidgetBuilder calls.
        /// </summary>
        public SegmentedWidget(Context context) :
            base(context)
        {

        }

        public SegmentedWidget(Context context, IAttributeSet attrs) :
            base(context, attrs)
        {

        }

        public SegmentedWidget(Context context, IAttributeSet attrs, int defStyle) :
            base(context, attrs, defStyle)
        {

        }

        public SegmentedWidget(IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {

        }

        public SegmentedWidget(Context context, Forms.PropertyDefinition property, Crosslight.Android.Views.WidgetSettings widgetSettings) :
            base(context, property, widgetSettings)
        {

        }

        public SegmentedWidget(global::Android.Support.V4.App.Fragment fragment, Forms.PropertyDefinition property, Crosslight.Android.Views.WidgetSettings widgetSettings) :
            base(fragment, property, widgetSettings)
        {

        }

        /// <summary>
        /// Assigned in ApplyBinding, and left null when the editor has no view named
        /// SegmentedWidget.
        /// </summary>
        internal Controls.SegmentedGroup SegmentedGroup { get; set; }

        public override void ApplyBinding()
        {
            // The base binding runs before this method reads Editor and adds its own bindings.
            base.ApplyBinding();

            var view = this.Editor;

            if (view != null)
            {
                this.SegmentedGroup = view.FindName<Controls.SegmentedGroup>("SegmentedWidget");

                if (this.SegmentedGroup != null)
                {
                    IListViewModel viewModel = null;
                    // Items is the member on the list view model that the group's ItemsSource
                    // binds to. DisplayMemberPath is filled in only when a selection attribute
                    // exists.
                    var itemTemplateBinding = new ItemBindingDescription
                    {
                        ItemsMemberPath = "Items"
                    };

                    // For an enum property, the choices are every value of the enum, boxed into a
                    // list. For example, an enum with Low, Medium and High yields three items.
                    if (this.Property.PropertyType.IsEnum)
                    {
                        viewModel = new SegmentedWidgetViewModel()
                        {
                            SourceItems = Enum.GetValues(this.Property.PropertyType).Cast<object>().ToList()
                        };
                    }
                    else
                    {
                        var selectionAttribute = this.Property.GetAttribute<Forms.SelectionInputAttribute>();
                        if (selectionAttribute != null)
                        {
                            if (selectionAttribute.ListSourceType != null)
                            {
                                // A type that does not implement IListViewModel leaves viewModel
                                // null, so no items binding is made. A navigable instance receives
                                // Navigated with this widget's view model as Sender before any
                                // binding.
                                viewModel = Activator.CreateInstance(selectionAttribute.ListSourceType) as IListViewModel;
                                if (viewModel != null)
                                {
                                    var viewModelInstance = viewModel as INavigable;
                                    if (viewModelInstance != null)
                                        viewModelInstance.Navigated(new NavigatedParameter() { Sender = this.ViewModel });
                                }
                            }
                            else
                            {
                                // Reads the value at ListSourceMemberPath from the view model. A
                                // value that is not an ICollection becomes null SourceItems.
                                viewModel = new SegmentedWidgetViewModel()
                                {
                                    SourceItems = this.ViewModel.GetPropertyPathValue(selectionAttribute.ListSourceMemberPath) as System.Collections.ICollection
                                };
                            }

                            itemTemplateBinding.DisplayMemberPath = selectionAttribute.DisplayMemberPath;
                        }
                    }

                    // With no view model (not an enum, and no usable selection attribute), the
                    // group gets no items source. The selected-value binding below is still
                    // registered.
                    if (viewModel != null)
                    {
                        this.SegmentedGroup.SetPropertyValue(BindableProperties.ItemTemplateBindingProperty, itemTemplateBinding);

                        var itemsSourceBinding = this.SegmentedGroup.SetBinding(BindableProperties.ItemsSourceProperty, new BindingDescription(itemTemplateBinding.ItemsMemberPath)
                            {
                                Source = viewModel
                            }
                        );

                        BindingManager.Register(this.GetViewContext(), itemsSourceBinding);
                    }

                    BindingContext selectedValueBinding = this.SegmentedGroup.SetBinding(BindableProperties.SelectedItemProperty, this.SelectedValueBinding);
                    BindingManager.Register(this.GetViewContext(), selectedValueBinding);
                }

                // IsEnabled from the attribute is applied once as a fixed value. An
                // EnabledBinding, if present, is then bound on the widget itself rather than on
                // the group.
                if (this.EditorAttribute != null && this.SegmentedGroup != null)
                    this.SegmentedGroup.Enabled = this.EditorAttribute.IsEnabled;

                if (this.EnabledBinding != null)
                {
                    BindingContext bindingContext = this.SetBinding(BindableProperties.IsEnabledProperty, this.EnabledBinding);
                    BindingManager.Register(this.GetViewContext(), bindingContext);
                }
            }

            // View is assigned even when Editor is null.
            this.View = view;
        }

        protected override global::Android.Views.View CreateEditor()
        {
            // The layout must contain a view named SegmentedWidget for ApplyBinding to set up the
            // items and selection bindings.
            return this.InflateLayout(Android.v7.Resource.Layout.form_segmented_widget);
        }
    }
}
