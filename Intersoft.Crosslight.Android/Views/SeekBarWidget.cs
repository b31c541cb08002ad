using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
    /// A seek bar widget used to display slider UI for range inputs. The widget is created using a <see cref="PropertyDefinition"/> and applicable <see cref="WidgetSettings"/>.
    /// </summary>
    public class SeekBarWidget : FormComponentBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of SeekBarWidget class for a given <see cref="Context"/>. Added for Xamarin constructor support.
        /// </summary>
        /// <param name="context">The view context.</param>
        public SeekBarWidget(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// Initializes a new instance of SeekBarWidget class for a given <see cref="Context"/> and set of attributes. Added for Xamarin constructor support.
        /// </summary>
        /// <param name="context">The view context.</param>
        /// <param name="attrs">The set of attributes.</param>
        public SeekBarWidget(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Initializes a new instance of SeekBarWidget class for a given <see cref="Context"/> and set of attributes. Added for Xamarin constructor support.
        /// </summary>
        /// <param name="context">The view context.</param>
        /// <param name="attrs">The set of attributes.</param>
        /// <param name="defStyle">The style definition.</param>
        public SeekBarWidget(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Initializes a new instance of SeekBarWidget class for the given Java object reference and the <see cref="JniHandleOwnership"/>
        /// that indicates how the Java object reference was acquired. Added for Xamarin constructor support.
        /// </summary>
        /// <param name="javaReference">The handle value.</param>
        /// <param name="transfer">The JNI handle ownership.</param>
        public SeekBarWidget(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Initializes a new instance of SeekBarWidget class for a given <see cref="Context"/>, the <see cref="PropertyDefinition"/> and the optional widget settings.
        /// </summary>
        /// <param name="context">The view context.</param>
        /// <param name="property">The property definition used in creating the widget.</param>
        /// <param name="widgetSettings">The widget settings.</param>
        public SeekBarWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// Initializes a new instance of SeekBarWidget class for a given <see cref="Fragment"/>, the <see cref="PropertyDefinition"/> and the optional widget settings.
        /// </summary>
        /// <param name="fragment">The parent fragment.</param>
        /// <param name="property">The property definition used in creating the widget.</param>
        /// <param name="widgetSettings">The widget settings.</param>
        public SeekBarWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {

        }

        #endregion

        #region Binding

        /// <summary>
        /// Creates the binding for the widget..
        /// </summary>
        public override void ApplyBinding()
        {
            // The nested while loops each run at most once and act as null checks.
            while (Editor != null)
            {
                var editor = Editor as ViewGroup;
                while (editor != null)
                {
                    var seekBar = editor.FindName("InternalSeekBar") as SeekBar;
                    if (seekBar != null)
                    {
                        // The max value is applied only when it is an int; other numeric types
                        // leave the SeekBar's default max.
                        ConfigureBinding(seekBar, BindableProperties.ValueProperty);

                        if (RangeInputAttribute != null && RangeInputAttribute.MaxValue != null && RangeInputAttribute.MaxValue is int)
                            seekBar.Max = (int)RangeInputAttribute.MaxValue;

                        if (EditorAttribute != null)
                            seekBar.Enabled = EditorAttribute.IsEnabled;
                    }

                    // This runs even when no InternalSeekBar was found, which leaves View null.
                    View = seekBar;
                    break;
                }
                break;
            }
        }

        #endregion

        #region IUIElement Implementation

        /// <summary>
        /// Applies a specific <see cref="UIEditorDefinition"/> to the editor UI..
        /// </summary>
        /// <param name="editorDefinition">The UI editor definition.</param>
        protected override void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
        {
            base.ApplyEditorUIMetadata(editorDefinition);

            // The padding values are given in dp and converted to pixels for the current display
            // density before being applied.
            var seekBar = Editor.FindName("InternalSeekBar") as SeekBar;
            while (seekBar != null)
            {
                var appearance = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;
                while (appearance != null)
                {
                    int left = AndroidUtility.ConvertDpToPixel(appearance.PaddingLeft);
                    int top = AndroidUtility.ConvertDpToPixel(appearance.PaddingTop);
                    int right = AndroidUtility.ConvertDpToPixel(appearance.PaddingRight);
                    int bottom = AndroidUtility.ConvertDpToPixel(appearance.PaddingBottom);
                    seekBar.SetPadding(left, top, right, bottom);

                    // The background is changed only when it was set explicitly, so the default
                    // background is kept otherwise.
                    if (appearance.HasValue(AppearanceAttribute.BackgroundColorProperty))
                        seekBar.SetBackgroundColor(ColorUtility.ParseColor(appearance.BackgroundColor));

                    break;
                }

                break;
            }
        }

        #endregion

        #region FormComponentBase Overrides

        /// <summary>
        /// Returns the editor object that could be added as a content item.
        /// </summary>
        protected override View CreateEditor()
        {
            return InflateLayout(Resource.Layout.seekbarwidget);
        }

        #endregion
    }
}
