// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    // A view keeps its state (id, visibility, enabled, tag, background, layout params, focus) and raises its
    // listeners and events when the host acts on it (PerformClick, PerformLongClick, DispatchTouchEvent, RequestFocus).
    // No drawing and no layout engine: sizes are what Measure/Layout were given.
    public partial class View : global::Java.Lang.Object
    {
        public const int NoId = -1;

        private static View focusedView;

        private Context context;
        private ViewStates visibility = ViewStates.Visible;
        private bool enabled = true;
        private Dictionary<int, global::Java.Lang.Object> keyedTags;
        private IOnClickListener onClickListener;
        private IOnLongClickListener onLongClickListener;
        private IOnTouchListener onTouchListener;
        private IOnFocusChangeListener onFocusChangeListener;
        private List<IOnLayoutChangeListener> layoutChangeListeners;
        private ViewTreeObserver viewTreeObserver;
        private int[] drawableState;

        protected View() { }
        public View(Context context) { this.context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get { return context; } }
        public global::Android.Content.Res.Resources Resources { get { return context != null ? context.Resources : global::Android.Content.Res.Resources.System; } }
        public virtual int Id { get; set; } = NoId;
        public virtual global::Java.Lang.Object Tag { get; set; }
        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
        public IViewParent Parent { get; internal set; }

        public virtual ViewStates Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                var old = visibility;
                visibility = value;
                if (value != ViewStates.Visible && HasFocus) { var f = FindFocus(); if (f != null) f.ClearFocus(); }
                OnVisibilityChanged(this, value);
                if (value == ViewStates.Gone || old == ViewStates.Gone) RequestLayout();
            }
        }
        public bool IsShown
        {
            get
            {
                for (View v = this; v != null; v = v.Parent as View)
                    if (v.Visibility != ViewStates.Visible) return false;
                return true;
            }
        }
        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; RefreshDrawableState(); }
        }
        public virtual bool Selected { get; set; }
        public virtual bool Activated { get; set; }
        public virtual bool Pressed { get; set; }
        public virtual bool Clickable { get; set; }
        public virtual bool LongClickable { get; set; }
        public virtual bool Focusable { get; set; }
        public virtual bool FocusableInTouchMode { get; set; }
        public virtual bool SoundEffectsEnabled { get; set; } = true;
        public virtual bool HapticFeedbackEnabled { get; set; } = true;
        public virtual bool VerticalScrollBarEnabled { get; set; }
        public virtual bool HorizontalScrollBarEnabled { get; set; }
        public virtual bool DrawingCacheEnabled { get; set; }
        public virtual string ContentDescription { get; set; }
        public virtual string TransitionName { get; set; }

        public virtual float Alpha { get; set; } = 1f;
        public virtual float TranslationX { get; set; }
        public virtual float TranslationY { get; set; }
        public virtual float TranslationZ { get; set; }
        public virtual float Elevation { get; set; }
        public virtual float ScaleX { get; set; } = 1f;
        public virtual float ScaleY { get; set; } = 1f;
        public virtual float Rotation { get; set; }
        public virtual float RotationX { get; set; }
        public virtual float RotationY { get; set; }
        public virtual float PivotX { get; set; }
        public virtual float PivotY { get; set; }
        public virtual float GetX() { return Left + TranslationX; }
        public virtual float GetY() { return Top + TranslationY; }
        public virtual void SetX(float x) { TranslationX = x - Left; }
        public virtual void SetY(float y) { TranslationY = y - Top; }

        // Background: a drawable, a colour (ColorDrawable) or a resource id.
        public virtual Drawable Background { get; set; }
        public int BackgroundResourceId { get; private set; }
        public virtual void SetBackgroundColor(Color color) { Background = new ColorDrawable(color); }
        public virtual void SetBackgroundDrawable(Drawable d) { Background = d; }
        public virtual void SetBackgroundResource(int resid) { BackgroundResourceId = resid; Background = resid == 0 ? null : Context.Resources.GetDrawable(resid); }
        public Color? BackgroundColor { get { var c = Background as ColorDrawable; return c == null ? null : c.Color; } }

        // Tags by key.
        public virtual global::Java.Lang.Object GetTag(int key)
        {
            global::Java.Lang.Object v = null;
            if (keyedTags != null) keyedTags.TryGetValue(key, out v);
            return v;
        }
        public virtual void SetTag(int key, global::Java.Lang.Object tag)
        {
            if (keyedTags == null) keyedTags = new Dictionary<int, global::Java.Lang.Object>();
            keyedTags[key] = tag;
        }

        // Padding.
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public int PaddingStart { get { return PaddingLeft; } }
        public int PaddingEnd { get { return PaddingRight; } }
        public virtual void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public virtual void SetPaddingRelative(int start, int top, int end, int bottom) { SetPadding(start, top, end, bottom); }

        // Size and position: as given by Measure and Layout.
        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
        public int Width { get { return Right - Left; } }
        public int Height { get { return Bottom - Top; } }
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public int MinimumWidth { get; private set; }
        public int MinimumHeight { get; private set; }
        public int ScrollX { get; private set; }
        public int ScrollY { get; private set; }
        public bool IsLayoutRequested { get; private set; }
        public virtual void SetMinimumWidth(int minWidth) { MinimumWidth = minWidth; }
        public virtual void SetMinimumHeight(int minHeight) { MinimumHeight = minHeight; }
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) { OnMeasure(widthMeasureSpec, heightMeasureSpec); }
        // A plain layout pass (run by the window when shown, or by Window.Relayout): the platform's rules for
        // measure specs, with content sizes estimated (text: half the text size per character, at density 2).
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(GetDefaultSize(SuggestedMinimumWidth, widthMeasureSpec), GetDefaultSize(SuggestedMinimumHeight, heightMeasureSpec));
        }
        protected int SuggestedMinimumWidth { get { return Math.Max(MinimumWidth, ContentWidth + PaddingLeft + PaddingRight); } }
        protected int SuggestedMinimumHeight { get { return Math.Max(MinimumHeight, ContentHeight + PaddingTop + PaddingBottom); } }
        internal virtual int ContentWidth { get { return 0; } }
        internal virtual int ContentHeight { get { return 0; } }
        public static int GetDefaultSize(int size, int measureSpec)
        {
            var mode = MeasureSpec.GetMode(measureSpec);
            return mode == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize(measureSpec);
        }
        // The content size within the spec (wrap_content views).
        public static int ResolveSize(int size, int measureSpec)
        {
            int specSize = MeasureSpec.GetSize(measureSpec);
            switch (MeasureSpec.GetMode(measureSpec))
            {
                case MeasureSpecMode.Exactly: return specSize;
                case MeasureSpecMode.AtMost: return Math.Min(size, specSize);
                default: return size;
            }
        }
        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }
        public void Layout(int l, int t, int r, int b)
        {
            int ol = Left, ot = Top, or = Right, ob = Bottom;
            bool changed = l != ol || t != ot || r != or || b != ob;
            Left = l; Top = t; Right = r; Bottom = b;
            if (changed && (r - l != or - ol || b - t != ob - ot)) OnSizeChanged(r - l, b - t, or - ol, ob - ot);
            OnLayout(changed, l, t, r, b);
            IsLayoutRequested = false;
            if (changed)
            {
                if (layoutChangeListeners != null)
                    foreach (var listener in layoutChangeListeners.ToArray()) listener.OnLayoutChange(this, l, t, r, b, ol, ot, or, ob);
                var h = LayoutChange;
                if (h != null) h(this, new LayoutChangeEventArgs(l, t, r, b, ol, ot, or, ob));
            }
        }
        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
        // A layout request on a shown tree runs a layout pass on the UI thread's next turn.
        public virtual void RequestLayout()
        {
            IsLayoutRequested = true;
            if (!IsAttachedToWindow) return;
            var window = RootView.OwnerWindow;
            if (window != null) window.ScheduleRelayout();
        }
        internal Window OwnerWindow { get; set; }
        public void ForceLayout() { IsLayoutRequested = true; }
        public void Invalidate() { }
        public void PostInvalidate() { }
        public bool Post(Action action) { return new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper).Post(action); }
        public bool IsScrollContainer { get; private set; }
        public virtual void SetScrollContainer(bool isScrollContainer) { IsScrollContainer = isScrollContainer; }
        public virtual void ScrollTo(int x, int y)
        {
            int ox = ScrollX, oy = ScrollY;
            if (ox == x && oy == y) return;
            ScrollX = x; ScrollY = y;
            OnScrollChanged(x, y, ox, oy);
        }
        protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt) { }
        public virtual void ScrollBy(int x, int y) { ScrollTo(ScrollX + x, ScrollY + y); }
        public void GetLocationInWindow(int[] location) { GetLocationOnScreen(location); }
        public void GetLocationOnScreen(int[] location)
        {
            int x = 0, y = 0;
            for (View v = this; v != null; v = v.Parent as View) { x += v.Left + (int)v.TranslationX; y += v.Top + (int)v.TranslationY; }
            location[0] = x; location[1] = y;
        }
        public void GetHitRect(Rect outRect) { outRect.Set(Left, Top, Right, Bottom); }
        public bool GetGlobalVisibleRect(Rect r)
        {
            var loc = new int[2]; GetLocationOnScreen(loc);
            r.Set(loc[0], loc[1], loc[0] + Width, loc[1] + Height);
            return IsShown;
        }

        // Drawing: nothing is drawn.
        public virtual void Draw(Canvas canvas) { OnDraw(canvas); }
        protected virtual void OnDraw(Canvas canvas) { }
        public virtual Bitmap GetDrawingCache(bool autoScale) { return Bitmap.CreateBitmap(Math.Max(1, Width), Math.Max(1, Height), Bitmap.Config.Argb8888); }
        public Bitmap GetDrawingCache() { return GetDrawingCache(false); }
        public void BuildDrawingCache() { }
        public void DestroyDrawingCache() { }
        public void BringToFront()
        {
            var parent = Parent as ViewGroup;
            if (parent != null) parent.MoveToFront(this);
        }

        // Drawable state (the platform's android:state_* attribute ids).
        protected virtual int[] OnCreateDrawableState(int extraSpace)
        {
            var states = new List<int>();
            if (Enabled) states.Add(0x0101009e);
            if (Pressed) states.Add(0x010100a7);
            if (Selected) states.Add(0x010100a1);
            if (IsFocused) states.Add(0x0101009c);
            if (Activated) states.Add(0x010102fe);
            var result = new int[states.Count + extraSpace];
            states.CopyTo(result);
            return result;
        }
        protected static int[] MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            int i = baseState.Length - 1;
            while (i >= 0 && baseState[i] == 0) i--;
            Array.Copy(additionalState, 0, baseState, i + 1, Math.Min(additionalState.Length, baseState.Length - i - 1));
            return baseState;
        }
        public int[] GetDrawableState() { return drawableState ?? (drawableState = CreateDrawableState(0)); }
        internal virtual int[] CreateDrawableState(int extraSpace) { return OnCreateDrawableState(extraSpace); }
        public void RefreshDrawableState() { drawableState = null; DrawableStateChanged(); }
        protected virtual void DrawableStateChanged() { if (Background != null) Background.SetState(GetDrawableState()); }
        public virtual void JumpDrawablesToCurrentState() { }

        // Saved state.
        protected virtual global::Android.OS.IParcelable OnSaveInstanceState() { return null; }
        protected virtual void OnRestoreInstanceState(global::Android.OS.IParcelable state) { }

        // Window attachment: a view is attached while it hangs in a tree that the platform shows.
        public bool IsAttachedToWindow { get; private set; }
        internal virtual void DispatchAttachedToWindow()
        {
            if (IsAttachedToWindow) return;
            IsAttachedToWindow = true;
            OnAttachedToWindow();
        }
        internal virtual void DispatchDetachedFromWindow()
        {
            if (!IsAttachedToWindow) return;
            if (focusedView == this) focusedView = null;
            IsAttachedToWindow = false;
            OnDetachedFromWindow();
        }
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }
        protected virtual void OnFinishInflate() { }
        internal void FinishInflate() { OnFinishInflate(); }
        protected virtual void OnConfigurationChanged(global::Android.Content.Res.Configuration newConfig) { }
        protected virtual void OnVisibilityChanged(View changedView, ViewStates visibility) { }
        public global::Android.OS.IBinder WindowToken { get { return null; } }
        public virtual View RootView { get { View v = this; while (v.Parent is View) v = (View)v.Parent; return v; } }
        public ViewTreeObserver ViewTreeObserver { get { return viewTreeObserver ?? (viewTreeObserver = new ViewTreeObserver()); } }
        internal bool HasViewTreeObserver { get { return viewTreeObserver != null; } }

        // Clicks.
        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<LayoutChangeEventArgs> LayoutChange;
        public event EventHandler<KeyEventArgs> KeyPress;

        public virtual void SetOnClickListener(IOnClickListener l) { onClickListener = l; Clickable = true; }
        public virtual void SetOnLongClickListener(IOnLongClickListener l) { onLongClickListener = l; LongClickable = true; }
        public virtual void SetOnTouchListener(IOnTouchListener l) { onTouchListener = l; }
        public virtual void SetOnFocusChangeListener(IOnFocusChangeListener l) { onFocusChangeListener = l; }
        public void AddOnLayoutChangeListener(IOnLayoutChangeListener listener)
        {
            if (layoutChangeListeners == null) layoutChangeListeners = new List<IOnLayoutChangeListener>();
            layoutChangeListeners.Add(listener);
        }
        public void RemoveOnLayoutChangeListener(IOnLayoutChangeListener listener) { if (layoutChangeListeners != null) layoutChangeListeners.Remove(listener); }
        public bool HasOnClickListeners { get { return onClickListener != null || Click != null; } }

        // The host's tap: runs the click listener and the Click event, returns whether anything handled it.
        public virtual bool PerformClick()
        {
            bool handled = false;
            if (onClickListener != null) { onClickListener.OnClick(this); handled = true; }
            var h = Click;
            if (h != null) { h(this, EventArgs.Empty); handled = true; }
            return handled;
        }
        public virtual bool CallOnClick() { return PerformClick(); }
        public virtual bool PerformLongClick()
        {
            bool handled = false;
            if (onLongClickListener != null) handled = onLongClickListener.OnLongClick(this);
            var h = LongClick;
            if (h != null)
            {
                var e = new LongClickEventArgs(true);
                h(this, e);
                handled |= e.Handled;
            }
            return handled;
        }

        // Touch: the touch listener and event first, then OnTouchEvent.
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (onTouchListener != null && Enabled && onTouchListener.OnTouch(this, e)) return true;
            var h = Touch;
            if (h != null)
            {
                var args = new TouchEventArgs(true, e);
                h(this, args);
                if (args.Handled) return true;
            }
            return OnTouchEvent(e);
        }
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!Enabled) return Clickable || LongClickable;
            if (e.Action == MotionEventActions.Down) Pressed = true;
            else if (e.Action == MotionEventActions.Up) { Pressed = false; if (Clickable || HasOnClickListeners) { PerformClick(); return true; } }
            else if (e.Action == MotionEventActions.Cancel) Pressed = false;
            return Clickable || LongClickable || HasOnClickListeners;
        }
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) { return false; }
        public virtual bool OnKeyUp(Keycode keyCode, KeyEvent e) { return false; }
        public virtual bool DispatchKeyEvent(KeyEvent e)
        {
            var h = KeyPress;
            if (h != null)
            {
                var args = new KeyEventArgs(true, e.KeyCode, e);
                h(this, args);
                if (args.Handled) return true;
            }
            return e.Action == KeyEventActions.Down ? OnKeyDown(e.KeyCode, e) : OnKeyUp(e.KeyCode, e);
        }
        public virtual bool OnCheckIsTextEditor() { return false; }

        // Focus: one focused view at a time.
        public bool IsFocused { get { return focusedView == this; } }
        public virtual bool HasFocus { get { return focusedView != null && (focusedView == this || IsAncestorOf(focusedView)); } }
        public bool RequestFocus() { return RequestFocus(FocusSearchDirection.Down, null); }
        public bool RequestFocus(FocusSearchDirection direction) { return RequestFocus(direction, null); }
        public virtual bool RequestFocus(FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            if (Visibility != ViewStates.Visible) return false;
            if (focusedView == this) return true;
            var old = focusedView;
            focusedView = this;
            if (old != null) old.FocusChanged(false, direction);
            FocusChanged(true, direction);
            return true;
        }
        public virtual void ClearFocus()
        {
            if (focusedView != this) return;
            focusedView = null;
            FocusChanged(false, FocusSearchDirection.Down);
        }
        private void FocusChanged(bool gainFocus, FocusSearchDirection direction)
        {
            RefreshDrawableState();
            OnFocusChanged(gainFocus, direction, null);
        }
        protected virtual void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
        {
            if (onFocusChangeListener != null) onFocusChangeListener.OnFocusChange(this, gainFocus);
            var h = FocusChange;
            if (h != null) h(this, new FocusChangeEventArgs(true, gainFocus));
        }
        public virtual View FindFocus() { return focusedView != null && (focusedView == this || IsAncestorOf(focusedView)) ? focusedView : null; }
        internal bool IsAncestorOf(View v)
        {
            for (var p = v == null ? null : v.Parent as View; p != null; p = p.Parent as View) if (p == this) return true;
            return false;
        }

        // Look-up in the tree.
        public View FindViewById(int id) { return id == NoId ? null : FindViewTraversal(id); }
        public T FindViewById<T>(int id) where T : View { return FindViewById(id) as T; }
        internal virtual View FindViewTraversal(int id) { return Id == id ? this : null; }
        public View FindViewWithTag(global::Java.Lang.Object tag) { return FindViewWithTagTraversal(tag); }
        internal virtual View FindViewWithTagTraversal(global::Java.Lang.Object tag) { return tag != null && tag.Equals(Tag) ? this : null; }

        // Animations: they end at once (no frames), their end state applied.
        public Animations.Animation Animation { get; set; }
        public virtual void StartAnimation(Animations.Animation animation)
        {
            Animation = animation;
            if (animation != null) animation.RunOn(this);
        }
        public virtual void ClearAnimation() { Animation = null; }
        public ViewPropertyAnimator Animate() { return new ViewPropertyAnimator(this); }

        public static View Inflate(Context context, int resource, ViewGroup root) { return LayoutInflater.From(context).Inflate(resource, root); }

        public override string ToString() { return GetType().Name + (Id != NoId ? "#0x" + Id.ToString("x") : ""); }

        public static partial class MeasureSpec
        {
            private const int ModeMask = unchecked((int)0xC0000000);
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) { return (size & ~ModeMask) | ((int)mode & ModeMask); }
            public static int GetSize(int measureSpec) { return measureSpec & ~ModeMask; }
            public static MeasureSpecMode GetMode(int measureSpec) { return (MeasureSpecMode)(measureSpec & ModeMask); }
        }

        public partial interface IOnClickListener : IJavaObject, IDisposable
        {
            void OnClick(View v);
        }
        public partial interface IOnLongClickListener : IJavaObject, IDisposable
        {
            bool OnLongClick(View v);
        }
        public partial interface IOnTouchListener : IJavaObject, IDisposable
        {
            bool OnTouch(View v, MotionEvent e);
        }
        public partial interface IOnFocusChangeListener : IJavaObject, IDisposable
        {
            void OnFocusChange(View v, bool hasFocus);
        }
        public partial interface IOnLayoutChangeListener : IJavaObject, IDisposable
        {
            void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
        }

        public partial class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool handled, bool hasFocus) { Handled = handled; HasFocus = hasFocus; }
            public bool Handled { get; set; }
            public bool HasFocus { get; private set; }
        }
        public partial class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }
        public partial class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; private set; }
        }
        public partial class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
            public bool Handled { get; set; }
            public Keycode KeyCode { get; private set; }
            public KeyEvent Event { get; private set; }
        }
        public partial class LayoutChangeEventArgs : EventArgs
        {
            public LayoutChangeEventArgs(int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
            {
                Left = left; Top = top; Right = right; Bottom = bottom; OldLeft = oldLeft; OldTop = oldTop; OldRight = oldRight; OldBottom = oldBottom;
            }
            public int Left { get; private set; }
            public int Top { get; private set; }
            public int Right { get; private set; }
            public int Bottom { get; private set; }
            public int OldLeft { get; private set; }
            public int OldTop { get; private set; }
            public int OldRight { get; private set; }
            public int OldBottom { get; private set; }
        }
    }
}
