/*
 * Shows a property value in a text view and, when its container is tapped, opens a single-choice
 * list dialog built from the property's enum values or from the SelectionInputAttribute source.
 * The source is either a list view model created from ListSourceType or a collection read from the
 * view model and wrapped in SelectionWidgetViewModel. SelectionWidget owns the inflated layout and
 * the click hookup. SelectionDialogFragment owns the ListView, its adapter and a PropertyChanged
 * subscription on the adapter's view model. The dialog marks the row matching the current value,
 * writes the tapped item back into the view model's Item and then dismisses itself.
 */
namespace Intersoft.Crosslight.Android.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using global::Android.App;
    using global::Android.Content;
    using global::Android.OS;
    using global::Android.Runtime;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Widget;
    using Intersoft.Crosslight.Forms;
    using Java.Interop;

    /// <summary>
    /// Represents a widget that displays a selection UI.
    /// </summary>
    public class SelectionWidget : FormComponentBase
    {
        /// <summary>
        /// Set by ApplyBinding from the named view "SelectionWidget" in the editor layout; stays
        /// null if the layout has no such view.
        /// </summary>
        private TextView textView;
        /// <summary>
        /// Parent of the text view that carries the click handler; kept so Dispose can detach that
        /// same handler.
        /// </summary>
        private View textViewContainer;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of SelectionWidget.
        /// </summary>
        /// <param name="context">The context that the current instance is associated with.</param>
        public SelectionWidget(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// Initializes a new instance of SelectionWidget.
        /// </summary>
        /// <param name="context">The context that the current instance is associated with.</param>
        /// <param name="attrs">The attributes of the XML tag that is inflating the view.</param>
        public SelectionWidget(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Initializes a new instance of SelectionWidget.
        /// </summary>
        /// <param name="context">The context that the current instance is associated with.</param>
        /// <param name="attrs">The attributes of the XML tag that is inflating the view.</param>
        /// <param name="defStyle">The default style to apply to this view. If 0, no style will be applied (beyond what is included in the theme). This may either be an attribute resource, whose value will be retrieved from the current theme, or an explicit style resource.</param>
        public SelectionWidget(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Initializes a new instance of SelectionWidget.
        /// </summary>
        /// <param name="javaReference">A JNI reference to a Java Object or Interface.</param>
        /// <param name="transfer">How javaReference should be transferred into the created instance. Must be JniHandleOwnership.DoNotTransfer or JniHandleOwnership.TransferLocalRef.</param>
        public SelectionWidget(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Initializes a new instance of SelectionWidget.
        /// </summary>
        /// <param name="context">The context that the current instance is associated with.</param>
        /// <param name="property">The property to bind to the SelectionWidget.</param>
        /// <param name="widgetSettings">The widget settings to apply to the SelectionWidget.</param>
        public SelectionWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// Initializes a new instance of SelectionWidget.
        /// </summary>
        /// <param name="fragment">The fragment to inflate the SelectionWidget from.</param>
        /// <param name="property">The property to bind to the SelectionWidget.</param>
        /// <param name="widgetSettings">The widget settings to apply to the SelectionWidget.</param>
        public SelectionWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }
        #endregion
        
        #region Properties

        /// <summary>
        /// Layout used for each row of the selection dialog, passed through
        /// AdapterOptions.ItemLayoutId; the default is Android's checked list item, which shows the
        /// checkmark set by the dialog's single choice mode. Subclasses may override it to change
        /// the row look.
        /// </summary>
        internal virtual int ItemLayoutId
        {
            get { return global::Android.Resource.Layout.SimpleListItemChecked; }
        }
        
        internal TextView TextView
        {
            get { return this.textView; }
            set { this.textView = value; }
        }
        
        internal View TextViewContainer
        {
            get { return this.textViewContainer; }
            set { this.textViewContainer = value; }
        }
        
        #endregion

        /// <summary>
        /// Configures the data binding for the SelectionWidget.
        /// </summary>
        public override void ApplyBinding()
        {
            // Editor is read once; when it is null, no lookup or binding is done, but View is
            // still assigned below.
            View view = Editor;

            if (view != null)
            {
                // Without a view of this name, TextView stays null, no click handler is attached
                // and the dialog can never be opened from this widget.
                TextView textView = view.FindName<TextView>("SelectionWidget");
                this.TextView = textView;

                if (this.TextView != null)
                {
                    // The handler goes on the parent rather than the text view, so a tap anywhere
                    // in the container opens the dialog.
                    if (this.TextView.Parent is View)
                    {
                        View parentView = this.TextView.Parent as View;
                        parentView.Click += OnTextViewContainerClick;
                        this.TextViewContainer = parentView;
                    }
                    
                    // The attribute's enabled flag is applied to the text view itself.
                    if (EditorAttribute != null)
                        this.TextView.Enabled = EditorAttribute.IsEnabled;
                }

                // Binds the widget's Text property so the current property value is shown in the
                // text view.
                ConfigureBinding(this, BindableProperties.TextProperty);

                // An enabled binding is registered with BindingManager under this widget's view
                // context so it is managed together with the view's other bindings.
                if (EnabledBinding != null)
                {
                    BindingContext binding = this.SetBinding(BindableProperties.IsEnabledProperty, this.EnabledBinding);
                    BindingManager.Register(GetViewContext(), binding);
                }
            }

            View = view;
        }

        /// <summary>
        /// Applies the specified editor UI metadata to the SelectionWidget.
        /// </summary>
        /// <param name="editorDefinition">The editor definition to be applied.</param>
        protected override void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
        {
            // The base metadata is applied first; the text view is then looked up again by name,
            // and all styling below is skipped when it is missing.
            base.ApplyEditorUIMetadata(editorDefinition);

            TextView textView = this.Editor.FindName<TextView>("SelectionWidget");

            if (textView == null)
                return;

            EditorAppearanceAttribute appearance = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;
            if (appearance != null)
            {
                // Each padding side is given in dp and converted to pixels separately before being
                // set on the text view.
                int paddingLeft = AndroidUtility.ConvertDpToPixel(appearance.PaddingLeft);
                int paddingTop = AndroidUtility.ConvertDpToPixel(appearance.PaddingTop);
                int paddingRight = AndroidUtility.ConvertDpToPixel(appearance.PaddingRight);
                int paddingBottom = AndroidUtility.ConvertDpToPixel(appearance.PaddingBottom);

                textView.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

                // The background color is set only when the attribute explicitly holds a value, so
                // the layout's own background is kept otherwise.
                if (appearance.HasValue(EditorAppearanceAttribute.BackgroundColorProperty))
                    textView.SetBackgroundColor(ColorUtility.ParseColor(appearance.BackgroundColor));
            }

            // Text color is applied only for a non-empty value, and text size only when positive,
            // in scaled pixels.
            string textColorHex = editorDefinition.GetActualTextColor();
            if (!string.IsNullOrEmpty(textColorHex))
                textView.SetTextColor(ColorUtility.ParseColor(textColorHex));

            int textSize = editorDefinition.GetActualTextSize();
            if (textSize > 0)
                textView.SetTextSize(global::Android.Util.ComplexUnitType.Sp, textSize);
            
            Typeface typeface = editorDefinition.GetActualTypeface();
            TypefaceStyle typefaceStyle = editorDefinition.GetActualTypefaceStyle();

            // Runs only when the face or style differs from the defaults, so an unstyled text view
            // keeps its layout typeface. Each Crosslight value maps to the Android value of the
            // same name, and any value not listed falls back to Default or Normal; for example,
            // Serif with Italic gives SetTypeface(Serif, Italic), while Default with Bold gives
            // SetTypeface(Default, Bold).
            if (typeface != Typeface.Default || typefaceStyle != TypefaceStyle.Normal)
            {
                global::Android.Graphics.Typeface androidTypeface = global::Android.Graphics.Typeface.Default;
                switch (typeface)
                {
                    case Typeface.DefaultBold:
                        androidTypeface = global::Android.Graphics.Typeface.DefaultBold;
                        break;
                    case Typeface.Monospace:
                        androidTypeface = global::Android.Graphics.Typeface.Monospace;
                        break;
                    case Typeface.SansSerif:
                        androidTypeface = global::Android.Graphics.Typeface.SansSerif;
                        break;
                    case Typeface.Serif:
                        androidTypeface = global::Android.Graphics.Typeface.Serif;
                        break;
                }

                global::Android.Graphics.TypefaceStyle androidTypefaceStyle = global::Android.Graphics.TypefaceStyle.Normal;
                
                switch (typefaceStyle)
                {
                    case TypefaceStyle.Bold:
                        androidTypefaceStyle = global::Android.Graphics.TypefaceStyle.Bold;
                        break;
                    case TypefaceStyle.BoldItalic:
                        androidTypefaceStyle = global::Android.Graphics.TypefaceStyle.BoldItalic;
                        break;
                    case TypefaceStyle.Italic:
                        androidTypefaceStyle = global::Android.Graphics.TypefaceStyle.Italic;
                        break;
                }

                textView.SetTypeface(androidTypeface, androidTypefaceStyle);
            }
        }
        
        /// <summary>
        /// Creates a editor intance for the SelectionWidget.
        /// </summary>
        /// <returns>The editor intance for the SelectionWidget.</returns>
        protected override View CreateEditor()
        {
            // The inflated layout is expected to contain the view named "SelectionWidget" that
            // ApplyBinding and ApplyEditorUIMetadata look up.
            return InflateLayout(Resource.Layout.selectionwidget);
        }

        /// <summary>
        /// The click handler is removed before the references are cleared, so the container no
        /// longer keeps this widget reachable through its event.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (TextViewContainer != null)
                {
                    TextViewContainer.Click -= OnTextViewContainerClick;
                    TextViewContainer = null;
                }
                
                TextView = null;
            }

            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds a new AdapterOptions and a new dialog on every tap. The title is the display
        /// caption when one is set, otherwise the property name.
        /// </summary>
        private void OnTextViewContainerClick(object sender, System.EventArgs e)
        {
            DisplayAttribute display = DisplayAttribute;

            string title = display != null && !string.IsNullOrEmpty(DisplayAttribute.Caption) ? DisplayAttribute.Caption : Property.PropertyName;
            AdapterOptions adapterOptions = new AdapterOptions();
            adapterOptions.ItemLayoutId = ItemLayoutId;
            adapterOptions.GroupLayoutId = -1;

            // For an enum property, every value is boxed into DefaultItems in the order
            // Enum.GetValues returns them; an enum with three members gives three rows.
            if (Property.PropertyType.IsEnum)
            {
                List<object> items = Enum.GetValues(Property.PropertyType).Cast<object>().ToList();
                adapterOptions.DefaultItems = items;
            }
            else
            {
                SelectionInputAttribute selectionInputAttribute = Property.GetAttribute<SelectionInputAttribute>();
                if (selectionInputAttribute != null)
                {
                    // The list type is created through its parameterless constructor; a type that
                    // does not implement IListViewModel leaves the adapter without a list view
                    // model.
                    if (selectionInputAttribute.ListSourceType != null)
                    {
                        IListViewModel list = Activator.CreateInstance(selectionInputAttribute.ListSourceType) as IListViewModel;
                        if (list != null)
                        {
                            INavigable navigable = list as INavigable;
                            // A navigable list is told it was navigated to, with the current view
                            // model as sender, so it can load its items relative to that view
                            // model.
                            if (navigable != null)
                                navigable.Navigated(new NavigatedParameter() { Sender = ViewModel });

                            // Rows show each item's DisplayMemberPath value, and items are read
                            // from the list view model's Items property.
                            adapterOptions.ItemBindingDescription = new ItemBindingDescription { DisplayMemberPath = selectionInputAttribute.DisplayMemberPath, ItemsMemberPath = "Items" };
                            adapterOptions.ListViewModel = list;
                        }
                    }
                    else
                    {
                        // The collection is read from the view model by member path; a value that
                        // is not an ICollection gives null SourceItems and so null Items.
                        IListViewModel list = new SelectionWidgetViewModel() { SourceItems = ViewModel.GetPropertyPathValue(selectionInputAttribute.ListSourceMemberPath) as System.Collections.ICollection };
                        adapterOptions.ItemBindingDescription = new ItemBindingDescription { DisplayMemberPath = selectionInputAttribute.DisplayMemberPath, ItemsMemberPath = "Items" };
                        adapterOptions.ListViewModel = list;
                    }
                }
            }
            
            // When no fragment manager is found for the context, the tap does nothing.
            FragmentManager fragmentManager = AndroidUtility.GetFragmentManager(Context);

            if (fragmentManager != null)
            {
                // The selected-item binding and attribute are passed on so the dialog can read the
                // current value and write the chosen item back.
                SelectionDialogFragment dialog = new SelectionDialogFragment(title, adapterOptions, ViewModel, Property, SelectedItemBinding, SelectedItemBindingAttribute);
                dialog.Show(fragmentManager, null);
            }
        }
    }

    /// <summary>
    /// Dialog that shows the choices in a single-choice ListView, marks the current value and
    /// writes back the tapped item. Its state is filled by the constructor, and the list, adapter
    /// and subscription are created in OnCreateDialog.
    /// </summary>
    internal class SelectionDialogFragment : DialogFragmentBase
    {
        private AdapterOptions adapterOptions;
        private PropertyDefinition property;
        private BindingDescription selectedItemBinding;
        private SelectedItemBindingAttribute selectedItemBindingAttribute;
        private string title;
        private ObservableListAdapter adapter;
        private ListView listView;
        private IDetailViewModel viewModel;

        public SelectionDialogFragment(string title, AdapterOptions adapterOptions, IDetailViewModel viewModel, PropertyDefinition property, BindingDescription selectedItemBinding, SelectedItemBindingAttribute selectedItemBindingAttribute)
        {
            this.title = title;
            this.adapterOptions = adapterOptions;
            this.viewModel = viewModel;
            this.property = property;
            this.selectedItemBinding = selectedItemBinding;
            this.selectedItemBindingAttribute = selectedItemBindingAttribute;
        }

        private AdapterOptions AdapterOptions
        {
            get { return adapterOptions; }
            set { adapterOptions = value; }
        }

        private ObservableListAdapter Adapter
        {
            get { return adapter; }
            set { adapter = value; }
        }

        private ListView ListView
        {
            get { return listView; }
            set { listView = value; }
        }
        
        private PropertyDefinition Property
        {
            get { return property; }
            set { property = value; }
        }

        private BindingDescription SelectedItemBinding
        {
            get { return selectedItemBinding; }
            set { selectedItemBinding = value; }
        }

        private SelectedItemBindingAttribute SelectedItemBindingAttribute
        {
            get { return selectedItemBindingAttribute; }
            set { selectedItemBindingAttribute = value; }
        }

        private string Title
        {
            get { return title; }
            set { title = value; }
        }

        private IDetailViewModel ViewModel
        {
            get { return viewModel; }
            set { viewModel = value; }
        }

        /// <summary>
        /// Dismiss, OnCancel and Dispose each remove the PropertyChanged handler added in
        /// OnCreateDialog, so the list view model does not keep calling into a closed dialog.
        /// </summary>
        public override void Dismiss()
        {
            if (Adapter != null && Adapter.ViewModel != null)
                Adapter.ViewModel.PropertyChanged -= OnListViewModelPropertyChanged;

            base.Dismiss();
        }

        /// <summary>
        /// Releases the adapter and detaches the item click handler before base disposal; the view
        /// model reference is cleared last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (Adapter != null)
            {
                if (Adapter.ViewModel != null)
                    Adapter.ViewModel.PropertyChanged -= OnListViewModelPropertyChanged;

                Adapter.Dispose();
            }

            if (ListView != null)
            {
                ListView.ItemClick -= OnListViewItemClick;
                ListView = null;
            }

            base.Dispose(disposing);
            
            ViewModel = null;
        }

        /// <summary>
        /// Finds the row index of the current value and checks that row. It defaults to 0, so the
        /// first row is checked when no index is computed; IndexOf gives -1 when the value is not
        /// among the items.
        /// </summary>
        private void InvalidateSelection()
        {
            int index = 0;
            object itemValue = null;

            if (Property.PropertyType.IsEnum)
            {
                // The enum value comes from the selected-item binding's source and path when one
                // exists, otherwise from the edited item at the property path. For example, a
                // value equal to the third enum value gives index 2.
                if (SelectedItemBinding != null)
                    itemValue = SelectedItemBinding.Source.GetPropertyPathValue(SelectedItemBinding.Path);
                else
                    itemValue = ViewModel.Item.GetPropertyPathValue(Property.PropertyPath);

                List<object> items = Enum.GetValues(Property.PropertyType).Cast<object>().ToList();
                index = items.IndexOf(itemValue);
            }
            else
            {
                if (ListView != null && Adapter != null)
                {
                    if (ViewModel != null && ViewModel.Item != null)
                        itemValue = ViewModel.Item.GetPropertyPathValue(Property.PropertyPath);

                    IListViewModel list = Adapter.ViewModel as IListViewModel;
                    if (list != null && list.Items != null)
                    {
                        SelectionInputAttribute selectionInput = Property.GetAttribute<SelectionInputAttribute>();
                        if (selectionInput != null)
                        {
                            // Non-enum values are compared with each item's DisplayMemberPath
                            // value rather than with the items themselves, so the property is
                            // expected to hold the displayed value.
                            List<object> items = list.Items.Cast<object>().Select(item => item.GetPropertyPathValue(selectionInput.DisplayMemberPath)).ToList();
                            index = items.IndexOf(itemValue);
                        }
                    }
                }
            }
            
            if (ListView != null)
                ListView.SetItemChecked(index, true);
        }

        /// <summary>
        /// Cancelling, such as by tapping outside or pressing back, also ends the PropertyChanged
        /// subscription.
        /// </summary>
        public override void OnCancel(IDialogInterface dialog)
        {
            if (Adapter != null && Adapter.ViewModel != null)
                Adapter.ViewModel.PropertyChanged -= OnListViewModelPropertyChanged;

            base.OnCancel(dialog);
        }
        
        /// <summary>
        /// Builds the ListView and adapter, subscribes to list changes, marks the current selection
        /// and only then wraps the list in a custom dialog with the title and no buttons.
        /// </summary>
        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            ListView = new ListView(Activity);
            ListView.ChoiceMode = ChoiceMode.Single;
            ListView.ItemClick += OnListViewItemClick;

            Adapter = new ObservableListAdapter(Activity, AdapterOptions);

            if (Adapter != null)
            {
                if (Adapter.ViewModel != null)
                {
                    // Removing before adding keeps exactly one subscription on the adapter's view
                    // model even if the handler was already attached.
                    Adapter.ViewModel.PropertyChanged -= OnListViewModelPropertyChanged;
                    Adapter.ViewModel.PropertyChanged += OnListViewModelPropertyChanged;
                }

                ListView.Adapter = Adapter;
            }

            InvalidateSelection();

            return AlertDialogBuilderUtility.CreateCustomDialog(Activity, Title, ListView, null, null, null, null, null, null);
        }

        /// <summary>
        /// Takes the adapter item at the tapped position. An enum is written to the property path;
        /// otherwise the item goes to the SelectedItemBindingAttribute path, and nothing is written
        /// when that attribute is absent. The dialog is dismissed in every case.
        /// </summary>
        private void OnListViewItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            object itemToSet = Adapter[e.Position];

            if (ViewModel != null)
            {
                if (Property.PropertyType.IsEnum)
                    ViewModel.Item.SetPropertyPathValue(Property.PropertyPath, itemToSet);
                else if (SelectedItemBindingAttribute != null)
                    ViewModel.Item.SetPropertyPathValue(SelectedItemBindingAttribute.Path, itemToSet);
            }

            Dismiss();
        }

        /// <summary>
        /// When the list view model replaces Items after the dialog was built, the selection is
        /// recomputed against the new rows.
        /// </summary>
        private void OnListViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Items")
                InvalidateSelection();
        }
    }
    
    /// <summary>
    /// Minimal list view model that exposes a collection read from the view model as Items for the
    /// selection dialog's adapter.
    /// </summary>
    internal class SelectionWidgetViewModel : Intersoft.Crosslight.ViewModels.ViewModelBase, IListViewModel
    {
        #region Fields

        private System.Collections.IEnumerable items;
        private object selectedItem;
        private System.Collections.ICollection sourceItems;

        #endregion

        #region Private Methods

        /// <summary>
        /// Items simply takes the same collection reference as SourceItems.
        /// </summary>
        private void OnSourceItemsChanged()
        {
            Items = SourceItems;
        }

        #endregion

        #region IListViewModel Members

        public System.Collections.IEnumerable Items
        {
            get { return this.items; }
            set
            {
                // Uses reference comparison, so assigning the same collection instance raises no
                // notification.
                if (this.items != value)
                {
                    this.items = value;
                    OnPropertyChanged("Items");
                }
            }
        }

        public object SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                // Uses reference comparison, so notification happens only when a different object
                // is assigned.
                if (this.selectedItem != value)
                {
                    this.selectedItem = value;
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// Multiple selection is not supported; both reading and writing this member throw
        /// NotSupportedException.
        /// </summary>
        System.Collections.IList IListViewModel.SelectedItems
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Assigning a different collection also replaces Items and raises the "Items" change that
        /// the selection dialog listens for.
        /// </summary>
        public System.Collections.ICollection SourceItems
        {
            get { return this.sourceItems; }
            set
            {
                if (this.sourceItems != value)
                {
                    this.sourceItems = value;
                    OnSourceItemsChanged();
                }
            }
        }

        #endregion
    }
}
