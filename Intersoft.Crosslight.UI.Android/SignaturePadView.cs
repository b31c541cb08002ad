/*
 * Android signature field that looks up a caption, a line, a clear label and a drawing canvas by
 * resource id once the view is created, and styles them from values kept in registered properties.
 * Every public property reads and writes through GetValue and SetValue against a static Property
 * registered at the end of the class, and several carry a TemplateBinding path into the canvas.
 * After creation, only line colour and clear icon are pushed to children again, in
 * OnPropertyChanged. The clear label's click handler is attached in OnViewCreated and removed in
 * Dispose, and a tap clears the canvas.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Intersoft.Crosslight.Android.Controls;
using Intersoft.Crosslight.UI.Core;

namespace Intersoft.Crosslight.UI.Android
{
    /// <summary>
    /// Templated signature field: binds named child views of the inflated layout, applies hint,
    /// line and clear-icon settings to them, and exposes the captured image bytes for two-way
    /// binding.
    /// </summary>
    public class SignaturePadView : FrameLayoutBase
    {
        #region "Private variables"

        /// <summary>
        /// The four child references are null until OnViewCreated assigns them, and stay null when
        /// the layout lacks the matching id.
        /// </summary>
        private RelativeLayout line;
        private TextView captionLabel;
        private TextView clearLabel;
        private SignatureCanvasView canvasView;

        #endregion

        #region "Constructors"

        /// <summary>
        /// Used by the Xamarin.Android runtime to wrap an existing Java peer, so no property setup
        /// runs here.
        /// </summary>
        protected SignaturePadView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {}
		
        public SignaturePadView (Context context) : base (context)
        {}

        /// <summary>
        /// Passes the styleable set, the theme attribute and the fallback style to the base; each
        /// registration below names an index within that same styleable set.
        /// </summary>
        public SignaturePadView (Context context, IAttributeSet attrs) : 
            base (context, attrs, Resource.Styleable.SignaturePadView, Resource.Attribute.SignaturePadViewStyle,
                  Resource.Style.SignaturePadView_Default)
        {}

        #endregion

        #region "Properties"

        #region template properties

        /// <summary>
        /// Setters exist so OnViewCreated can store what FindViewById returned; nothing else in
        /// this class assigns these.
        /// </summary>
        [TemplatedControl]
        internal RelativeLayout Line
        {
            get { return line; }
            set { line = value; }
        }

        [TemplatedControl]
        internal TextView CaptionLabel
        {
            get { return captionLabel; }
            set { captionLabel = value; }
        }

        [TemplatedControl]
        internal TextView ClearLabel
        {
            get { return clearLabel; }
            set { clearLabel = value; }
        }

        [TemplatedControl]
        internal SignatureCanvasView CanvasView
        {
            get { return canvasView; }
            set { canvasView = value; }
        }
		
        #endregion

        /// <summary>
        /// Holds a drawable resource id; it is applied as the clear label's background at creation
        /// and again on every change.
        /// </summary>
        public int ClearIcon
        {
            get { return (int) GetValue(ClearIconProperty); }
            set { SetValue(ClearIconProperty, value); }
        }

        #region binding properties

        /// <summary>
        /// Stored as a plain int enumeration with default 0, with the TemplateBinding path naming
        /// the canvas property it targets.
        /// </summary>
        [TemplateBinding("CanvasView.StrokeJoin")]
        public int StrokeJoin
        {
            get { return (int)GetValue(StrokeJoinProperty); }
            set { SetValue(StrokeJoinProperty, value); }
        }

        [TemplateBinding("CanvasView.StrokeCap")]
        public int StrokeCap
        {
            get { return (int)GetValue(StrokeCapProperty); }
            set { SetValue(StrokeCapProperty, value); }
        }

        public bool AntiAlias
        {
            get { return (bool)GetValue(AntiAliasProperty); }
            set { SetValue(AntiAliasProperty, value); }
        }

        /// <summary>
        /// Byte form of the captured signature; the TemplateBinding path ties it to the canvas's
        /// SignatureByte.
        /// </summary>
        [TemplateBinding("CanvasView.SignatureByte")]
        public byte[] SignatureByte
        {
            get { return (byte[])GetValue(SignatureByteProperty); }
            set { SetValue(SignatureByteProperty, value); }
        }

        /// <summary>
        /// Font family name passed to Typeface.Create; null means the caption keeps its existing
        /// family.
        /// </summary>
        public string HintFont
        {
            get { return (string)GetValue(HintFontProperty); }
            set { SetValue(HintFontProperty, value); }
        }

        /// <summary>
        /// Compared against the HintTextStyle values cast to int, so it must hold one of those
        /// numbers to take effect.
        /// </summary>
        public int HintFontStyle
        {
            get { return (int)GetValue(HintFontStyleProperty); }
            set { SetValue(HintFontStyleProperty, value); }
        }

        #region "Line"

        [TemplateBinding("CanvasView.StrokeColor")]
        public Color StrokeColor
        {
            get { return (Color)GetValue(StrokeColorProperty); }
            set { SetValue(StrokeColorProperty, value); }
        }

        /// <summary>
        /// Background colour of the Line child, which is a RelativeLayout rather than a drawn
        /// stroke.
        /// </summary>
        public Color LineColor
        {
            get { return (Color)GetValue(LineColorProperty); }
            set { SetValue(LineColorProperty, value); }
        }

        [TemplateBinding("CanvasView.StrokeWidth")]
        public int StrokeWidth
        {
            get { return (int) GetValue(StrokeWidthProperty); }
            set { SetValue(StrokeWidthProperty, value); }
        }

        #endregion

        /// <summary>
        /// Overrides the base layout id with a registered property whose default is the built-in
        /// signature pad layout.
        /// </summary>
        public override int LayoutId
        {
            get { return (int)GetValue(LayoutIdProperty); }
            set { SetValue(LayoutIdProperty, value); }
        }

        public int TextViewStyle
        {
            get { return (int)GetValue(TextViewStyleProperty); }
            set { SetValue(TextViewStyleProperty, value); }
        }

        public Color HintColor
        {
            get { return (Color)GetValue (HintColorProperty); }
            set { SetValue (HintColorProperty, value); }
        }

        public string HintText
        {
            get { return (string)GetValue (HintTextProperty); }
            set { SetValue (HintTextProperty, value); }
        }

        /// <summary>
        /// Nullable so that "not set" can be told apart from any number.
        /// </summary>
        [TemplateBinding("CanvasView.TargetHeight")]
        public int? TargetHeight
        {
            get { return (int?)GetValue (TargetHeightProperty); }
            set { SetValue (TargetHeightProperty, value); }
        }

        /// <summary>
        /// This binds to CanvasView.TargetWidth, so a TargetWidth value lands on the canvas width.
        /// </summary>
        [TemplateBinding("CanvasView.TargetWidth")]
        public int? TargetWidth
        {
            get { return (int?)GetValue (TargetWidthProperty); }
            set { SetValue (TargetWidthProperty, value); }
        }

        #endregion

        #endregion

        #region "Methods"

        protected override void OnViewCreated()
        {
            // The base runs first, and the id lookups below come after it.
            base.OnViewCreated();
			
            // Any of these lookups can return null when a custom LayoutId omits the id, so every
            // use below is guarded, except the canvas in the clear handler.
            CanvasView =  FindViewById<SignatureCanvasView>(Resource.Id.SignatureCanvas);
            // A custom layout may leave out any of these ids; the null checks that follow handle
            // each child on its own.
            Line = FindViewById<RelativeLayout>(Resource.Id.Line);
            CaptionLabel = FindViewById<TextView>(Resource.Id.CaptionTextView);
            ClearLabel = FindViewById<TextView>(Resource.Id.ClearTextView);

            if (Line != null)
            {
                Line.SetBackgroundColor(LineColor);
            }
			
            if (CaptionLabel != null)
            {
                // Style and typeface are chosen separately so a style can apply even without a
                // family.
                Typeface typeface = null;
                TypefaceStyle style = TypefaceStyle.Normal;

                // Values outside Bold, Italic and BoldItalic, including the default 0, leave the
                // style Normal.
                switch (HintFontStyle)
                {
                // Example: HintFontStyle set to the int of HintTextStyle.Italic selects
                // TypefaceStyle.Italic.
                case (int)HintTextStyle.Bold:
                    style = TypefaceStyle.Bold;
                    break;
                case (int)HintTextStyle.Italic:
                    style = TypefaceStyle.Italic;
                    break;
                case (int)HintTextStyle.BoldItalic:
                    style = TypefaceStyle.BoldItalic;
                    break;
                }

                // With no font family the typeface stays null, so SetTypeface keeps the label's
                // current typeface and only applies the style.
                if (HintFont != null)
                {
                    // Example: HintFont "serif" with Bold yields a bold serif typeface; the same
                    // style is passed again to SetTypeface.
                    typeface = Typeface.Create(HintFont, style);
                }
				
                CaptionLabel.SetTextColor(HintColor);
                // Hint font, style and colour are applied only here, so changing them after the
                // view is created has no visible effect.
                CaptionLabel.SetTypeface(typeface, style);
				
                // A null or empty HintText leaves whatever caption the layout already defines.
                if (!string.IsNullOrEmpty (HintText))
                {
                    CaptionLabel.SetText(HintText, TextView.BufferType.Normal);
                }
            }
			
            if (ClearLabel != null)
            {
                // Reads ClearIcon as it stands at creation; its registered default is -1.
                ClearLabel.SetBackgroundResource(ClearIcon);
                // The same method group is removed in Dispose, so the handler is detached on
                // dispose.
                ClearLabel.Click += OnClearLabelClick;
            }
        }

        /// <summary>
        /// Only LineColor and ClearIcon are pushed to the child views at runtime; the other
        /// properties either flow through their TemplateBinding or are read once in OnViewCreated.
        /// </summary>
        protected override void OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            // The base is called first; the checks below then re-read the value through the
            // property getter, not newValue.
            base.OnPropertyChanged(property, oldValue, newValue);
			
            // Properties are compared by reference against the static registered instances.
            if (property == LineColorProperty)
            {
                if (Line != null)
                {
                    Line.SetBackgroundColor(LineColor);
                }
            }
			
            // Without this branch a new ClearIcon would have no visible effect, because
            // OnViewCreated runs only once.
            if (property == ClearIconProperty)
            {
                if (ClearLabel != null)
                {
                    ClearLabel.SetBackgroundResource(ClearIcon);
                }
            }
        }

        /// <summary>
        /// The click handler is detached after the base dispose, so ClearLabel must still be
        /// readable at that point.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The base is disposed before the handler is removed; ClearLabel is then re-read
            // through its getter.
            base.Dispose(disposing);

            if (ClearLabel != null)
            {
                ClearLabel.Click -= OnClearLabelClick;
            }
        }

        /// <summary>
        /// Assumes CanvasView was found; a layout without the SignatureCanvas id throws here when
        /// the clear label is tapped.
        /// </summary>
        private void OnClearLabelClick(object sender, EventArgs e)
        {
            // Clearing happens on the canvas itself; SignatureByte is not touched directly here.
            CanvasView.Clear();
        }
        #endregion
		
        #region "Properties"

        /// <summary>
        /// Default 0 for the join style; the value is a raw int passed on as an enumeration.
        /// </summary>
        public static Property StrokeJoinProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "StrokeJoin",
                                           typeof(int),
                                 0,
                                 Resource.Styleable.SignaturePadView_StrokeJoin,
                                 PropertyTypes.Enumeration));

        public static Property StrokeCapProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "StrokeCap",
                                           typeof(int),
                                 0,
                                 Resource.Styleable.SignaturePadView_StrokeCap,
                                 PropertyTypes.Enumeration));

        /// <summary>
        /// Defaults to true, but no TemplateBinding path is declared for it, unlike the stroke
        /// properties.
        /// </summary>
        public static Property AntiAliasProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "AntiAlias",
                                           typeof(bool),
                                 true, Resource.Styleable.SignaturePadView_AntiAlias,
                                 PropertyTypes.Boolean));

        /// <summary>
        /// The last argument links it to the cross-platform core StrokeColorProperty, as
        /// StrokeWidth does below.
        /// </summary>
        public static Property StrokeColorProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "StrokeColor",
                                           typeof(Color),
                                 Color.Black, Resource.Styleable.SignaturePadView_StrokeColor,
                                 PropertyTypes.Color, UI.Core.SignaturePadViewProperties.StrokeColorProperty));

        /// <summary>
        /// Default stroke width of 4, in whatever unit the canvas uses for StrokeWidth.
        /// </summary>
        public static Property StrokeWidthProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "StrokeWidth",
                                           typeof(int), 4,
                                 Resource.Styleable.SignaturePadView_StrokeWidth,
                                 PropertyTypes.Integer, UI.Core.SignaturePadViewProperties.StrokeWidthProperty));

        /// <summary>
        /// A null default sends OnViewCreated down the no-family path, so only the style changes.
        /// </summary>
        public static Property HintFontProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "HintFont", typeof(string),
                                null, Resource.Styleable.SignaturePadView_HintFontFamily,
                                 PropertyTypes.String));

        /// <summary>
        /// Default 0 matches none of the handled HintTextStyle cases, so the caption stays Normal.
        /// </summary>
        public static Property HintFontStyleProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "HintFontStyle", typeof(int), 0,
                                 Resource.Styleable.SignaturePadView_HintFontStyle, PropertyTypes.Enumeration));

        /// <summary>
        /// The default layout is the one whose ids OnViewCreated looks up; a replacement should
        /// keep the same ids.
        /// </summary>
        public static Property LayoutIdProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "LayoutId", typeof(int),
                                 Resource.Layout.defaultSignaturePadLayout, Resource.Styleable.SignaturePadView_LayoutId,
                                 PropertyTypes.Identifier));

        /// <summary>
        /// Black by default, and it is the only hint or line property re-applied after creation.
        /// </summary>
        public static Property LineColorProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "LineColor",
                                           typeof(Color),
                                 Color.Black, Resource.Styleable.SignaturePadView_LineColor,
                                 PropertyTypes.Color));

        /// <summary>
        /// -1 marks no style resource; ClearIcon uses the same value as its unset default.
        /// </summary>
        public static Property TextViewStyleProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "TextViewStyle", typeof(int),
                                 -1, Resource.Styleable.SignaturePadView_TitleStyle,
                                 PropertyTypes.Identifier));

        /// <summary>
        /// Defaults to an empty array rather than null, so an unsigned pad reads as zero bytes. It
        /// is linked to ImageSourceProperty, which the widget binds to the view model.
        /// </summary>
        public static Property SignatureByteProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "SignatureByte", typeof(byte[]),
                                 new byte[0], 0, PropertyTypes.Object, BindableProperties.ImageSourceProperty));

        /// <summary>
        /// Shares the -1 default with TextViewStyle and is applied as a background resource.
        /// </summary>
        public static Property ClearIconProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "ClearIcon", typeof(int),
                                 -1, Resource.Styleable.SignaturePadView_ClearIcon,
                                 PropertyTypes.Identifier));

        /// <summary>
        /// Applied once, as the caption's text colour, in OnViewCreated.
        /// </summary>
        public static Property HintColorProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "HintColor",
                                           typeof(Color),
                                 Color.Black, Resource.Styleable.SignaturePadView_HintColor,
                                 PropertyTypes.Color));

        /// <summary>
        /// A null default keeps the caption text that the layout already defines.
        /// </summary>
        public static Property HintTextProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "HintText", typeof(string),
                                 null, Resource.Styleable.SignaturePadView_HintText,
                                 PropertyTypes.String));

        /// <summary>
        /// No default is given for the target size, so it stays null until a positive value is set.
        /// </summary>
        public static Property TargetHeightProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "TargetHeight", typeof(int?),
                                 PropertyTypes.Integer));

        /// <summary>
        /// Registered like TargetHeight, with no default value and no styleable index.
        /// </summary>
        public static Property TargetWidthProperty =
            Metadata.Register(new Property(typeof(SignaturePadView), "TargetWidth", typeof(int?),
                                 PropertyTypes.Integer));
		
        #endregion
    }
}
