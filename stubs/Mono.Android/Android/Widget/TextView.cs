// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Text;
using Android.Views.InputMethods;

namespace Android.Widget
{
    // A text view keeps its text and text attributes; setting the text (by code or by the host's typing)
    // runs OnTextChanged and raises BeforeTextChanged, TextChanged and AfterTextChanged, as the device does.
    public partial class TextView : global::Android.Views.View
    {
        private string text = "";
        private IOnEditorActionListener onEditorActionListener;
        private IInputFilter[] filters = new IInputFilter[0];
        private TextPaint paint;

        protected TextView() { }
        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Text
        {
            get { return text; }
            set { SetTextCore(value ?? ""); }
        }
        public global::Java.Lang.ICharSequence TextFormatted
        {
            get { return new global::Java.Lang.String(text); }
            set { SetTextCore(value == null ? "" : value.ToString()); }
        }
        public void SetText(string value) { Text = value; }
        public void SetText(int resid) { Text = Resources.GetString(resid); }
        public void SetText(string value, BufferType type) { Text = value; }
        public void SetText(global::Java.Lang.ICharSequence value, BufferType type) { TextFormatted = value; }
        public void SetText(char[] value, int start, int len) { Text = new string(value, start, len); }
        public int Length() { return text.Length; }

        private void SetTextCore(string value)
        {
            string old = text;
            foreach (var f in filters)
            {
                var filtered = f.FilterFormatted(new global::Java.Lang.String(value), 0, value.Length, new SpannedString(""), 0, 0);
                if (filtered != null) value = filtered.ToString();
            }
            if (old == value) return;
            var before = BeforeTextChanged;
            if (before != null) before(this, new TextChangedEventArgs(new global::Java.Lang.String(old), 0, old.Length, value.Length));
            text = value;
            SelectionStart = SelectionEnd = value.Length;
            var cs = new global::Java.Lang.String(value);
            OnTextChanged(cs, 0, old.Length, value.Length);
            var changed = TextChanged;
            if (changed != null) changed(this, new TextChangedEventArgs(cs, 0, old.Length, value.Length));
            var after = AfterTextChanged;
            if (after != null) after(this, new AfterTextChangedEventArgs(cs));
        }
        protected virtual void OnTextChanged(global::Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter) { }

        // Content size: half the text size per character, a line 1.2 text sizes high, at density 2.
        private float TextPixels { get { return TextSizeUnit == ComplexUnitType.Px ? TextSize : TextSize * 2f; } }
        internal override int ContentWidth
        {
            get
            {
                string shown = string.IsNullOrEmpty(text) ? (Hint ?? "") : text;
                int longest = 0;
                foreach (var line in shown.Split('\n')) longest = Math.Max(longest, line.Length);
                return (int)Math.Ceiling(longest * TextPixels * 0.5f);
            }
        }
        internal override int ContentHeight
        {
            get
            {
                int lines = Math.Max(1, Math.Min(MaxLines, Math.Max(MinLines, LineCount)));
                return (int)Math.Ceiling(lines * TextPixels * 1.2f);
            }
        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(ResolveSize(SuggestedMinimumWidth, widthMeasureSpec), ResolveSize(SuggestedMinimumHeight, heightMeasureSpec));
        }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        // Editor actions (the IME's Done/Next/Search key): the host calls OnEditorAction.
        public void SetOnEditorActionListener(IOnEditorActionListener l) { onEditorActionListener = l; }
        public virtual void OnEditorAction(ImeAction actionCode)
        {
            if (onEditorActionListener != null && onEditorActionListener.OnEditorAction(this, actionCode, null)) return;
            var h = EditorAction;
            if (h != null)
            {
                var e = new EditorActionEventArgs(false, actionCode, null);
                h(this, e);
                if (e.Handled) return;
            }
            if (actionCode == ImeAction.Next)
            {
                var next = FocusSearch(FocusSearchDirection.Forward);
                if (next != null) next.RequestFocus();
            }
            else if (actionCode == ImeAction.Done) ClearFocus();
        }
        // The next text view after this one in the tree, for the Next key.
        public View FocusSearch(FocusSearchDirection direction)
        {
            var all = new List<View>();
            Collect(RootView, all);
            int i = all.IndexOf(this);
            for (int j = i + 1; j < all.Count; j++) if (all[j] is EditText && all[j].Visibility == ViewStates.Visible && all[j].Enabled) return all[j];
            return null;
        }
        private static void Collect(View v, List<View> into)
        {
            into.Add(v);
            var g = v as ViewGroup;
            if (g != null) for (int i = 0; i < g.ChildCount; i++) Collect(g.GetChildAt(i), into);
        }

        public string Hint { get; set; }
        public global::Java.Lang.ICharSequence HintFormatted { get { return Hint == null ? null : new global::Java.Lang.String(Hint); } set { Hint = value == null ? null : value.ToString(); } }
        public int HintResourceId { get; private set; }
        public void SetHint(string hint) { Hint = hint; }
        public void SetHint(int resid) { HintResourceId = resid; Hint = Resources.GetString(resid); }

        public float TextSize { get; private set; } = 14f;
        public ComplexUnitType TextSizeUnit { get; private set; } = ComplexUnitType.Sp;
        public virtual void SetTextSize(ComplexUnitType unit, float size) { TextSizeUnit = unit; TextSize = size; Paint.TextSize = size; }
        public virtual void SetTextSize(float size) { SetTextSize(ComplexUnitType.Sp, size); }

        public Typeface Typeface { get; set; } = Typeface.Default;
        public virtual void SetTypeface(Typeface tf) { Typeface = tf; }
        public virtual void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = Typeface.Create(tf, style); }

        public Color CurrentTextColor { get; private set; } = Color.Black;
        private global::Android.Content.Res.ColorStateList textColors, hintTextColors;
        public global::Android.Content.Res.ColorStateList TextColors { get { return textColors ?? global::Android.Content.Res.ColorStateList.ValueOf(CurrentTextColor); } }
        public void SetTextColor(Color color) { CurrentTextColor = color; textColors = null; }
        public void SetTextColor(global::Android.Content.Res.ColorStateList colors) { textColors = colors; if (colors != null) CurrentTextColor = new Color(colors.DefaultColor); }
        public Color CurrentHintTextColor { get; private set; } = Color.Gray;
        public global::Android.Content.Res.ColorStateList HintTextColors { get { return hintTextColors ?? global::Android.Content.Res.ColorStateList.ValueOf(CurrentHintTextColor); } }
        public void SetHintTextColor(Color color) { CurrentHintTextColor = color; hintTextColors = null; }
        public void SetHintTextColor(global::Android.Content.Res.ColorStateList colors) { hintTextColors = colors; if (colors != null) CurrentHintTextColor = new Color(colors.DefaultColor); }
        public Color LinkTextColor { get; private set; }
        public void SetLinkTextColor(Color color) { LinkTextColor = color; }
        public Color HighlightColor { get; private set; }
        public void SetHighlightColor(Color color) { HighlightColor = color; }
        public Color ShadowColor { get; private set; }
        public void SetShadowLayer(float radius, float dx, float dy, Color color) { ShadowColor = color; }

        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;
        public TextUtils.TruncateAt Ellipsize { get; set; }
        public PaintFlags PaintFlags { get { return Paint.Flags; } set { Paint.Flags = value; } }
        public TextPaint Paint { get { return paint ?? (paint = new TextPaint { TextSize = TextSize }); } }
        public int MaxLines { get; private set; } = int.MaxValue;
        public int MinLines { get; private set; }
        public bool IsSingleLine { get; private set; }
        public bool IsAllCaps { get; private set; }
        public bool IsTextSelectable { get; private set; }
        public int LineCount { get { return string.IsNullOrEmpty(text) ? 0 : text.Split('\n').Length; } }
        public virtual void SetMaxLines(int maxLines) { MaxLines = maxLines; }
        public virtual void SetMinLines(int minLines) { MinLines = minLines; }
        public virtual void SetLines(int lines) { MinLines = MaxLines = lines; }
        public void SetSingleLine() { SetSingleLine(true); }
        public virtual void SetSingleLine(bool singleLine) { IsSingleLine = singleLine; if (singleLine) MaxLines = 1; }
        public virtual void SetAllCaps(bool allCaps) { IsAllCaps = allCaps; }
        public virtual void SetTextIsSelectable(bool selectable) { IsTextSelectable = selectable; }
        public virtual void SetMaxHeight(int maxHeight) { }
        public virtual void SetMinHeight(int minHeight) { SetMinimumHeight(minHeight); }
        public virtual void SetMaxWidth(int maxpixels) { }
        public virtual void SetMinWidth(int minpixels) { SetMinimumWidth(minpixels); }
        public virtual void SetEms(int ems) { }
        public virtual void SetLineSpacing(float add, float mult) { }
        public virtual void SetHorizontallyScrolling(bool whether) { }

        public InputTypes InputType { get; set; } = InputTypes.ClassText;
        public ImeAction ImeOptions { get; set; }
        public string ImeActionLabel { get; private set; }
        public void SetImeActionLabel(string label, ImeAction actionId) { ImeActionLabel = label; }
        public global::Android.Text.Method.ITransformationMethod TransformationMethod { get; set; }
        public global::Android.Text.Method.IMovementMethod MovementMethod { get; set; }
        public global::Android.Text.Method.IKeyListener KeyListener { get; set; }
        public virtual void SetFilters(IInputFilter[] filters) { this.filters = filters ?? new IInputFilter[0]; }
        public IInputFilter[] GetFilters() { return filters; }
        public int SelectionStart { get; protected set; }
        public int SelectionEnd { get; protected set; }

        public Drawable[] CompoundDrawables { get; private set; } = new Drawable[4];
        public int CompoundDrawablePadding { get; set; }
        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) { CompoundDrawables = new[] { left, top, right, bottom }; }
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom) { CompoundDrawables = new Drawable[4]; }
        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) { CompoundDrawables = new[] { left, top, right, bottom }; }
        public void SetCompoundDrawablesRelativeWithIntrinsicBounds(Drawable start, Drawable top, Drawable end, Drawable bottom) { CompoundDrawables = new[] { start, top, end, bottom }; }

        public partial class BufferType : global::Java.Lang.Object
        {
            private BufferType() { }
            public static BufferType Normal { get; } = new BufferType();
            public static BufferType Spannable { get; } = new BufferType();
            public static BufferType Editable { get; } = new BufferType();
        }

        public partial class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; private set; }
            public KeyEvent Event { get; private set; }
        }

        public partial interface IOnEditorActionListener : IJavaObject, IDisposable
        {
            bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
        }
    }
}
