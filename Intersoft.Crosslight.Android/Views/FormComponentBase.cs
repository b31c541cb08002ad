/*
 * Builds one row of a generated form for a single PropertyDefinition, as a vertical LinearLayout.
 * The row holds an inflated title/editor layout, a native editor view, and bindings to a detail
 * view model. Construction with a property runs Initialize, which reads the property's attributes,
 * then ConfigureView, which calls ConfigureLayout, builds a TextView/EditText or a subclass
 * editor, and finally applies UI metadata. Callers later run PrepareBinding to create the binding
 * descriptions and ApplyBinding to wire text fields. The view model and view context come from the
 * Fragment when one is set, otherwise from the Context. OnEditorAction moves keyboard focus
 * through the form's properties and sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Forms;
using Uri = Android.Net.Uri;
using V4App = Android.Support.V4.App;

namespace Intersoft.Crosslight.Android.Views
{
    public partial class FormComponentBase : global::Android.Widget.LinearLayout, IComponentView, TextView.IOnEditorActionListener
    {
        /// <summary>
        /// The shadow field of the ShowSeparator property.
        /// </summary>
        private bool? _showSeparator = null;
       
        /// <summary>
        /// The shadow field of the BindableAttribute property.
        /// </summary>
        private BindableAttribute _bindableAttribute;

        /// <summary>
        /// The shadow field of the BindingAttribute property.
        /// </summary>
        private BindingAttribute _bindingAttribute;
    
        /// <summary>
        /// The shadow field of the ButtonAttribute property.
        /// </summary>
        private ButtonAttribute _buttonAttribute;

        /// <summary>
        /// The shadow field of the CommandBindingAttribute property.
        /// </summary>
        private BindingAttribute _commandBindingAttribute;

        /// <summary>
        /// The shadow field of the DisplayAttribute property.
        /// </summary>
        private DisplayAttribute _displayAttribute;

        /// <summary>
        /// The shadow field of the EditableAttribute property.
        /// </summary>
        private EditableAttribute _editableAttribute;

        /// <summary>
        /// The shadow field of the EditorAttribute property.
        /// </summary>
        private EditorAttribute _editorAttribute;

        /// <summary>
        /// The shadow field of the EnabledBindingAttribute property.
        /// </summary>
        private EnabledBindingAttribute _enabledBindingAttribute;

        /// <summary>
        /// The shadow field of the LayoutAttribute property.
        /// </summary>
        private LayoutAttribute _layoutAttribute;

        /// <summary>
        /// The shadow field of the NavigateActionAttribute property.
        /// </summary>
        private NavigateActionAttribute _navigateActionAttribute;

        /// <summary>
        /// The shadow field of the RangeInputAttribute property.
        /// </summary>
        private RangeInputAttribute _rangeInputAttribute;

        /// <summary>
        /// The shadow field of the SelectedItemBindingAttribute property.
        /// </summary>
        private SelectedItemBindingAttribute _selectedItemBindingAttribute;

        /// <summary>
        /// The shadow field of the SelectedItemsBindingAttribute property.
        /// </summary>
        private SelectedItemsBindingAttribute _selectedItemsBindingAttribute;

        /// <summary>
        /// The shadow field of the SelectedValueBindingAttribute property.
        /// </summary>
        private SelectedValueBindingAttribute _selectedValueBindingAttribute;

        /// <summary>
        /// The shadow field of the StringInputAttribute property.
        /// </summary>
        private StringInputAttribute _stringInputAttribute;

        /// <summary>
        /// The shadow field of the VisibilityBindingAttribute property.
        /// </summary>
        private VisibilityBindingAttribute _visibilityBindingAttribute;

        /// <summary>
        /// The shadow field of the Context property.
        /// </summary>
        private Context context;

        /// <summary>
        /// The shadow field of the Editor property.
        /// </summary>
        private View _editor;

        /// <summary>
        /// The shadow field of the EditorContainer property.
        /// </summary>
        private ViewGroup _editorContainer;

        /// <summary>
        /// Holds the RelativeLayout that ConfigureView wraps around a text-based editor. When it is
        /// set, ApplyEditorUIMetadata pads this wrapper rather than the editor itself. Dispose
        /// resets it to null.
        /// </summary>
        private View editorContainerChild;

        /// <summary>
        /// The shadow field of the EnabledBinding property.
        /// </summary>
        private BindingDescription _enabledBinding = null;

        /// <summary>
        /// Guards ConfigureLayout so the row layout and its separator are inflated and added only
        /// once. It becomes true only after a layout container was actually inflated, so the Button
        /// style leaves it false.
        /// </summary>
        private bool hasAddedLayout = false;

        /// <summary>
        /// The shadow field of the LayoutContainer property.
        /// </summary>
        private ViewGroup _layoutContainer;

        /// <summary>
        /// The shadow field of the Property property.
        /// </summary>
        private PropertyDefinition _property;

        /// <summary>
        /// The shadow field of the SelectedItemBinding property.
        /// </summary>
        private BindingDescription _selectedItemBinding = null;

        /// <summary>
        /// The shadow field of the SelectedItemsBinding property.
        /// </summary>
        private BindingDescription _selectedItemsBinding = null;

        /// <summary>
        /// The shadow field of the SelectedValueBinding property.
        /// </summary>
        private BindingDescription _selectedValueBinding = null;

        /// <summary>
        /// Holds the view built by CreateTextView for text-based editors; it is the same object as
        /// _editor in that case. TextField_TextChanged reads its text to decide whether to show
        /// null-value text.
        /// </summary>
        private TextView textView;

        /// <summary>
        /// The shadow field of the TitleContainer property.
        /// </summary>
        private ViewGroup _titleContainer;

        /// <summary>
        /// The shadow field of the TitleText property.
        /// </summary>
        private TextView _titleText;

        /// <summary>
        /// The shadow field of the ValueBinding property.
        /// </summary>
        private BindingDescription _valueBinding = null;

        /// <summary>
        /// The binding description of the visibility binding.
        /// </summary>
        private BindingDescription _visibilityBinding = null;

        /// <summary>
        /// Created lazily by the VisibilityBindings getter and refilled by
        /// PopulateVisibilityBindings. NotifyVisibilityChanged searches its values by Path to find
        /// which property view to update.
        /// </summary>
        private Dictionary<PropertyDefinition, VisibilityBindingAttribute> _visibilityBindings;

        /// <summary>
        /// When set, ViewModel, GetViewContext, ShowSeparator and the separator layout choice
        /// resolve through this fragment instead of through Context.
        /// </summary>
        private V4App.Fragment fragment;

        /// <summary>
        /// Reentrancy flag for TextField_TextChanged. It is true only while that handler writes the
        /// null-value text, so the TextChanged event raised by that write is ignored.
        /// </summary>
        private bool handleTextFieldChangedEvent;

        /// <summary>
        /// The internal field of the View property.
        /// </summary>
        private View contentView;

        /// <summary>
        /// The widget's associated styles.
        /// </summary>
        internal WidgetSettings WidgetSettings { get; set; }

        /// <summary>
        /// These framework constructors skip Initialize, so the property, attributes and editor
        /// stay null until a subclass sets them.
        /// </summary>
        public FormComponentBase(Context context)
            : base(context)
        {
        }

        public FormComponentBase(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public FormComponentBase(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Used by the Android runtime to wrap an existing Java peer; it does no form setup.
        /// </summary>
        public FormComponentBase(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// A null widgetSettings is replaced with a default WidgetSettings inside Initialize.
        /// </summary>
        public FormComponentBase(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context)
        {
            Initialize(context, property, widgetSettings);
        }

        /// <summary>
        /// The base view is created on the fragment's Activity, so the fragment must already be
        /// attached when this runs.
        /// </summary>
        public FormComponentBase(V4App.Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment.Activity)
        {
            // Fragment is assigned before Initialize because ConfigureView reads it through
            // ShowSeparator, ViewModel and the separator layout lookup.
            Fragment = fragment;
            Initialize(fragment.Activity, property, widgetSettings);
        }

        /// <summary>
        /// Performs the one-time setup shared by the property-based constructors. Each step depends
        /// on the previous one: the settings and context are stored first, _property is stored
        /// before the attribute lookups because GetAttribute reads it, and ConfigureView runs last
        /// because layout and editor creation read those attributes.
        /// </summary>
        private void Initialize(Context context, PropertyDefinition property, WidgetSettings widgetSettings)
        {
            if (widgetSettings == null)
            {
                widgetSettings = new WidgetSettings();
            }
            
            this.WidgetSettings = widgetSettings;
            this.context = context;
            _property = property;

            // When the property has no attribute list, every attribute field stays null, and the
            // layout and editor code falls back on the Property's own EditorType and Style.
            if (property.Attributes != null)
            {
                BindableAttribute = GetAttribute<BindableAttribute>();
                BindingAttribute = GetAttribute<BindingAttribute>();
                // GetAttribute matches the exact runtime type, so this field receives only an
                // attribute whose type is exactly CommandBindingAttribute, even though it is
                // stored as a BindingAttribute.
                CommandBindingAttribute = GetAttribute<CommandBindingAttribute>();
                ButtonAttribute = GetAttribute<ButtonAttribute>();
                DisplayAttribute = GetAttribute<DisplayAttribute>();
                EditableAttribute = GetAttribute<EditableAttribute>();
                EditorAttribute = GetAttribute<EditorAttribute>();
                EnabledBindingAttribute = GetAttribute<EnabledBindingAttribute>();
                LayoutAttribute = GetAttribute<LayoutAttribute>();
                NavigateActionAttribute = GetAttribute<NavigateActionAttribute>();
                RangeInputAttribute = GetAttribute<RangeInputAttribute>();
                SelectedItemBindingAttribute = GetAttribute<SelectedItemBindingAttribute>();
                SelectedItemsBindingAttribute = GetAttribute<SelectedItemsBindingAttribute>();
                SelectedValueBindingAttribute = GetAttribute<SelectedValueBindingAttribute>();
                StringInputAttribute = GetAttribute<StringInputAttribute>();
                VisibilityBindingAttribute = GetAttribute<VisibilityBindingAttribute>();
            }

            ConfigureView();
        }

        #region Protected Properties

        /// <summary>
        /// Gets and sets the bindable attribute associated with this form component.
        /// </summary>
        protected BindableAttribute BindableAttribute
        {
            get { return _bindableAttribute; }
            set { _bindableAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the binding attribute associated with this form component.
        /// </summary>
        protected BindingAttribute BindingAttribute
        {
            get { return _bindingAttribute; }
            set { _bindingAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the button attribute associated with this form component.
        /// </summary>
        protected ButtonAttribute ButtonAttribute
        {
            get { return _buttonAttribute; }
            set { _buttonAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the binding attribute from command associated with this form component.
        /// </summary>
        protected BindingAttribute CommandBindingAttribute
        {
            get { return _commandBindingAttribute; }
            set { _commandBindingAttribute = value; }
        }
        /// <summary>
        /// Gets and sets the display attribute associated with this form component.
        /// </summary>
        protected DisplayAttribute DisplayAttribute
        {
            get { return _displayAttribute; }
            set { _displayAttribute = value; }
        }
        /// <summary>
        /// Gets and sets the editable attribute associated with this form component.
        /// </summary>
        protected EditableAttribute EditableAttribute
        {
            get { return _editableAttribute; }
            set { _editableAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the editor attribute associated with this form component.
        /// </summary>
        protected internal EditorAttribute EditorAttribute
        {
            get { return _editorAttribute; }
            set { _editorAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the enabled binding attribute associated with this form component.
        /// </summary>
        protected EnabledBindingAttribute EnabledBindingAttribute
        {
            get { return _enabledBindingAttribute; }
            set { _enabledBindingAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the layout attribute associated with this form component.
        /// </summary>
        protected LayoutAttribute LayoutAttribute
        {
            get { return _layoutAttribute; }
            set { _layoutAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the navigate action attribute associated with this form component.
        /// </summary>
        protected NavigateActionAttribute NavigateActionAttribute
        {
            get { return _navigateActionAttribute; }
            set { _navigateActionAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the range input attribute associated with this form component.
        /// </summary>
        protected RangeInputAttribute RangeInputAttribute
        {
            get { return _rangeInputAttribute; }
            set { _rangeInputAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the selected item binding attribute associated with this form component.
        /// </summary>
        protected internal SelectedItemBindingAttribute SelectedItemBindingAttribute
        {
            get { return _selectedItemBindingAttribute; }
            set { _selectedItemBindingAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the selected items binding attribute associated with this form component.
        /// </summary>
        protected internal SelectedItemsBindingAttribute SelectedItemsBindingAttribute
        {
            get { return _selectedItemsBindingAttribute; }
            set { _selectedItemsBindingAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the selected value binding attribute associated with this form component.
        /// </summary>
        protected SelectedValueBindingAttribute SelectedValueBindingAttribute
        {
            get { return _selectedValueBindingAttribute; }
            set { _selectedValueBindingAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the string input attribute associated with this form component.
        /// </summary>
        protected StringInputAttribute StringInputAttribute
        {
            get { return _stringInputAttribute; }
            set { _stringInputAttribute = value; }
        }

        /// <summary>
        /// Gets and sets the visibility binding attribute associated with this form component.
        /// </summary>
        protected VisibilityBindingAttribute VisibilityBindingAttribute
        {
            get { return _visibilityBindingAttribute; }
            set { _visibilityBindingAttribute = value; }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the editor's associated control.
        /// </summary>
        public virtual View Editor
        {
            get { return this._editor; }
        }

        /// <summary>
        /// Gets the container that holds the editor.
        /// </summary>
        public ViewGroup EditorContainer
        {
            get { return this._editorContainer; }
        }

        private View EditorContainerChild
        {
            get { return this.editorContainerChild; }
        }

        /// <summary>
        /// Gets the associated enabled binding description.
        /// </summary>
        public BindingDescription EnabledBinding
        {
            get { return this._enabledBinding; }
        }

        /// <summary>
        /// Gets the associated external fragment.
        /// </summary>
        public V4App.Fragment Fragment
        {
            get { return fragment; }
            protected set { fragment = value; }
        }
       
        /// <summary>
        /// Gets or sets whether the text changed event is currently being handled.
        /// </summary>
        private bool HandleTextFieldChangedEvent
        {
            get { return handleTextFieldChangedEvent; }
            set { handleTextFieldChangedEvent = value; }
        }

        /// <summary>
        /// Gets the container that holds the layout of the form rows.
        /// </summary>
        public virtual ViewGroup LayoutContainer
        {
            get { return this._layoutContainer; }
        }

        /// <summary>
        /// Gets the component property attribute.
        /// </summary>
        public PropertyDefinition Property
        {
            get { return this._property; }
        }

        /// <summary>
        /// Gets the associated selected item binding description.
        /// </summary>
        public BindingDescription SelectedItemBinding
        {
            get { return this._selectedItemBinding; }
        }

        /// <summary>
        /// Gets the associated selected items binding description.
        /// </summary>
        public BindingDescription SelectedItemsBinding
        {
            get { return this._selectedItemsBinding; }
        }

        /// <summary>
        /// Gets the associated selected value binding description.
        /// </summary>
        public BindingDescription SelectedValueBinding
        {
            get { return this._selectedValueBinding; }
        }

        /// <summary>
        /// Gets or sets whether the separator should be shown.
        /// </summary>
        public bool ShowSeparator
        {
            // An explicit value set through the setter wins. Otherwise the value comes from the
            // fragment when it implements IForm, and is false when there is no such fragment.
            get { return _showSeparator != null ? _showSeparator.Value : Fragment is IForm ? ((IForm)Fragment).ShowSeparator : false; }
            set { _showSeparator = value; }
        }

        /// <summary>
        /// Gets the container that holds the title.
        /// </summary>
        public ViewGroup TitleContainer
        {
            get { return this._titleContainer; }
        }

        /// <summary>
        /// Gets the control that holds the associated title.
        /// </summary>
        public virtual TextView TitleText
        {
            get { return this._titleText; }
        }

        /// <summary>
        /// Gets the associated value binding description.
        /// </summary>
        public BindingDescription ValueBinding
        {
            get { return _valueBinding; }
        }

        /// <summary>
        /// Gets the associated view.
        /// </summary>
        public View View
        {
            get { return this.contentView; }
            set { contentView = value; }
        }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        public IDetailViewModel ViewModel
        {
            get
            {
                // With a fragment, the fragment is cast to IFragment; otherwise the Context is
                // cast to ISupportViewModel. Either cast throws InvalidCastException when the
                // object does not implement that interface. The result is null when the view model
                // is not an IDetailViewModel.
                return (Fragment != null ? ((IFragment)Fragment).ViewModel : ((ISupportViewModel)Context).ViewModel) as IDetailViewModel;
            }
        }

        /// <summary>
        /// Gets the dictionary for containing visibility bindings for the whole form
        /// </summary>
        public Dictionary<PropertyDefinition, VisibilityBindingAttribute> VisibilityBindings
        {
            get
            {
                // The dictionary is created on first access, so callers never see a null value
                // from this getter.
                if (_visibilityBindings == null)
                    _visibilityBindings = new Dictionary<PropertyDefinition, VisibilityBindingAttribute>();

                return _visibilityBindings;
            }
        }

        #endregion

        #region Protected Methods
        /// <summary>
        /// Method that activates the next property, or the first property of the next section when there is none.
        /// </summary>
        protected virtual bool ActivateNextProperty()
        {
            // Asks the current PropertyDefinition for its next property. When that property has a
            // view, true is returned even if the view was not focused, because only text-based
            // editors are activated. When there is no next property, the search continues in the
            // next section. A next property without a view yields false.
            var property = Property.GetNextProperty();

            if (property != null && property.View != null)
            {
                Log.Write(typeof(FormComponentBase).Name, "Next property: " + property.Caption);

                if (IsTextFieldBasedEditor(property))
                    property.View.Activate();

                return true;
            }

            if (property == null)
                return ActivateNextPropertyFromNextSection();

            return false;
        }

        /// <summary>
        /// Method that activates the next section starting from its first property.
        /// </summary>
        protected virtual bool ActivateNextPropertyFromNextSection()
        {
            // Moves into the following section and takes its first property. It returns true once
            // such a property exists, whether or not it could be activated; it returns false when
            // there is no next section or the section is empty.
            var section = GetNextSection();

            if (section != null && section.Properties.Count > 0)
            {
                PropertyDefinition property = section.Properties.FirstOrDefault();

                if (property != null)
                {
                    if (IsTextFieldBasedEditor(property))
                        property.View.Activate();

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only editors that are TextViews are wired here; other editors get no bindings from this
        /// method. The TextChanged handler is attached before the initial value is written, so an
        /// empty text can already be replaced by null-value text. The order continues with input
        /// traits, then the editor action listener, then the bindings.
        /// </summary>
        public virtual void ApplyBinding()
        {
            var textField = Editor as TextView;

            if (textField != null)
            {
                textField.TextChanged += TextField_TextChanged;

                var propertyDefinition = Property ;

                if (propertyDefinition.InitialValue != null)
                    textField.Text = propertyDefinition.InitialValue.ToString();

                if (textField is EditText)
                    ConfigureInputTraits((EditText)textField);
               
                ConfigureTextFieldEvents(textField);

                ConfigureBinding(textField);
            }
        }

        /// <summary>
        /// Applies the UI metadata if exists.
        /// </summary>
        protected virtual void ApplyContainerUIMetadata(UIContainerDefinition containerDefinition)
        {
            // Applies row-level padding, with each side converted from dp to pixels. All four
            // sides are always written from the attribute, while the background color is set only
            // when the attribute explicitly carries one.
            var containerAppearanceAttribute = containerDefinition.AppearanceMetadata as ContainerAppearanceAttribute;

            if (containerAppearanceAttribute != null)
            {
                int left = AndroidUtility.ConvertDpToPixel(containerAppearanceAttribute.PaddingLeft);
                int top = AndroidUtility.ConvertDpToPixel(containerAppearanceAttribute.PaddingTop);
                int right = AndroidUtility.ConvertDpToPixel(containerAppearanceAttribute.PaddingRight);
                int bottom = AndroidUtility.ConvertDpToPixel(containerAppearanceAttribute.PaddingBottom);

                SetPadding(left, top, right, bottom);

                if (containerAppearanceAttribute.HasValue(AppearanceAttribute.BackgroundColorProperty))
                    this.SetBackgroundColor(ColorUtility.ParseColor(containerAppearanceAttribute.BackgroundColor));
            }
        }

        /// <summary>
        /// Attribute margins are applied as padding to the wrapper layout when there is one,
        /// otherwise to the editor itself. After that, text-specific padding, color, size and
        /// typeface are applied when the editor is a TextView.
        /// </summary>
        protected virtual void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
        {
            var editorAppearanceAttribute = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;

            if (editorAppearanceAttribute != null)
            {
                int left = AndroidUtility.ConvertDpToPixel(editorAppearanceAttribute.MarginLeft);
                int top = AndroidUtility.ConvertDpToPixel(editorAppearanceAttribute.MarginTop);
                int right = AndroidUtility.ConvertDpToPixel(editorAppearanceAttribute.MarginRight);
                int bottom = AndroidUtility.ConvertDpToPixel(editorAppearanceAttribute.MarginBottom);

                if (EditorContainerChild != null)
                    EditorContainerChild.SetPadding(left, top, right, bottom);
                else if (Editor != null)
                    Editor.SetPadding(left, top, right, bottom);
            }

            var textView = Editor as TextView;

            if (textView != null)
            {
                if (editorAppearanceAttribute != null)
                {
                    // Padding starts at zero for a plain TextView and at fixed values for an
                    // EditText. Each side is replaced only when the attribute explicitly sets it.
                    // For example, if only PaddingTop is set to 10 on an EditText, the result is
                    // left 12, top 10 dp converted to pixels, right 12, bottom 8.
                    int paddingLeft = 0;
                    int paddingTop = 0;
                    int paddingRight = 0;
                    int paddingBottom = 0;

                    if (textView is EditText)
                    {
                        paddingLeft = 12;
                        paddingTop = 7;
                        paddingRight = 12;
                        paddingBottom = 8;
                    }

                    if (editorAppearanceAttribute.HasValue(AppearanceAttribute.PaddingLeftProperty))
                        paddingLeft = AndroidUtility.ConvertDpToPixel(editorAppearanceAttribute.PaddingLeft);

                    if (editorAppearanceAttribute.HasValue(AppearanceAttribute.PaddingTopProperty))
                        paddingTop = AndroidUtility.ConvertDpToPixel(editorAppearanceAttribute.PaddingTop);

                    if (editorAppearanceAttribute.HasValue(AppearanceAttribute.PaddingRightProperty))
                        paddingRight = AndroidUtility.ConvertDpToPixel(editorAppearanceAttribute.PaddingRight);

                    if (editorAppearanceAttribute.HasValue(AppearanceAttribute.PaddingBottomProperty))
                        paddingBottom = AndroidUtility.ConvertDpToPixel(editorAppearanceAttribute.PaddingBottom);

                    textView.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

                    if (editorAppearanceAttribute.HasValue(AppearanceAttribute.BackgroundColorProperty))
                        textView.SetBackgroundColor(ColorUtility.ParseColor(editorAppearanceAttribute.BackgroundColor));
                }

                // An empty resolved color leaves the theme's text color in place.
                var textColor = editorDefinition.GetActualTextColor();

                if (!string.IsNullOrEmpty(textColor))
                    textView.SetTextColor(ColorUtility.ParseColor(textColor));

                int textSize = editorDefinition.GetActualTextSize();

                // The size is applied in scaled pixels only when it is positive; zero keeps the
                // inflated layout's size.
                if (textSize > 0)
                    textView.SetTextSize(ComplexUnitType.Sp, textSize);

                Typeface typeface = editorDefinition.GetActualTypeface();
                TypefaceStyle typefaceStyle = editorDefinition.GetActualTypefaceStyle();

                // The Android typeface is changed only when the face or style differs from the
                // defaults. Values with no matching case fall back to Default and Normal. For
                // example, Serif with Italic becomes Typeface.Serif with TypefaceStyle.Italic.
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

                // Highlight, hint, link colors and selectability are applied only to read-only
                // TextViews, and only when the editor appearance is a TextAppearanceAttribute.
                if (!(textView is EditText))
                {
                    var textEditorAppearanceAttribute = editorAppearanceAttribute as TextAppearanceAttribute;

                    if (textEditorAppearanceAttribute != null)
                    {
                        if (!string.IsNullOrEmpty(textEditorAppearanceAttribute.HighlightColor))
                            textView.SetHighlightColor(ColorUtility.ParseColor(textEditorAppearanceAttribute.HighlightColor));

                        if (!string.IsNullOrEmpty(textEditorAppearanceAttribute.HintTextColor))
                            textView.SetHintTextColor(ColorUtility.ParseColor(textEditorAppearanceAttribute.HintTextColor));

                        if (!string.IsNullOrEmpty(textEditorAppearanceAttribute.LinkTextColor))
                            textView.SetLinkTextColor(ColorUtility.ParseColor(textEditorAppearanceAttribute.LinkTextColor));

                        if (textEditorAppearanceAttribute.IsTextSelectable)
                            textView.SetTextIsSelectable(true);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the UI metadata if exists.
        /// </summary>
        protected virtual void ApplyHeaderUIMetadata(UIHeaderDefinition headerDefinition)
        {
            // Styles the title area in the same way the editor method styles the editor. Both the
            // title container and the title text must exist, so rows inflated without title
            // elements are skipped.
            var headerAppearanceAttribute = headerDefinition.AppearanceMetadata as HeaderAppearanceAttribute;

            if (headerAppearanceAttribute != null && TitleContainer != null)
            {
                // The header margins are passed to SetPadding as given, without the dp-to-pixel
                // conversion used for the padding below.
                TitleContainer.SetPadding(headerAppearanceAttribute.MarginLeft, headerAppearanceAttribute.MarginTop,
                                          headerAppearanceAttribute.MarginRight, headerAppearanceAttribute.MarginBottom);
            }

            var textView = TitleText;

            if (textView != null)
            {
                if (headerAppearanceAttribute != null)
                {
                    // Unlike the editor path, all four title padding sides are always written,
                    // with each one converted from dp.
                    int paddingLeft = AndroidUtility.ConvertDpToPixel(headerAppearanceAttribute.PaddingLeft);
                    int paddingTop = AndroidUtility.ConvertDpToPixel(headerAppearanceAttribute.PaddingTop);
                    int paddingRight = AndroidUtility.ConvertDpToPixel(headerAppearanceAttribute.PaddingRight);
                    int paddingBottom = AndroidUtility.ConvertDpToPixel(headerAppearanceAttribute.PaddingBottom);

                    textView.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

                    if (headerAppearanceAttribute.HasValue(AppearanceAttribute.BackgroundColorProperty))
                        textView.SetBackgroundColor(ColorUtility.ParseColor(headerAppearanceAttribute.BackgroundColor));
                }

                var textColor = headerDefinition.GetActualTextColor();

                if (!string.IsNullOrEmpty(textColor))
                    textView.SetTextColor(ColorUtility.ParseColor(textColor));

                int textSize = headerDefinition.GetActualTextSize();

                if (textSize > 0)
                    textView.SetTextSize(ComplexUnitType.Sp, textSize);

                Typeface typeface = headerDefinition.GetActualTypeface();
                TypefaceStyle typefaceStyle = headerDefinition.GetActualTypefaceStyle();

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
        }

        /// <summary>
        /// Resolves the form's UI metadata from the form's MetadataType. When the property belongs
        /// to a section that has a metadata type, the section definition is found by that type's
        /// Name and the property is then found inside it. Otherwise the property is looked up at
        /// form level. A section match that fails does not fall back to form-level properties.
        /// Container, header and editor metadata are applied in that order.
        /// </summary>
        public void ApplyUIMetadata()
        {
            Type type = Property.Form.MetadataType;

            var formDefinition = FormBuilderService.ResolveUIMetadata(type);

            if (formDefinition != null)
            {
                UIPropertyDefinition propertyDefinition = null;

                if (Property.Section != null && Property.Section.MetadataType != null)
                {
                    string sectionTypeFullName = Property.Section.MetadataType.Name;
                    var sectionDefinition = formDefinition.Sections.FirstOrDefault(o => o.Name == sectionTypeFullName);

                    if (sectionDefinition != null)
                        propertyDefinition = sectionDefinition.Properties.FirstOrDefault(o => o.Name == Property.PropertyName);
                }
                else
                    propertyDefinition = formDefinition.Properties.FirstOrDefault(o => o.Name == Property.PropertyName);

                if (propertyDefinition != null)
                {
                    ApplyContainerUIMetadata(propertyDefinition.ContainerDefinition);
                    ApplyHeaderUIMetadata(propertyDefinition.HeaderDefinition);
                    ApplyEditorUIMetadata(propertyDefinition.EditorDefinition);
                }
            }
        }

        /// <summary>
        /// Chooses the binding attribute, turns it into a description, binds it to targetView and
        /// registers the binding with the view context. For ValueProperty, the StringFormat is
        /// cleared so the raw value is bound. A non-null bindingDescription replaces whatever was
        /// built.
        /// </summary>
        protected virtual void ConfigureBinding(View targetView, BindableProperty property, BindingAttribute specificBinding = null, BindingDescription bindingDescription = null)
        {
            var actualBinding = specificBinding ?? BindingAttribute;

            if (actualBinding != null)
            {
                var actualBindingDescription = CreateBindingDescription(actualBinding);

                if (property == BindableProperties.ValueProperty)
                {
                    actualBindingDescription = CreateBindingDescription(actualBinding);
                    actualBindingDescription.StringFormat = null;
                }

                if (bindingDescription != null)
                    actualBindingDescription = bindingDescription;

                BindingContext bindingContext = targetView.SetBinding(property, actualBindingDescription);

                BindingManager.Register(GetViewContext(), bindingContext);
            }

            // This branch also runs when neither a specific nor a main binding attribute exists,
            // because both are null. Visibility and enabled states are then evaluated with
            // isInitializing true, which updates the Property without raising change callbacks.
            if (actualBinding == BindingAttribute)
            {
                HandleVisibilityBinding(true);

                HandleEnabledBinding(true);
            }
        }

        /// <summary>
        /// Binds the text first. That call can create _enabledBinding through HandleEnabledBinding,
        /// so the EnabledBinding check below can succeed even on the first call.
        /// </summary>
        protected virtual void ConfigureBinding(TextView textField)
        {
            ConfigureBinding(textField, BindableProperties.TextProperty);

            if (textField is EditText && EnabledBinding != null)
            {
                var bindingContext = textField.SetBinding(BindableProperties.IsEnabledProperty, EnabledBinding);

                BindingManager.Register(GetViewContext(), bindingContext);
            }
        }

        /// <summary>
        /// Applies the input traits to the text field control.
        /// </summary>
        protected virtual void ConfigureInputTraits(EditText editText)
        {
            // The editor type sets the base input class, and then each StringInputAttribute step
            // runs in a fixed order on the same InputType value. The order matters because some
            // steps assign InputType outright. For example, with Forms.InputType.Default on an int
            // property, the InputType step assigns ClassNumber and drops the flags added earlier
            // by auto-correction and auto-resize.
            if (editText == null || Property == null) return;

            ProcessTextEditorType(editText, Property.EditorType);

            if (StringInputAttribute != null)
            {
                // The placeholder is resolved through the view model's localization, when it
                // supports ISupportLocalization, before any trait is applied.
                var placeholder = AndroidUtility.GetResourceString(ViewModel as ISupportLocalization, StringInputAttribute.Placeholder, StringInputAttribute.PlaceHolderKey);

                ProcessStringInputAttributeAlignment(editText, StringInputAttribute.Alignment);
                ProcessStringInputAttributeAutoCorrection(editText, StringInputAttribute.AutoCorrection);
                ProcessStringInputAttributeAutoResize(editText, StringInputAttribute.AutoResize);
                ProcessStringInputAttributeClearButtonVisibility(editText, StringInputAttribute.ClearButtonVisibility);
                ProcessStringInputAttributeInputType(editText, StringInputAttribute.InputType);
                ProcessStringInputAttributeIsSecure(editText, StringInputAttribute.IsSecure);
                ProcessStringInputAttributeMaxLength(editText, StringInputAttribute.MaxLength);
                ProcessStringInputAttributeMinMaxHeight(editText, StringInputAttribute.MinHeight, StringInputAttribute.MaxHeight);
                ProcessStringInputAttributePlaceholder(editText, placeholder);
                ProcessStringInputAttributeReturnKeyType(editText, StringInputAttribute.ReturnKeyType);
            }
        }

        /// <summary>
        /// Configures the view based on the associated property definition.
        /// </summary>
        protected virtual void ConfigureLayout()
        {
            // Runs at most once. The Date, Map, Time, Image and Html editor types, and Button
            // under the Default style, force the DetailOnly style. This changes the shared
            // Property.Style, which later style checks in this class also read.
            if (hasAddedLayout) return;

            var editorAttribute = EditorAttribute;

            if (editorAttribute != null)
            {
                var editorType = EditorAttribute.EditorType;

                if ((editorType == EditorType.Button && Property.Style == LayoutStyle.Default) ||
                    EditorAttribute.EditorType == EditorType.Date ||
                    EditorAttribute.EditorType == EditorType.Map ||
                    EditorAttribute.EditorType == EditorType.Time ||
                    EditorAttribute.EditorType == EditorType.Image ||
                    EditorAttribute.EditorType == EditorType.Html)
                    Property.Style = LayoutStyle.DetailOnly;
            }

            // Each style inflates its layout resource from WidgetSettings, and Default and
            // RowDetail share one layout. Button inflates nothing, so the title, title container
            // and editor container all stay null for that style.
            switch (Property.Style)
            {
                case LayoutStyle.LeftDetail:
                    this._layoutContainer = LayoutInflater.FromContext(Context).Inflate(WidgetSettings.LeftDetailLayout, null) as ViewGroup;

                    break;
                case LayoutStyle.RightDetail:
                    this._layoutContainer = LayoutInflater.FromContext(Context).Inflate(WidgetSettings.RightDetailLayout, null) as ViewGroup;

                    break;
                case LayoutStyle.Default:
                case LayoutStyle.RowDetail:
                    this._layoutContainer = LayoutInflater.FromContext(Context).Inflate(WidgetSettings.RowDetailLayout, null) as ViewGroup;

                    break;
                case LayoutStyle.DetailOnly:
                    this._layoutContainer = LayoutInflater.FromContext(Context).Inflate(WidgetSettings.DetailOnlyLayout, null) as ViewGroup;
                    break;
                case LayoutStyle.Button:
                    break;
            }

            if (this._layoutContainer != null)
            {
                // The named elements are looked up inside the inflated layout. Any of them can be
                // null when the layout lacks that element, and later code checks the containers
                // for null.
                var labels = this._layoutContainer.GetElement<TextView>("TitleText");
                var titleContainer = this._layoutContainer.GetElement<ViewGroup>("TitleContainer");
                var editContainer = this._layoutContainer.GetElement<ViewGroup>("EditorContainer");

                // The row layout is added first and the separator after it. With vertical
                // orientation, this places the separator below the row.
                this.AddView(this._layoutContainer);

                Orientation = Orientation.Vertical;

                // ImagePickerWidget instances are treated as already having a separator, so none
                // is added here.
                bool separatorIsAlreadyAdded = this is ImagePickerWidget;

                if (ShowSeparator && !separatorIsAlreadyAdded)
                {
                    // The form's SeparatorLayoutId is used when the fragment is an IForm with a
                    // positive id; otherwise the id from WidgetSettings is used.
                    int separatorLayoutId = this.WidgetSettings.SeparatorLayoutId;
                    var form = Fragment as IForm;

                    if (form != null && form.SeparatorLayoutId > 0)
                    {
                        separatorLayoutId = form.SeparatorLayoutId;
                    }

                    View separatorView = LayoutInflater.FromContext(Context).Inflate(separatorLayoutId, null);

                    this.AddView(separatorView);
                }

                this._titleText = labels;
                this._titleContainer = titleContainer;
                this._editorContainer = editContainer;

                hasAddedLayout = true;
            }
        }

        private void ConfigureTextFieldEvents(View view)
        {
            EditText editText = view as EditText;

            if (editText != null)
            {
                editText.SetOnEditorActionListener(this);
            }
        }

        /// <summary>
        /// The layout is configured first because the title and editor containers used below come
        /// from it.
        /// </summary>
        protected virtual void ConfigureView()
        {
            ConfigureLayout();

            TextView titleText = this._titleText;

            if (titleText != null)
            {

                // The caption is localized when possible. An empty result leaves whatever text the
                // layout already contains.
                var titleTextCaption = AndroidUtility.GetResourceString(ViewModel as ISupportLocalization, Property.Caption, Property.CaptionKey);

                if (!string.IsNullOrEmpty(titleTextCaption))
                {
                    titleText.Text = titleTextCaption;
                }

                if (DisplayAttribute != null && !String.IsNullOrEmpty(DisplayAttribute.Image))
                {

                    // The image is shown to the left of the title, centered vertically, and only
                    // when a bitmap was actually loaded.
                    Bitmap image = BitmapUtility.LoadAndResizeBitmap(DisplayAttribute.Image, base.Context, base.Width, base.Height);
                    if (image != null)
                    {
                        titleText.Gravity = GravityFlags.CenterVertical;
                        titleText.SetCompoundDrawablesWithIntrinsicBounds(new BitmapDrawable(image), null, null, null);
                    }
                }
            }
            // Text-based editor types get a TextView or EditText built here. All other types go
            // through CreateEditor in the else branch.
            if (IsTextFieldBasedEditor())
            {
                this.textView = CreateTextView();

                // The line limit is applied only when it is positive. Overflowing text is
                // truncated with an ellipsis at the end.
                if (DisplayAttribute != null && DisplayAttribute.MaxNumberOfLines > 0)
                    textView.SetMaxLines(DisplayAttribute.MaxNumberOfLines);

                textView.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;

                this._editor = textView;
                this._editor.Activated = true;

                if (this._editorContainer != null)
                {
                    // The container must be able to take focus in touch mode so the editor inside
                    // it can be focused.
                    this._editorContainer.FocusableInTouchMode = true;

                    if (textView is EditText)
                    {
                        // An editable field fills the width and is centered vertically, except
                        // when its runtime type name contains "CurrencyEditor"; such an editor
                        // keeps its own gravity.
                        if (!textView.GetType().Name.Contains("CurrencyEditor"))
                            textView.Gravity = GravityFlags.FillHorizontal | GravityFlags.CenterVertical;

                        // The EditText is wrapped in a RelativeLayout that matches the parent's
                        // width. The wrapper becomes editorContainerChild, which is the target for
                        // editor margins.
                        var layout = new RelativeLayout(Context);
                       
                        layout.SetGravity(GravityFlags.FillHorizontal);

                        layout.AddView(textView, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));

                        this.editorContainerChild = layout;

                        this._editorContainer.AddView(layout, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
                    }
                    else
                    {
                        // A read-only TextView wraps its content. It is aligned right for the
                        // LeftDetail and RightDetail styles and left otherwise, following the same
                        // rule as DetermineEditorLayoutParams.
                        var layout = new RelativeLayout(Context);
                        var layoutParam = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);

                        if (Property.Style == LayoutStyle.LeftDetail || Property.Style == LayoutStyle.RightDetail)
                        {
                            layoutParam.AddRule(LayoutRules.AlignParentRight);
                            textView.Gravity = GravityFlags.Right | GravityFlags.Center;
                        }
                        else
                            textView.Gravity = GravityFlags.Left | GravityFlags.Center; 

                        layout.AddView(textView, layoutParam);

                        this.editorContainerChild = layout;

                        this._editorContainer.AddView(layout, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
                    }
                }
            }
            else
            {
                // An editor that already exists is kept; otherwise the editor comes from
                // CreateEditor. The base CreateEditor returns null, in which case nothing is added
                // to the container.
                if (this._editor == null)
                    this._editor = CreateEditor();

                if (this._editor != null && this._editorContainer != null)
                {
                    // The editor fills its container unless the section style is DetailOnly or the
                    // editor type is Image or ImagePicker; those cases use default layout
                    // parameters. Property.Section must be non-null at this point.
                    if (Property.Section.Style != SectionLayoutStyle.DetailOnly &&
                        Property.EditorType != EditorType.Image &&
                        Property.EditorType != EditorType.ImagePicker)
                        this._editorContainer.AddView(this._editor, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
                    else
                        this._editorContainer.AddView(this._editor);
                }
            }

            // The EditorAttribute's IsEnabled value overrides the editor's Enabled state.
            if (EditorAttribute != null && this._editor != null)
            {
                this._editor.Enabled = EditorAttribute.IsEnabled;
            }

            // _enabledBinding is set only by HandleEnabledBinding and PrepareBinding, so this step
            // binds only when one of them has already run.
            if (EnabledBinding != null)
                ConfigureBinding(this, BindableProperties.IsEnabledProperty, EnabledBindingAttribute, EnabledBinding);

            // Runs after the editor and wrapper exist, because the editor metadata pads and colors
            // them. Its settings also override the defaults set above.
            ApplyUIMetadata();
        }

        /// <summary>
        /// Creates the binding description associated with this form component.
        /// </summary>
        protected virtual BindingDescription CreateBindingDescription(BindingAttribute binding)
        {
            // A View source binds against the view model itself, and any other source type binds
            // against ViewModel.Item. This requires a non-null ViewModel.
            return binding.ToBindingDescription(binding.SourceType == BindingSourceType.View ? (object)ViewModel : ViewModel.Item);
        }

        /// <summary>
        /// Creates the editor control.
        /// </summary>
        protected virtual View CreateEditor()
        {
            return null;
        }

        /// <summary>
        /// Creates the Android widget for this component.
        /// </summary>
        protected virtual TextView CreateTextView()
        {
            // Returns a read-only TextView for LabelText, for a property whose EditableAttribute
            // disallows editing, or for a read-only string input; otherwise it returns an
            // EditText. Both results use an "as" cast, so they are null when the layout's root
            // view is not of that type.
            PropertyDefinition property = this.Property;

            if (property.EditorType == EditorType.LabelText ||
                (EditableAttribute != null && !EditableAttribute.AllowEdit) ||
                (StringInputAttribute != null && StringInputAttribute.ReadOnly))
            {
                return InflateLayout(WidgetSettings.TextLayout) as TextView;
            }

            return InflateLayout(WidgetSettings.EditTextLayout) as EditText;
        }

        /// <summary>
        /// Replaces the text view's layout parameters with wrap-content width and match-parent
        /// height. It aligns the view right for LeftDetail and RightDetail and left for every other
        /// style.
        /// </summary>
        internal void DetermineEditorLayoutParams(TextView textView)
        {
            var textViewLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent,
                                                                       ViewGroup.LayoutParams.MatchParent);

            switch (Property.Style)
            {
                case LayoutStyle.LeftDetail:
                case LayoutStyle.RightDetail:
                    textViewLayoutParams.AddRule(LayoutRules.AlignParentRight);

                    textView.Gravity = GravityFlags.Right | GravityFlags.Center;

                    break;
                default:
                    textView.Gravity = GravityFlags.Left | GravityFlags.Center;

                    break;
            }

            textView.LayoutParameters = textViewLayoutParams;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // textView may be the same object as Editor, so the handler is detached before
                // either is disposed, and the same object may then be disposed a second time.
                if (textView != null)
                    textView.TextChanged -= TextField_TextChanged;

                if (Editor != null)
                    Editor.Dispose();

                if (textView != null)
                {
                    textView.Dispose();
                }

                _editor = null;
                editorContainerChild = null;
                textView = null;
            }

            // The layout and title references are cleared whether or not disposing is true, but
            // those views are not disposed here.
            _layoutContainer = null;

            _titleText = null;
            _titleContainer = null;
        }

        /// <summary>
        /// Attemps to evaluate the specified value binding.
        /// </summary>
        public T EvaluateValueBinding<T>(BindingAttribute bindingAttribute, 
                                         BindingDescription valueBinding = null)
        {
            // When no description is supplied, one is built with a null source, so only its path
            // is used. The path is evaluated against the view model or the item, depending on the
            // source type. For example, a bool visibility binding on an Item path returns false
            // while Item is null.
            if (valueBinding == null)
                valueBinding = bindingAttribute.ToBindingDescription(null);

            if (bindingAttribute.SourceType == BindingSourceType.View)
                return ViewModel.GetPropertyPathValue<T>(valueBinding);
            else if (ViewModel.Item != null)
                return ViewModel.Item.GetPropertyPathValue<T>(valueBinding);

            return default(T);
        }

        /// <summary>
        /// Attempts to retrieve the specified attribute.
        /// </summary>
        public T GetAttribute<T>() where T : Attribute
        {
            // Only an attribute whose runtime type equals T exactly is returned, so subclasses of
            // T are not matched. When T appears more than once, the first one wins. The result is
            // null when there is no match or no attribute list.
            if (_property.Attributes != null)
            {
                return _property.Attributes.FirstOrDefault(o => o.GetType() == typeof(T)) as T;
            }

            return null;
        }

        /// <summary>
        /// Gets the next visible property of this form.
        /// </summary>
        public virtual PropertyDefinition GetNextProperty()
        {
            // Prefers the next visible property in the current section. Otherwise it returns the
            // first property of the next section, without checking that property's visibility.
            var property = Property.GetNextVisibleProperty();

            if (property != null)
                return property;

            var section = GetNextSection();

            if (section != null && section.Properties != null && section.Properties.Count > 0)
                return section.Properties.FirstOrDefault();

            return null;
        }

        /// <summary>
        /// Gets the next section relative to this one.
        /// </summary>
        public virtual SectionDefinition GetNextSection()
        {
            // IndexOf returns -1 when the section is null or not part of the form, and the last
            // section has no successor; both cases return null.
            var formSections = Property.Form.Sections;
            var formSectionIndex = formSections.IndexOf(Property.Section);

            if (formSectionIndex >= 0 && formSectionIndex + 1 < formSections.Count)
            {
                SectionDefinition section = formSections[formSectionIndex + 1];

                if (section != null)
                    return section;
            }

            return null;
        }

        /// <summary>
        /// Determines whether the specified property should be enabled.
        /// </summary>
        protected virtual void HandleEnabledBinding(bool isInitializing)
        {
            // The enabled description is created lazily with a null source. The binding is
            // evaluated, and Property.IsEnabled is written only when the value differs.
            // EnabledChanged is raised only for such a change made outside initialization.
            var raiseVisibilityChanged = false;

            if (EnabledBindingAttribute != null)
            {
                if (_enabledBinding == null)
                    _enabledBinding = ((BindingAttribute)EnabledBindingAttribute).ToBindingDescription(null);

                var value = EvaluateValueBinding<bool>(EnabledBindingAttribute);

                if (value != Property.IsEnabled)
                {
                    raiseVisibilityChanged = true;

                    Property.IsEnabled = value;
                }
            }

            if (!isInitializing && raiseVisibilityChanged)
                EnabledChanged(Property.IsEnabled);
        }

        /// <summary>
        /// Determines whether the specified property should be visible.
        /// </summary>
        protected virtual void HandleVisibilityBinding(bool isInitializing)
        {
            // Follows the same steps as the enabled handler. Property.IsVisible is updated on
            // change, and VisibilityChanged is raised only when not initializing.
            var raiseVisibilityChanged = false;

            if (VisibilityBindingAttribute != null)
            {
                if (_visibilityBinding == null)
                    _visibilityBinding = ((BindingAttribute)VisibilityBindingAttribute).ToBindingDescription(null);

                var value = EvaluateValueBinding<bool>(VisibilityBindingAttribute);

                if (value != Property.IsVisible)
                {
                    raiseVisibilityChanged = true;

                    Property.IsVisible = value;
                }
            }

            if (!isInitializing && raiseVisibilityChanged)
                VisibilityChanged(Property.IsVisible);
        }

        /// <summary>
        /// Inflates the layout with no parent. Layout parameters declared on the root element are
        /// therefore not applied, and the caller supplies its own.
        /// </summary>
        protected internal View InflateLayout(int resourceId)
        {
            LayoutInflater inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            View inflatedView = inflater.Inflate(resourceId, null);

            return inflatedView;
        }

        /// <summary>
        /// Determines whether the next visible property is a text editor.
        /// </summary>
        public virtual bool IsNextPropertyTextBasedEditor()
        {
            // ProcessStringInputAttributeReturnKeyType uses this to choose between Next and Done
            // on the keyboard.
            var property = GetNextProperty();

            if (property != null)
                return IsTextFieldBasedEditor(property);

            return false;
        }

        /// <summary>
        /// Determines whether the editor is a text editor.
        /// </summary>
        public virtual bool IsTextFieldBasedEditor()
        {
            return IsTextFieldBasedEditor(this._property);
        }

        protected virtual bool IsTextFieldBasedEditor(PropertyDefinition property)
        {
            // Only these five editor types count as text-based. Every other type, such as Date,
            // Button or Image, returns false.
            switch (property.EditorType)
            {
                case EditorType.LabelText:
                case EditorType.String:
                case EditorType.MultiLineString:
                case EditorType.Password:
                case EditorType.Number:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Notifies the visibility changed event.
        /// </summary>
        void NotifyVisibilityChanged(string propertyName, BindingSourceType sourceType)
        {
            // Reading VisibilityBindings first ensures the dictionary exists before the field is
            // read directly.
            if (VisibilityBindings.Count == 0) return;

            // Picks the first entry whose attribute Path equals the given name; PrepareBinding
            // passes the property's Caption. The result is evaluated against the item or the view
            // model and pushed to that entry's view, which must implement IView. Other source
            // types do nothing.
            var keyValuePair = _visibilityBindings.FirstOrDefault(o => o.Value.Path == propertyName);

            if (keyValuePair.Key != null)
            {
                object dataItem = null;

                if (sourceType == BindingSourceType.Item)
                    dataItem = ViewModel.Item;
                else if (sourceType == BindingSourceType.View)
                    dataItem = ViewModel;

                if (dataItem != null)
                    ((IView)keyValuePair.Key.View).VisibilityChanged(dataItem.GetPropertyPathValue<bool>(((BindingAttribute)keyValuePair.Value).ToBindingDescription(null)));
            }
        }

        /// <summary>
        /// Subscribed only for auto-resize fields. It forwards the touch to the EditText and stops
        /// the parent from intercepting while the finger is down, so the multi-line field can
        /// scroll. The parent may intercept again once the Up action arrives.
        /// </summary>
        private void OnEditTextTouch(object sender, View.TouchEventArgs e)
        {
            var textBox = sender as EditText;

            var textView = textBox;

            if (textView != null)
            {
                if (textBox != null)
                {
                    textBox.OnTouchEvent(e.Event);

                    textView.Parent.RequestDisallowInterceptTouchEvent(true);
                }

                if ((e.Event.Action & MotionEventActions.MaskAction) == MotionEventActions.Up)
                    textView.Parent.RequestDisallowInterceptTouchEvent(false);
            }
        }

        /// <summary>
        /// Populates the dictionary of visibility bindings for the form
        /// </summary>
        private void PopulateVisibilityBindings()
        {
            // Clears the map and then adds one entry per form property, each mapped to this
            // component's VisibilityBindingAttribute. Dictionary.Add throws if the form lists the
            // same property instance twice.
            if (VisibilityBindings != null)
            {
                VisibilityBindings.Clear();
            }

            foreach (var property in Property.Form.GetProperties())
            {
                VisibilityBindings.Add(property, VisibilityBindingAttribute);
            }
        }
       
        /// <summary>
        /// Builds the value, enabled and selection binding descriptions. With a View-sourced value
        /// binding, a visibility notification is sent instead of binding IsVisible. Missing
        /// selection attributes are replaced by new ones whose Path is the property name. The
        /// visibility map is refilled at the end.
        /// </summary>
        public virtual void PrepareBinding()
        {
            if (BindingAttribute != null)
            {
                _valueBinding = CreateBindingDescription(BindingAttribute);

                if (BindingAttribute.SourceType == BindingSourceType.View)
                    NotifyVisibilityChanged(Property.Caption, BindingSourceType.View);
                else if (VisibilityBindingAttribute != null)
                    ConfigureBinding(this, BindableProperties.IsVisibleProperty, VisibilityBindingAttribute);
            }

            if (EnabledBindingAttribute != null)
                _enabledBinding = CreateBindingDescription(EnabledBindingAttribute);

            if (SelectedItemBindingAttribute != null)
                _selectedItemBinding = CreateBindingDescription(SelectedItemBindingAttribute);
            else
                _selectedItemBinding = CreateBindingDescription(new SelectedItemBindingAttribute()
                    {
                        Path = Property.PropertyName
                    });

            if (SelectedItemsBindingAttribute != null)
                _selectedItemsBinding = CreateBindingDescription(SelectedItemsBindingAttribute);
            else
                _selectedItemsBinding = CreateBindingDescription(new SelectedItemsBindingAttribute()
                    {
                        Path = Property.PropertyName
                    });

            if (SelectedValueBindingAttribute != null)
                _selectedValueBinding = CreateBindingDescription(SelectedValueBindingAttribute);
            else
                _selectedValueBinding = CreateBindingDescription(new SelectedValueBindingAttribute()
                    {
                        Path = Property.PropertyName
                    });

            PopulateVisibilityBindings();
        }

        /// <summary>
        /// Each case ORs its class into the InputType that the inflated layout already has.
        /// MultiLineString also sets AcceptLineBreak on the shared attribute, which later makes the
        /// return key Unspecified and makes OnEditorAction pass Next through.
        /// </summary>
        private void ProcessTextEditorType(EditText editText, EditorType editorType)
        {
            switch (editorType)
            {
                case EditorType.String:
                    editText.InputType  = editText.InputType | InputTypes.ClassText;

                    break;
                case EditorType.MultiLineString:
                    if (StringInputAttribute != null)
                        StringInputAttribute.AcceptLineBreak = true;
                    editText.InputType = editText.InputType | InputTypes.ClassText;

                    break;
                case EditorType.Number:
                    editText.InputType  = editText.InputType | InputTypes.ClassNumber;

                    break;
                case EditorType.Password:
                    editText.InputType  = editText.InputType | InputTypes.ClassText | InputTypes.TextVariationPassword;
                    break;
                default:
                    editText.InputType  = editText.InputType | InputTypes.ClassText;

                    break;
            }
        }
        /// <summary>
        /// Handles the TextField_TextChanged event.
        /// </summary>
        private void TextField_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Replaces empty text with the localized NullValueText when one is configured. For
            // example, when the user deletes every character, the field shows the null text. The
            // flag is set around the write so that the TextChanged event the write raises returns
            // at once.
            if (HandleTextFieldChangedEvent)
                return;

            if (textView != null && String.IsNullOrEmpty(textView.Text))
            {
                if (DisplayAttribute != null && 
                    !String.IsNullOrEmpty(DisplayAttribute.NullValueText))
                {
                    HandleTextFieldChangedEvent = true;
                    textView.Text = AndroidUtility.GetResourceString(ViewModel as ISupportLocalization, DisplayAttribute.NullValueText, DisplayAttribute.NullValueTextKey);
                    HandleTextFieldChangedEvent = false;
                }
            }
        }

        /// <summary>
        /// Processes the alignment input attribute.
        /// </summary>
        protected virtual void ProcessStringInputAttributeAlignment(EditText editText, Forms.TextAlignment textAlignment)
        {
            // Left, Center and Right set the gravity outright. Any other alignment keeps the
            // gravity that ConfigureView chose.
            switch (textAlignment)
            {
                case Forms.TextAlignment.Left:
                    editText.Gravity = GravityFlags.Left;
                    break;
                case Forms.TextAlignment.Center:
                    editText.Gravity = GravityFlags.Center;
                    break;
                case Forms.TextAlignment.Right:
                    editText.Gravity = GravityFlags.Right;
                    break;
            }
        }

        /// <summary>
        /// Processes the autocorrection input attribute.
        /// </summary>
        protected virtual void ProcessStringInputAttributeAutoCorrection(EditText editText, AutoCorrectionType autoCorrectionType)
        {
            // Default is treated the same as Enabled and adds auto-correct; Disabled adds the
            // no-suggestions flag instead.
            switch (autoCorrectionType)
            {
                case AutoCorrectionType.Default:
                case AutoCorrectionType.Enabled:
                    editText.InputType = editText.InputType | InputTypes.TextFlagAutoCorrect;
                    break;
                case AutoCorrectionType.Disabled:
                    editText.InputType = editText.InputType | InputTypes.TextFlagNoSuggestions;
                    break;
            }
        }

        /// <summary>
        /// Processes the autoresize input attribute.
        /// </summary>
        protected virtual void ProcessStringInputAttributeAutoResize(EditText editText, bool isAutoResize)
        {
            // Auto-resize makes the field multi-line and scrollable and hooks the touch handler.
            // Otherwise the field is forced to one line, and any multi-line flag set earlier is
            // removed.
            if (isAutoResize)
            {
                editText.InputType = editText.InputType | InputTypes.TextFlagMultiLine; 
               
                editText.SetSingleLine(false);

                editText.SetScrollContainer(true);
                editText.HorizontalScrollBarEnabled = false;
                editText.Touch += OnEditTextTouch;
            }
            else
            {
                editText.SetSingleLine(true);

                editText.SetMaxLines(1);

                if ((editText.InputType & InputTypes.TextFlagMultiLine) != 0)
                {
                    editText.InputType &= ~( InputTypes.TextFlagMultiLine);
                }
            }
        }

        /// <summary>
        /// Processes the text fields clear button visibility.
        /// </summary>
        protected virtual void ProcessStringInputAttributeClearButtonVisibility(EditText editText, ClearButtonVisibility clearButtonVisibility)
        {
            switch (clearButtonVisibility)
            {
                case ClearButtonVisibility.Never:
                    break;
                case ClearButtonVisibility.Always:
                    break;
                case ClearButtonVisibility.WhileEditing:
                    break;
                case ClearButtonVisibility.WhileNotEditing:
                    break;
            }
        }

        /// <summary>
        /// Processes the input type input attribute.
        /// </summary>
        protected virtual void ProcessStringInputAttributeInputType(EditText editText, Forms.InputType inputType)
        {
            // Some cases assign InputType outright and discard earlier flags, while others OR onto
            // it. For example, Default gives ClassNumber for non-decimal numeric properties,
            // ClassNumber with the decimal flag for decimal ones, and adds ClassText otherwise.
            // Email and Twitter map alike, as do NumberPad and NumbersAndPunctuation, Telephone
            // and NamePhone.
            switch (inputType)
            {
                case Forms.InputType.Default:
                    bool isNumericNonDecimal = Property.PropertyType.IsNumericNonDecimal();

                    if (isNumericNonDecimal)
                    {
                        editText.InputType = InputTypes.ClassNumber;
                    }
                    else
                    {
                        if (Property.PropertyType.IsNumericDecimal())
                            editText.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;
                        else
                            editText.InputType = editText.InputType | InputTypes.ClassText;
                    }

                    break;
                case Forms.InputType.DecimalPad:
                    editText.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;

                    break;
                case Forms.InputType.Email:
                case Forms.InputType.Twitter:
                    editText.InputType = editText.InputType | InputTypes.ClassText | InputTypes.TextVariationEmailAddress;

                    break;
                case Forms.InputType.NumberPad:
                case Forms.InputType.NumbersAndPunctuation:
                    editText.InputType = InputTypes.ClassNumber;

                    break;
                case Forms.InputType.Telephone:
                case Forms.InputType.NamePhone:
                    editText.InputType = editText.InputType | InputTypes.ClassPhone;
                    break;
                case Forms.InputType.Url:
                    editText.InputType = editText.InputType | InputTypes.ClassText | InputTypes.TextVariationWebEditText;

                    break;
            }
        }
        /// <summary>
        /// Processes the is secure input attribute.
        /// </summary>
        protected virtual void ProcessStringInputAttributeIsSecure(EditText editText, bool isSecure)
        {
            // Secure Number editors get the number password variation, and other editors get the
            // text password variation. Non-secure editors OR in the class with its normal
            // variation.
            if (isSecure)
            {
                if (Property.EditorType == EditorType.Number)
                {
                    editText.InputType = editText.InputType | InputTypes.ClassNumber | InputTypes.NumberVariationPassword;
                }
                else
                {
                    editText.InputType = editText.InputType | InputTypes.ClassText | InputTypes.TextVariationPassword;
                }
            }
            else
            {
                if (Property.EditorType == EditorType.Number)
                {
                    editText.InputType = editText.InputType | InputTypes.ClassNumber | InputTypes.NumberVariationNormal;
                }
                else
                {
                    editText.InputType = editText.InputType | InputTypes.ClassText | InputTypes.TextVariationNormal;
                }
            }
        }

        /// <summary>
        /// Processes the max length input attribute.
        /// </summary>
        private void ProcessStringInputAttributeMaxLength(EditText editText, int maxLength)
        {
            // A positive maxLength replaces any existing input filters with a single length
            // filter. Zero or a negative value leaves the filters unchanged.
            if (editText != null)
            {
                if (maxLength > 0)
                {
                    editText.SetFilters(new global::Android.Text.IInputFilter[] { new MaxLengthInputFilter(maxLength) });
                }
            }
        }

        /// <summary>
        /// Processes the min/max height input attribute.
        /// </summary>
        protected virtual void ProcessStringInputAttributeMinMaxHeight(EditText editText, float minHeight, float maxHeight)
        {
            // The height limits apply only to auto-resize fields; each limit is converted to
            // pixels and skipped when it is not positive.
            if (StringInputAttribute.AutoResize)
            {
                if (maxHeight > 0)
                {
                    int newMaxHeight = ConversionUtility.ConvertToPixels(maxHeight, this.Resources.DisplayMetrics);

                    editText.SetMaxHeight(newMaxHeight);
                }

                if (minHeight > 0)
                {
                    int newMinHeight = ConversionUtility.ConvertToPixels(minHeight, this.Resources.DisplayMetrics);

                    editText.SetMinHeight(newMinHeight);
                }
            }
        }
        /// <summary>
        /// Processes the placeholder input attribute.
        /// </summary>
        protected virtual void ProcessStringInputAttributePlaceholder(EditText editText, string placeholder)
        {
            if (!string.IsNullOrEmpty(placeholder))
                editText.Hint = placeholder;
        }

        /// <summary>
        /// Processes the return key type input attribute.
        /// </summary>
        protected virtual void ProcessStringInputAttributeReturnKeyType(EditText editText, ReturnKeyType returnKeyType)
        {
            // Default gives Next or Done for a single-line text field with a StringInputAttribute:
            // Next when the following property is also a text editor, Done when it is not. Every
            // other editor gets Unspecified. Go, Join and Route all map to Go, and Google and
            // Search map to Search.
            switch (returnKeyType)
            {
                case ReturnKeyType.Default:
                    bool isStringBasedEditor = IsTextFieldBasedEditor();

                    if (isStringBasedEditor && StringInputAttribute != null && !StringInputAttribute.AcceptLineBreak)
                        editText.ImeOptions = IsNextPropertyTextBasedEditor() ? ImeAction.Next : ImeAction.Done;
                    else
                        editText.ImeOptions = ImeAction.Unspecified;

                    break;
                case ReturnKeyType.Done:
                    editText.ImeOptions = ImeAction.Done;

                    break;
                case ReturnKeyType.Go:
                case ReturnKeyType.Join:
                case ReturnKeyType.Route:
                    editText.ImeOptions = ImeAction.Go;

                    break;
                case ReturnKeyType.Next:
                    editText.ImeOptions = ImeAction.Next;

                    break;
                case ReturnKeyType.Google:
                case ReturnKeyType.Search:
                    editText.ImeOptions = ImeAction.Search;

                    break;
                case ReturnKeyType.Send:
                    editText.ImeOptions = ImeAction.Send; 

                    break;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Activates this view.
        /// </summary>
        public virtual void Activate()
        {
            // Focusing the editor is how ActivateNextProperty moves to a field, through the target
            // property's View.Activate.
            if (Editor != null)
                Editor.RequestFocus();
        }

        /// <summary>
        /// Deactivates this view.
        /// </summary>
        public virtual void Deactivate()
        {
        }

        /// <summary>
        /// Occurrence of the enabled state being changed.
        /// </summary>
        public virtual void EnabledChanged(bool isEnabled)
        {
            // The Property is updated only when it has a view attached.
            if (Property.View != null)
                Property.IsEnabled = isEnabled;
        }

        /// <summary>
        /// Returns the height of the widget.
        /// </summary>
        public virtual float GetHeight()
        {
            return base.Height;
        }

        /// <summary>
        /// The fragment is preferred over the context. The result is null when neither implements
        /// IViewContext.
        /// </summary>
        public IViewContext GetViewContext()
        {
            var viewContext = (Fragment as IViewContext) ?? Context as IViewContext;

            return viewContext;
        }

        /// <summary>
        /// Occurrence of visibility changed state.
        /// </summary>
        public virtual void VisibilityChanged(bool isVisible)
        {
            // As with EnabledChanged, the Property's visibility is written only when it has a
            // view.
            if (Property.View != null)
                Property.IsVisible = isVisible;
        }
        #endregion

        #region IOnEditorActionListener Members
       
        /// <summary>
        /// Returning true consumes the action, and returning false leaves it to default handling.
        /// Next is consumed with no move when there is no StringInputAttribute, is passed on when
        /// line breaks are accepted, and otherwise moves focus to the following property or
        /// section.
        /// </summary>
        public bool OnEditorAction(TextView textView, ImeAction actionId, KeyEvent e)
        {
            switch (actionId)
            {
                case ImeAction.Next:
                    if (StringInputAttribute == null)
                        return true;

                    if (StringInputAttribute.AcceptLineBreak)
                        return false;

                    return ActivateNextProperty();
                default:
                    // Done hides the soft keyboard. The key event is null when the action did not
                    // come from a key, so only a real Enter key press triggers the same next-field
                    // logic as Next.
                    if (actionId == ImeAction.Done)
                        AndroidUtility.HideKeyboard(base.Context, textView);

                    if (e != null)
                    {
                        if (e.KeyCode == Keycode.Enter && e.Action == KeyEventActions.Down)
                        {
                            if (StringInputAttribute == null)
                                return true;

                            if (StringInputAttribute.AcceptLineBreak)
                                return false;

                            return ActivateNextProperty();
                        }
                    }

                    return false;
            }
        }
        #endregion
    }
}
