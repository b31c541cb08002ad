/*
 * A form widget that shows a tappable row with a caption, an optional image and a bound value
 * text, and reacts to a tap by opening the URI held in the bound property and then running a bound
 * command. CreateEditor inflates the hyperlink layout when the editor type is Hyperlink.
 * ApplyBinding then finds the inner views, wires the bindings and the Click handler, and stores
 * the layout in View. ApplyEditorUIMetadata applies padding, background and text styling. Dispose
 * detaches Click from View, so it depends on ApplyBinding having put the handled layout there.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
    /// Provides a Widget component used to display a hyperlink.
    /// </summary>
    public class HyperlinkWidget : FormComponentBase
    {
        /// <summary>
        /// Creates a new instance of HyperlinkWidget
        /// </summary>
        public HyperlinkWidget(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// Creates a new instance of HyperlinkWidget
        /// </summary>
        public HyperlinkWidget(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Creates a new instance of HyperlinkWidget
        /// </summary>
        public HyperlinkWidget(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Used by the Xamarin.Android runtime to wrap an existing Java peer; the handle and its
        /// ownership go straight to the base class.
        /// </summary>
        public HyperlinkWidget(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            
        }
        
        /// <summary>
        /// Builds the widget for a form property from a Context; when widgetSettings is omitted,
        /// null is passed to the base.
        /// </summary>
        public HyperlinkWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }
        
        /// <summary>
        /// Same as the Context overload, but the widget is hosted by a Fragment.
        /// </summary>
        public HyperlinkWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        /// <summary>
        /// Applies binding
        /// </summary>
        public override void ApplyBinding()
        {
            // Editor is the view built by CreateEditor; when it is null nothing is bound and View
            // is left unchanged.
            View layout = Editor;
            if (layout != null)
            {
                // The outer layout is found by name and its children by resource id; each child
                // that is missing only skips its own part of the setup.
                var hyperlinkLayout = layout.FindName<LinearLayout>("HyperlinkLayout");
                if (hyperlinkLayout != null)
                {
                    var textView = hyperlinkLayout.FindViewById<TextView>(Resource.Id.HyperlinkText);
                    if (textView != null)
                    {
                        // The command binding is placed on the outer editor view, not on the text
                        // view, because OnClick reads the command back from Editor; it is only
                        // configured when the caption text view exists.
                        ConfigureBinding(layout, BindableProperties.CommandProperty, CommandBindingAttribute);

                        if (DisplayAttribute != null)
                        {
                            // The caption is resolved through the view model's localization when
                            // it implements ISupportLocalization; an empty result keeps whatever
                            // text the layout already has.
                            var text =
                                AndroidUtility.GetResourceString(ViewModel as ISupportLocalization,
                                                                 DisplayAttribute.Caption, DisplayAttribute.CaptionKey);

                            if (!string.IsNullOrEmpty(text))
                            {
                                textView.Text = text;
                            }

                            var imageView = hyperlinkLayout.FindViewById<ImageView>(Resource.Id.HyperlinkImage);

                            if (imageView != null)
                            {
                                // With an image name, the drawable id is looked up by name; an id
                                // of zero or less leaves the image view as it is. Without an image
                                // name the view is set to Gone, so it takes no space in the row.
                                if (DisplayAttribute.Image != null)
                                {
                                    int imageResource = AndroidUtility.GetResourceIdFromResourceString(this.Context,
                                                                                                   DisplayAttribute.Image,
                                                                                                   "drawable");
                                    if (imageResource > 0)
                                    {                                                                              
                                        imageView.SetImageDrawable(Resources.GetDrawable(imageResource), true);
                                    }
                                }
                                else
                                {
                                    imageView.Visibility = ViewStates.Gone;
                                }
                            }
                        }
                    }
                    // The value text is bound whether or not the caption view or DisplayAttribute
                    // exist.
                    var valueText = hyperlinkLayout.FindViewById<TextView>(Resource.Id.ValueText);

                    if (valueText != null)
                    {
                        ConfigureBinding(valueText, BindableProperties.TextProperty);
                    }

                    // The handler goes on the inner layout, which becomes View below; Dispose
                    // removes it from View.
                    hyperlinkLayout.Click += OnClick;
                    if (EditorAttribute != null)
                    {
                        // Without an EditorAttribute the layout keeps its default enabled state.
                        hyperlinkLayout.Enabled = EditorAttribute.IsEnabled;
                    }
                }
                // View becomes the inner layout, or null when HyperlinkLayout was not found, in
                // which case Dispose detaches nothing.
                View = hyperlinkLayout;
            }
        }

        protected override void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
        {
            // Base metadata is applied first, so the padding, background and text settings below
            // take precedence over it.
            base.ApplyEditorUIMetadata(editorDefinition);

            var appearanceAttribute = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;
            var hyperlinkLayout = Editor.FindName<LinearLayout>("HyperlinkLayout");
            if (hyperlinkLayout != null)
            {
                if (appearanceAttribute != null)
                {

                    // Appearance padding is given in dp and converted here because SetPadding
                    // takes pixels.
                    int paddingLeft = AndroidUtility.ConvertDpToPixel(appearanceAttribute.PaddingLeft);
                    int paddingTop = AndroidUtility.ConvertDpToPixel(appearanceAttribute.PaddingTop);
                    int paddingRight = AndroidUtility.ConvertDpToPixel(appearanceAttribute.PaddingRight);
                    int paddingBottom = AndroidUtility.ConvertDpToPixel(appearanceAttribute.PaddingBottom);
                    hyperlinkLayout.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

                    // The background is set only when a color was explicitly assigned, so an unset
                    // color does not overwrite the layout's own background.
                    if (appearanceAttribute.HasValue(AppearanceAttribute.BackgroundColorProperty))
                    {
                        hyperlinkLayout.SetBackgroundColor(ColorUtility.ParseColor(appearanceAttribute.BackgroundColor));
                    }
                }

                // Text styling targets the ChildNavigationText view; when the layout has no such
                // view, no text style is applied.
                var textView = hyperlinkLayout.FindViewById<TextView>(Resource.Id.ChildNavigationText);

                if (textView != null)
                {
                    var textColor = editorDefinition.GetActualTextColor();
                    if (!string.IsNullOrEmpty(textColor))
                    {
                        textView.SetTextColor(ColorUtility.ParseColor(textColor));
                    }

                    var fontSize = editorDefinition.GetActualTextSize();

                    // A size of zero or less means none was set, and the layout's text size is
                    // kept; positive sizes are applied in sp.
                    if (fontSize > 0)
                    {
                        textView.SetTextSize(ComplexUnitType.Sp, fontSize);
                    }

                    var fontFamily = editorDefinition.GetActualTypeface();
                    var fontStyle = editorDefinition.GetActualTypefaceStyle();

                    // Typeface and TypefaceStyle here are the framework's own enums, mapped one by
                    // one to Android's. A family not in the switch, such as Default, stays
                    // Android's Default, and an unmatched style stays Normal. For example, family
                    // Default with style Italic gives Typeface.Default in italic.
                    if (fontFamily != Typeface.Default || fontStyle != TypefaceStyle.Normal)
                    {
                        global::Android.Graphics.Typeface typeface = global::Android.Graphics.Typeface.Default;

                        switch (fontFamily)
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

                        global::Android.Graphics.TypefaceStyle fontStyleType = global::Android.Graphics.TypefaceStyle.Normal;

                        switch (fontStyle)
                        {
                            case TypefaceStyle.Bold:
                                fontStyleType = global::Android.Graphics.TypefaceStyle.Bold;
                                break;
                            case TypefaceStyle.BoldItalic:
                                fontStyleType = global::Android.Graphics.TypefaceStyle.BoldItalic;
                                break;
                            case TypefaceStyle.Italic:
                                fontStyleType = global::Android.Graphics.TypefaceStyle.Italic;
                                break;
                        }

                        textView.SetTypeface(typeface, fontStyleType);
                    }
                }
            }
        }

        /// <summary>
        /// When NavigateActionAttribute is present, its result is returned, possibly null, and the
        /// view model lookup is never tried. Otherwise an IEditorViewModel type registered for the
        /// property type is used, with the selected item as the parameter.
        /// </summary>
        private NavigationTarget BuildNavigationTarget()
        {
            object selection = null;

            if (NavigateActionAttribute != null)
            {
                NavigationTarget navigationTarget = null;

                if (NavigateActionAttribute.TargetType != null)
                {
                    navigationTarget = new NavigationTarget(NavigateActionAttribute.TargetType);
                }

                // When an identifier is also given, this target replaces the type-only target
                // built just above.
                if (NavigateActionAttribute.TargetType != null && NavigateActionAttribute.TargetNavigationIdentifier != null)
                {
                    navigationTarget = new NavigationTarget(NavigateActionAttribute.TargetType,
                                                NavigateActionAttribute.TargetNavigationIdentifier);
                }

                if (navigationTarget != null)
                {
                    // The new parameter carries only the navigation mode from the attribute.
                    navigationTarget.Parameter = new NavigationParameter();
                    navigationTarget.Parameter.NavigationMode = NavigateActionAttribute.NavigationMode;
                }

                return navigationTarget;
            }
            else
            {
                Type viewModelType = ApplicationManager.FindViewModelType(typeof(IEditorViewModel), Property.PropertyType);

                if (SelectedItemBindingAttribute != null)
                {
                    // The selection is evaluated only when a selected-item binding exists; a null
                    // selection yields a target without a parameter.
                    selection = EvaluateValueBinding<object>(SelectedItemBindingAttribute);
                }

                if (viewModelType != null)
                {
                    if (selection != null)
                    {
                        return new NavigationTarget(viewModelType, new NavigationParameter(selection));
                    }
                    
                    return new NavigationTarget(viewModelType);
                }
            }

            // Null when no view model type was found for the property type.
            return null;
        }

        protected override View CreateEditor()
        {
            // Any other editor type falls back to the base editor, in which case ApplyBinding may
            // not find HyperlinkLayout.
            if (EditorAttribute != null && EditorAttribute.EditorType == EditorType.Hyperlink)
            {
                return InflateLayout(Resource.Layout.hyperlinkwidget);
            }

            return base.CreateEditor();
        }

        protected override void Dispose(bool disposing)
        {
            if (View != null)
            {
                // The handler is removed before base disposal, while View is still the layout that
                // ApplyBinding subscribed.
                View.Click -= OnClick;
            }

            base.Dispose(disposing);
        }

        private void OnClick(object sender, EventArgs e)
        {
            // The value at the bound property path is read as a string and treated as a URI; a
            // null or empty value skips the browser.
            String navigationUri = ViewModel.Item.GetPropertyPathValue<String>(Property.PropertyPath);

            if (!String.IsNullOrEmpty(navigationUri))
            {
                // The service is made aware of its owning view model through
                // IMobileComponentService before it navigates.
                var service = ServiceProvider.GetService<Mobile.IBrowserService>();
                if (service != null)
                {
                    ((Mobile.IMobileComponentService) service).SetOwner(ViewModel);
                    service.Navigate(navigationUri);
                }
            }

            // The command part does not depend on the URI, so one tap can both open the browser
            // and run the command, in that order.
            if (CommandBindingAttribute != null)
            {
                var view = Editor;
                // The keyboard is hidden and the current focus cleared, so no field keeps focus or
                // the keyboard while the command runs.
                AndroidUtility.HideKeyboard(view.Context, view);

                var activity = view.Context as global::Android.App.Activity;
                if (activity != null && activity.CurrentFocus != null)
                {
                    activity.CurrentFocus.ClearFocus();
                }

                // The command and its parameter are read from the same Editor view that
                // ApplyBinding bound. Execute runs only when CanExecute returns true for that
                // parameter, and a null command is skipped.
                var command = view.GetPropertyValue<System.Windows.Input.ICommand>(BindableProperties.CommandProperty);
                var commandParameter = view.GetPropertyValue(BindableProperties.CommandParameterProperty);

                if (command != null)
                {
                    if (command.CanExecute(commandParameter))
                    {
                        command.Execute(commandParameter);
                    }
                }
            }
        }
    }
}
