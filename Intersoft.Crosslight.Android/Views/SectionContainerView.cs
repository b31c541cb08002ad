/*
 * Builds the Android view for one form section: it inflates a section layout, fills in or hides
 * the header and footer text, and places each field view into the section's form container or into
 * its image and control placeholders. The constructors that take a SectionDefinition read the
 * section's enabled, section and visibility attributes, then run ConfigureView, which picks the
 * layout, works out the enabled state and applies appearance metadata. Field views then arrive one
 * at a time through AddView. As they arrive, the first child of each row is measured, and when the
 * last property of the section is added, every such first child gets the widest measured width so
 * the columns line up. ApplyBinding registers the visibility binding afterwards, with the view
 * model taken from the hosting fragment or context.
 */
namespace Intersoft.Crosslight.Android.Views
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Intersoft.Crosslight.Forms;

    using global::Android.Content;
    using global::Android.Support.V4.App;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Widget;

    public class SectionContainerView : FormContainerView
    {
        #region Fields

        /// <summary>
        /// Set only by the constructors that take a SectionDefinition. From the fragment
        /// constructor it is the fragment's activity, and it is used to inflate the section layout.
        /// </summary>
        internal readonly Context _context;
        private readonly EnabledBindingAttribute _enabledAttribute;
        private readonly SectionDefinition _section;

        /// <summary>
        /// Null when the section carries no SectionAttribute, in which case HandleSectionAttribute
        /// falls back to the plain section layout.
        /// </summary>
        internal readonly SectionAttribute _sectionAttribute;
        private readonly VisibilityBindingAttribute _visibilityAttribute;

        private BindingDescription _enabledBindingDescription;
        /// <summary>
        /// The "FormContainer" element inside _layoutContainer. It stays null when no layout was
        /// inflated, and AddView then ignores every view.
        /// </summary>
        private ViewGroup _formContainer;

        /// <summary>
        /// Root of the inflated section layout. It is added to ContainerLayout, and it receives
        /// padding, background, enabled state, visibility and the visibility binding.
        /// </summary>
        internal ViewGroup _layoutContainer;
        /// <summary>
        /// Running maximum of the measured widths of the row first children. It only grows and is
        /// never reset for this instance.
        /// </summary>
        private int _minWidth;
        /// <summary>
        /// First children of the rows added so far. Each one receives _minWidth once the last
        /// property of the section is added.
        /// </summary>
        private List<View> _minWidthViews;
        private BindingDescription _visibilityBindingDescription;

        #endregion

        #region Constructors

        /// <summary>
        /// The framework-style constructors leave the section fields unset and do not call
        /// ConfigureView, so they produce an empty container.
        /// </summary>
        public SectionContainerView(Context context) : base(context)
        {
        }

        public SectionContainerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SectionContainerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public SectionContainerView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The attributes are read before ConfigureView runs, because it depends on them to choose
        /// the layout and the enabled state.
        /// </summary>
        public SectionContainerView(Context context, SectionDefinition section)
            : base(context)
        {
            _context = context;

            _section = section;

            _enabledAttribute = _section.GetAttribute<EnabledBindingAttribute>();
            _sectionAttribute = _section.GetAttribute<SectionAttribute>();
            _visibilityAttribute = _section.GetAttribute<VisibilityBindingAttribute>();

            ConfigureView();
        }

        /// <summary>
        /// The fragment's activity is used as the inflation context. ViewModel is resolved through
        /// the fragment, so during construction the fragment must already expose its view model.
        /// </summary>
        public SectionContainerView(Fragment fragment, SectionDefinition section)
            : base(fragment)
        {
            _context = fragment.Activity;

            _section = section;

            _enabledAttribute = _section.GetAttribute<EnabledBindingAttribute>();
            _sectionAttribute = _section.GetAttribute<SectionAttribute>();
            _visibilityAttribute = _section.GetAttribute<VisibilityBindingAttribute>();

            ConfigureView();
        }

        #endregion

        #region Properties

        private TextView FooterTextView { get; set; }

        private TextView HeaderTextView { get; set; }
        
        public IDetailViewModel ViewModel
        {
            get
            {
                // The fragment, or else the context, is cast directly to ISupportViewModel, so it
                // must implement that interface. The result is null when its view model is not an
                // IDetailViewModel.
                return Fragment != null
                           ? ((ISupportViewModel) Fragment).ViewModel as IDetailViewModel
                           : ((ISupportViewModel) Context).ViewModel as IDetailViewModel;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Chooses the layout resource by comparing the style's enum order. Styles ordered before
        /// ImageWithFieldsLast get the plain section layout, and ImageWithFieldsLast gets the
        /// image-plus-fields layout. Styles ordered after it inflate nothing, so _layoutContainer
        /// keeps its previous value. Layouts are inflated without a root, and ConfigureView
        /// attaches them afterwards.
        /// </summary>
        internal virtual void HandleSectionAttribute()
        {
            if (_sectionAttribute != null)
            {
                SectionLayoutStyle style = _sectionAttribute.Style;

                if (style < SectionLayoutStyle.ImageWithFieldsLast)
                {
                    _layoutContainer =
                        LayoutInflater.FromContext(_context).Inflate(Resource.Layout.sectionlayout, null) as
                        ViewGroup;
                }
                else if (style == SectionLayoutStyle.ImageWithFieldsLast)
                {
                    _layoutContainer =
                        LayoutInflater.FromContext(_context).Inflate(Resource.Layout.sectionimageswithfieldslayout,
                                                                     null) as ViewGroup;
                }
            }
            else
            {
                _layoutContainer =
                    LayoutInflater.FromContext(_context).Inflate(Resource.Layout.sectionlayout, null) as
                    ViewGroup;
            }
        }

        #region View Construction

        /// <summary>
        /// Only the ImageWithFieldsLast section style splits fields between the placeholders of
        /// that layout. Image editors go to "ImagePlaceholder" and every other editor type goes to
        /// "ControlsPlaceholder". If the matching placeholder is missing, the view is not added at
        /// all. Every other section style puts views straight into the form container.
        /// </summary>
        private void CheckPropertyDefinitionAndAddToView(PropertyDefinition property, ViewGroup layoutContainer, IView view)
        {
            if (property.Section.Style == SectionLayoutStyle.ImageWithFieldsLast)
            {
                switch (property.EditorType)
                {
                    case EditorType.Image:
                        var imagePlaceholder = _formContainer.GetElement<ViewGroup>("ImagePlaceholder");
                        if (imagePlaceholder != null)
                            AddToViewContainer(layoutContainer, view, imagePlaceholder, property);
                        break;
                    default:
                        ViewGroup controlsPlaceholder = _formContainer.GetElement<ViewGroup>("ControlsPlaceholder");
                        if (controlsPlaceholder != null)
                            AddToViewContainer(layoutContainer, view, controlsPlaceholder, property);
                        break;
                }
            }
            else
                AddToViewContainer(layoutContainer, view, _formContainer, property);
        }

        /// <summary>
        /// The view is added to viewContainer. The row layout passed as container is used only to
        /// measure its first child for column alignment. If any of the three is null, the call
        /// returns without adding the view.
        /// </summary>
        private void AddToViewContainer(ViewGroup container, IView view, ViewGroup viewContainer, PropertyDefinition propertyDefinition)
        {
            if (container == null || view == null || viewContainer == null)
                return;

            if (_minWidthViews == null)
                _minWidthViews = new List<View>();

            // Only rows with two or more children have a leading element to align. For example, a
            // row holding a label and an editor contributes its label.
            if (container.ChildCount > 1)
            {
                View placeholder = container.GetChildAt(0);

                if (placeholder != null)
                {
                    GetViewMaxWidth(placeholder);
                    _minWidthViews.Add(placeholder);
                }
            }

            // Android refuses to add a view that already has a parent, so the view is first
            // detached from any earlier container.
            if (((View)view).Parent != null)
                ((ViewGroup)((View)view).Parent).RemoveView((View)view);

            // Wrappers are stretched to fill their container in both directions. Other views keep
            // the layout params they already have or the container's defaults.
            if (view is ViewWrapper)
                viewContainer.AddView((View)view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            else
                viewContainer.AddView((View)view);

            // The minimum widths are applied only when the last property of the section arrives.
            // For example, label widths of 80, 120 and 100 px all end up with a 120 px minimum.
            if (propertyDefinition.GetNextProperty() == null)
                ConfigureViewMinWidth();
        }

        /// <summary>
        /// HandleEnabledBinding runs before the layout's Enabled flag is set, so _section.IsEnabled
        /// already holds the bound value when it is copied. ApplyUIMetadata runs last, so it can
        /// style the header and footer TextViews found here.
        /// </summary>
        protected virtual void ConfigureView()
        {
            HandleSectionAttribute();
            HandleEnabledBinding();

            if (_layoutContainer != null)
            {
                _formContainer = _layoutContainer.GetElement<ViewGroup>("FormContainer");

                var headerLayout = _layoutContainer.GetElement<ViewGroup>("HeaderLayout");
                var footerLayout = _layoutContainer.GetElement<ViewGroup>("FooterLayout");

                if (_section != null)
                {
                    // The header text is resolved through the view model's localization support
                    // from the literal header or its resource key. An empty result hides the whole
                    // header layout.
                    string header = AndroidUtility.GetResourceString(ViewModel as ISupportLocalization, _section.Header, _section.HeaderKey);

                    if (!String.IsNullOrEmpty(header))
                    {
                        // HeaderTextView is set only when there is header text. When it stays
                        // null, ApplyUIMetadata skips styling the hidden header.
                        HeaderTextView = _layoutContainer.GetElement<TextView>("HeaderText");

                        if (HeaderTextView != null)
                            HeaderTextView.Text = header;
                    }
                    else
                    {
                        headerLayout.Visibility = ViewStates.Gone;
                    }

                    string footer = AndroidUtility.GetResourceString(ViewModel as ISupportLocalization, _section.Footer, _section.FooterKey);

                    if (!String.IsNullOrEmpty(footer))
                    {
                        FooterTextView = _layoutContainer.GetElement<TextView>("FooterText");

                        if (FooterTextView != null)
                            FooterTextView.Text = footer;
                    }
                    else
                    {
                        // Unlike the header branch, the footer layout is null-checked before it is
                        // hidden.
                        if (footerLayout != null)
                            footerLayout.Visibility = ViewStates.Gone;
                    }
                }

                if (ContainerLayout != null)
                    ContainerLayout.AddView(_layoutContainer);

                if (_section != null)
                {
                    // The initial enabled state and visibility come from the section definition.
                    // Visibility may later be driven by the binding registered in ApplyBinding.
                    _layoutContainer.Enabled = _section.IsEnabled;

                    _layoutContainer.Visibility = _section.IsVisible ? ViewStates.Visible : ViewStates.Gone;
                }
            }

            ApplyUIMetadata();
        }

        /// <summary>
        /// Applied as a minimum rather than a fixed width, so a first child that is wider still
        /// lays out at its natural size.
        /// </summary>
        private void ConfigureViewMinWidth()
        {
            if (_minWidthViews == null)
                return;

            foreach (View view in _minWidthViews)
            {
                view.SetMinimumWidth(_minWidth);
            }
        }
        
        /// <summary>
        /// Measuring with an UNSPECIFIED spec of size 0 lets the view report its natural,
        /// unconstrained width. _minWidth only ever ratchets upward.
        /// </summary>
        private void GetViewMaxWidth(View view)
        {
            if (view != null)
            {
                int unspecifiedSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
                view.Measure(unspecifiedSpec, unspecifiedSpec);

                if (_minWidth < view.MeasuredWidth)
                    _minWidth = view.MeasuredWidth;
            }
        }

        #endregion

        /// <summary>
        /// Form components already own a row layout, which is used as the container. ViewWrappers
        /// get a row layout inflated according to their property's layout style. Any other view
        /// type is ignored.
        /// </summary>
        public override void AddView(IView view)
        {
            if (_formContainer == null)
                return;

            FormComponentBase component = view as FormComponentBase;

            if (component != null)
            {
                if (component.Property != null && _layoutContainer != null)
                    CheckPropertyDefinitionAndAddToView(component.Property, component.LayoutContainer, view);
            }
            else if (view is ViewWrapper)
            {
                var wrapper = view as ViewWrapper;

                if (wrapper.Property != null && _layoutContainer != null)
                {
                    ViewGroup layoutContainer = null;

                    // With LayoutStyle.None, or any style not listed here, layoutContainer stays
                    // null, and AddToViewContainer then returns without adding the wrapper.
                    switch (wrapper.Property.Style)
                    {
                        case LayoutStyle.ImageLeftTextRight:
                        case LayoutStyle.TextLeftImageRight:
                            layoutContainer =
                                LayoutInflater.FromContext(Context).Inflate(Resource.Layout.formlayoutrowdetail, null) as 
                                ViewGroup;
                            break;
                        case LayoutStyle.ImageBelowText:
                            layoutContainer =
                                LayoutInflater.FromContext(Context).Inflate(Resource.Layout.formlayoutleftdetail, null) as 
                                ViewGroup;
                            break;
                        case LayoutStyle.ImageAboveText:
                            layoutContainer =
                                LayoutInflater.FromContext(Context).Inflate(Resource.Layout.formlayoutrightdetail, null) as 
                                ViewGroup;
                            break;
                        case LayoutStyle.NoImage:
                            layoutContainer =
                                LayoutInflater.FromContext(Context).Inflate(Resource.Layout.formlayoutdetailonly, null) as 
                                ViewGroup;
                            break;
                        case LayoutStyle.None:
                            break;
                    }

                    CheckPropertyDefinitionAndAddToView(wrapper.Property, layoutContainer, wrapper);
                }
            }
        }

        /// <summary>
        /// The binding source is the view model itself or its current Item, depending on the
        /// attribute. The same binding description is bound to IsVisibleProperty on both this view
        /// and the inner layout, and each registration goes to the view context's BindingManager.
        /// </summary>
        public virtual void ApplyBinding()
        {
            if (_visibilityAttribute != null)
            {
                var binding = _visibilityAttribute.ToBindingDescription(_visibilityAttribute.SourceType == BindingSourceType.ViewModel ? ViewModel : ViewModel.Item);
                BindingManager.Register(GetViewContext(), this.SetBinding(BindableProperties.IsVisibleProperty, binding));

                if (_layoutContainer != null)
                {
                    BindingManager.Register(GetViewContext(), _layoutContainer.SetBinding(BindableProperties.IsVisibleProperty, binding));
                }
            }
        }

        /// <summary>
        /// Looks up the form's UI metadata, then the section definition whose Name equals the name
        /// of the section's metadata type. Only the first match is applied, and nothing changes
        /// when any step yields null.
        /// </summary>
        public void ApplyUIMetadata()
        {
            Type metadataType = _section.Form.MetadataType;

            if (metadataType != null)
            {
                UIFormDefinition formDefinition = FormBuilderService.ResolveUIMetadata(metadataType);

                if (formDefinition != null)
                {
                    Type entityType = _section.MetadataType;

                    if (entityType != null)
                    {
                        UISectionDefinition sectionDefinition =
                            formDefinition.Sections.FirstOrDefault(o => o.Name == entityType.Name);

                        if (sectionDefinition != null)
                            ApplyUIMetadata(sectionDefinition);
                    }
                }
            }
        }

        /// <summary>
        /// Padding values are given in dp and converted to pixels. The value read as PaddingLeft is
        /// used as the layout's left padding.
        /// </summary>
        protected virtual void ApplyUIMetadata(UISectionDefinition sectionDefinition)
        {
            SectionAppearanceAttribute sectionAppearanceAttribute = sectionDefinition.AppearanceMetadata as SectionAppearanceAttribute;

            if (sectionAppearanceAttribute != null)
            {
                int headerTextPadding = AndroidUtility.ConvertDpToPixel(sectionAppearanceAttribute.PaddingLeft);

                if (_layoutContainer != null)
                {
                    int paddingLeft = headerTextPadding;
                    int paddingTop = AndroidUtility.ConvertDpToPixel(sectionAppearanceAttribute.PaddingTop);
                    int paddingRight = AndroidUtility.ConvertDpToPixel(sectionAppearanceAttribute.PaddingRight);
                    int paddingBottom = AndroidUtility.ConvertDpToPixel(sectionAppearanceAttribute.PaddingBottom);

                    _layoutContainer.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

                    // The background is changed only when BackgroundColor was explicitly set on
                    // the attribute, so an unset value leaves the layout's own background alone.
                    if (sectionAppearanceAttribute.HasValue(SectionAppearanceAttribute.BackgroundColorProperty))
                        _layoutContainer.SetBackgroundColor(ColorUtility.ParseColor(sectionAppearanceAttribute.BackgroundColor));
                }
            }

            TextView headerTextView = HeaderTextView;
            TextView footerTextView = FooterTextView;

            // Color, size and typeface are applied to the header and footer together. Each setting
            // is skipped when it is empty, not positive, or left at its default.
            string actualTextColor = sectionDefinition.GetActualTextColor();

            if (!String.IsNullOrEmpty(actualTextColor))
            {
                if (headerTextView != null)
                    headerTextView.SetTextColor(ColorUtility.ParseColor(actualTextColor));

                if (footerTextView != null)
                    footerTextView.SetTextColor(ColorUtility.ParseColor(actualTextColor));
            }

            int actualTextSize = sectionDefinition.GetActualTextSize();

            // The size is treated as scaled pixels (sp), so it follows the user's font scale.
            if (actualTextSize > 0)
            {
                if (headerTextView != null)
                    headerTextView.SetTextSize(ComplexUnitType.Sp, actualTextSize);

                if (footerTextView != null)
                    footerTextView.SetTextSize(ComplexUnitType.Sp, actualTextSize);
            }

            Typeface actualTypeface = sectionDefinition.GetActualTypeface();
            TypefaceStyle actualTypefaceStyle = sectionDefinition.GetActualTypefaceStyle();

            // The typeface is replaced if either the face or the style differs from its default.
            // For example, UseDefault with Italic gives the platform default face in italic. Faces
            // and styles not listed below map to Default and Normal.
            if (actualTypeface != Typeface.UseDefault || actualTypefaceStyle != TypefaceStyle.Normal)
            {
                global::Android.Graphics.Typeface typeface = global::Android.Graphics.Typeface.Default;

                switch (actualTypeface)
                {
                    case Typeface.DefaultBold:
                        typeface = global::Android.Graphics.Typeface.DefaultBold;
                        break;
                    case Typeface.Monospace:
                        typeface = global::Android.Graphics.Typeface.Monospace;
                        break;
                    case Typeface.SansSerif:
                        typeface = global::Android.Graphics.Typeface.SansSerif;
                        break;
                    case Typeface.Serif:
                        typeface = global::Android.Graphics.Typeface.Serif;
                        break;
                }

                global::Android.Graphics.TypefaceStyle typefaceStyle = global::Android.Graphics.TypefaceStyle.Normal;

                switch (actualTypefaceStyle)
                {
                    case TypefaceStyle.Bold:
                        typefaceStyle = global::Android.Graphics.TypefaceStyle.Bold;
                        break;
                    case TypefaceStyle.BoldItalic:
                        typefaceStyle = global::Android.Graphics.TypefaceStyle.BoldItalic;
                        break;
                    case TypefaceStyle.Italic:
                        typefaceStyle = global::Android.Graphics.TypefaceStyle.Italic;
                        break;
                }

                if (headerTextView != null)
                    headerTextView.SetTypeface(typeface, typefaceStyle);

                if (footerTextView != null)
                    footerTextView.SetTypeface(typeface, typefaceStyle);
            }
        }

        /// <summary>
        /// Empty hook that subclasses can override.
        /// </summary>
        public virtual void PrepareBinding()
        {
        }

        /// <summary>
        /// Computes the section's enabled state once, from the current values, and stores it in
        /// _section.IsEnabled. No live binding is registered here. The value defaults to true, and
        /// it stays true when the item-sourced case has no Item yet.
        /// </summary>
        private void HandleEnabledBinding()
        {
            var enabledAttribute = _enabledAttribute;

            if (enabledAttribute != null)
            {
                _enabledBindingDescription = _enabledAttribute.ToBindingDescription(null);
                bool value = true;

                if (_enabledAttribute.SourceType == BindingSourceType.ItemViewModel)
                {
                    if (ViewModel.Item != null)
                        value = ViewModel.Item.GetPropertyPathValue<bool>(_enabledBindingDescription);
                }
                else
                    value = ViewModel.GetPropertyPathValue<bool>(_enabledBindingDescription);

                // The converter is created through Activator, so its type needs a public
                // parameterless constructor. ConverterCulture is a culture name turned into a
                // CultureInfo, and a null name passes a null culture. The converter's result is
                // unboxed to bool, so any other return type throws.
                if (_enabledAttribute.ConverterType != null)
                {
                    var converterType = _enabledAttribute.ConverterType;
                    var converter = Activator.CreateInstance(converterType) as IValueConverter;

                    if (converter != null)
                        value =
                            (bool)
                            converter.Convert(value, typeof(bool),
                                              _enabledAttribute.ConverterParameter,
                                              _enabledAttribute.ConverterCulture != null
                                                  ? new System.Globalization.CultureInfo(
                                                        _enabledAttribute.ConverterCulture)
                                                  : null);
                }

                _section.IsEnabled = value;
            }
        }

        /// <summary>
        /// The binding description is built on first use and cached. The section's IsVisible is
        /// written only when the bound value differs from it. VisibilityChanged is raised only for
        /// such a change outside initialization; an Item-sourced attribute with no Item counts as
        /// visible.
        /// </summary>
        private void HandleVisibilityBinding(bool isInitializing)
        {
            bool valueChanged = false;

            var visibilityAttribute = _visibilityAttribute;

            if (visibilityAttribute != null)
            {
                if (_visibilityBindingDescription == null)
                    _visibilityBindingDescription = _visibilityAttribute.ToBindingDescription(null);

                var target = _visibilityBindingDescription;
                var isVisible = true;

                if (_visibilityAttribute.SourceType == BindingSourceType.ItemViewModel)
                {
                    if (ViewModel.Item != null)
                        isVisible = ViewModel.Item.GetPropertyPathValue<bool>(target);
                }
                else
                    isVisible = ViewModel.GetPropertyPathValue<bool>(target);

                if (isVisible != _section.IsVisible)
                    valueChanged = true;

                if (valueChanged)
                    _section.IsVisible = isVisible;
            }

            if (!isInitializing && valueChanged)
                VisibilityChanged(_section.IsVisible);
        }

        #endregion
    }
}
