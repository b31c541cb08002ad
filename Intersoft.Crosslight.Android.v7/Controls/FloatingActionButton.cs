/*
 * Implements an Android floating action button that raises its own Click and CheckedChange events
 * from raw touch input, can toggle a checked state that swaps its icon, and can open a menu shown
 * either as a bottom toolbar or as a popup revealed from the button. A tap on the button reaches
 * OnClick and then ShowMenu, which builds the toolbar or popup once, caches it on the component
 * model, and adds a shared overlay and the menu to the parent CoordinatorLayout. ShowMenu then
 * waits for the menu's first layout change, which slides sibling buttons out and runs the reveal.
 * A tap on the overlay reaches HideMenu, which reverses these steps. Dependency property values
 * such as ItemsSource go through a ControlContext that the Context-taking constructors create
 * before Initialize runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using Android.Animation;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Intersoft.Crosslight.Android.Controls;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using FloatingActionButtonComponentModel = Intersoft.Crosslight.Android.v7.ComponentModels.FloatingActionButton;

namespace Intersoft.Crosslight.Android.v7.Controls
{
    /// <summary>
    /// Represents a floating action button that performs the primary action of a screen.
    /// </summary>
    public class FloatingActionButton : global::Android.Support.Design.Widget.FloatingActionButton, View.IOnClickListener, IView
    {
        /// <summary>
        /// Represents a class containing information about the <see cref="IsChecked"/> property changed event.
        /// </summary>
        public class CheckedChangeEventArgs : EventArgs
        {
            /// <summary>
            /// Backing field for IsChecked; it is assigned once, from the constructor, through the
            /// private setter.
            /// </summary>
            bool isChecked;

            /// <summary>
            /// Initializes an instance of the <see cref="CheckedChangeEventArgs"/> class, using the specified is checked value.
            /// </summary>
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            /// <summary>
            /// Gets a Boolean value that specified whether the new state of the floating action button is checked.
            /// </summary>
            public bool IsChecked
            {
                get { return isChecked; }
                private set { isChecked = value; }
            }
        }

        /// <summary>
        /// Delegate chain behind the Click event that hides the base one; in this class it is
        /// invoked only from OnTouchEvent.
        /// </summary>
        EventHandler clickHandlers;

        /// <summary>
        /// Delegate chain behind CheckedChange; the IsChecked setter invokes it before the icon is
        /// updated.
        /// </summary>
        EventHandler<CheckedChangeEventArgs> checkedChangeHandlers;

        bool isChecked;

        /// <summary>
        /// Host whose FloatingActionButtons list supplies the sibling buttons that slide out while
        /// a menu is open and slide back when it closes.
        /// </summary>
        FragmentBase hostFragment;

        /// <summary>
        /// Set to true by Initialize; only the parameterless Show and Hide check it.
        /// </summary>
        bool isActive;

        /// <summary>
        /// Lets ShowMenu and HideMenu run only on a real state change, so repeated calls do not
        /// re-add the overlay or rerun a reveal.
        /// </summary>
        bool isOpen;

        string name;

        /// <summary>
        /// Handles the touch events to press, toggle and click the floating action button.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            // Returning true for Down is what makes Android deliver the rest of the gesture,
            // including the Up handled below.
            if (e.Action == MotionEventActions.Down)
                return true;

            if (e.Action == MotionEventActions.Up)
            {
                float x = e.GetX();
                float y = e.GetY();

                // A release counts as a click only inside the measured bounds, in view-local
                // coordinates. For a 56 by 56 pixel button, an Up at (60, 10) raises nothing but
                // is still consumed by the return below.
                if (x >= 0 && x <= MeasuredWidth && y >= 0 && y <= MeasuredHeight)
                {
                    // Pressed stays true while the toggle and the Click handlers run, and it is
                    // cleared once they return.
                    Pressed = true;

                    // ComponentModel is read here, so it must be assigned before the first
                    // completed tap. The toggle runs before Click, so Click handlers already see
                    // the flipped IsChecked.
                    if (ComponentModel.IsToggle)
                        IsChecked = !IsChecked;

                    if (clickHandlers != null)
                        clickHandlers(this, EventArgs.Empty);

                    Pressed = false;
                }

                return true;
            }

            // Other actions, such as Move and Cancel, go to the base implementation.
            return base.OnTouchEvent(e);
        }

        /// <summary>
        /// Occurs when the floating action button is clicked.      
        /// </summary>
        public new event EventHandler Click
        {
            // These accessors store handlers in the private chain, not in the base view's Click
            // event, which the new keyword hides.
            add { clickHandlers = (EventHandler)Delegate.Combine(clickHandlers, value); }
            remove { clickHandlers = (EventHandler)Delegate.Remove(clickHandlers, value); }
        }

        /// <summary>
        /// Occurs when the <see cref="IsChecked"/> property of the floating action button changes its value.
        /// </summary>
        public event EventHandler<CheckedChangeEventArgs> CheckedChange
        {
            add { checkedChangeHandlers = (EventHandler<CheckedChangeEventArgs>)Delegate.Combine(checkedChangeHandlers, value); }
            remove { checkedChangeHandlers = (EventHandler<CheckedChangeEventArgs>)Delegate.Remove(checkedChangeHandlers, value); }
        }

        /// <summary>
        /// Gets or sets a Boolean value that indicates whether the floating action button is checked.
        /// </summary>
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                // Assigning the current value returns here, so neither CheckedChange nor the icon
                // update fires.
                if (isChecked == value)
                    return;

                bool oldValue = isChecked;
                this.isChecked = value;

                // Subscribers are notified before OnCheckedChanged swaps the icon.
                if (checkedChangeHandlers != null)
                    checkedChangeHandlers((this), new CheckedChangeEventArgs(value));

                OnCheckedChanged(oldValue, value);
            }
        }

        /// <summary>
        /// Supplies the icon ids, the toggle flag, the menu type, the position, and the lazily
        /// created Toolbar and Popup that this button uses.
        /// </summary>
        public FloatingActionButtonComponentModel ComponentModel { get; internal set; }

        public CoordinatorLayout CoordinatorLayout
        {
            // Null when the parent is not a CoordinatorLayout. ShowMenu and HideMenu add and
            // remove views through it, so a menu needs the button to sit directly in a
            // CoordinatorLayout.
            get { return Parent as CoordinatorLayout; }
        }

        internal FragmentBase HostFragment
        {
            get { return hostFragment; }
            set { hostFragment = value; }
        }

        internal bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        internal bool IsOpen
        {
            get { return isOpen; }
            set { isOpen = value; }
        }

        /// <summary>
        /// Gets or sets a collection from which the floating action button will generate its content.
        /// </summary>
        public IEnumerable ItemsSource
        {
            // The value lives in the ControlContext store under ItemsSourceProperty. It is copied
            // into the toolbar or popup only when that menu is first created in ShowMenu.
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        internal string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Picks the icon for the new state and falls back to IconId. A resource id of zero or less
        /// counts as unset. For example, when the button becomes checked with no CheckedIconId but
        /// a positive IconId, it shows IconId; if neither is set, the current image stays.
        /// </summary>
        void OnCheckedChanged(bool oldValue, bool value)
        {
            if (ComponentModel != null)
            {
                if (IsChecked)
                {
                    if (ComponentModel.CheckedIconId > 0)
                        SetImageResource(ComponentModel.CheckedIconId);
                    else if (ComponentModel.IconId > 0)
                        SetImageResource(ComponentModel.IconId);
                }
                else
                {
                    if (ComponentModel.UnCheckedIconId > 0)
                        SetImageResource(ComponentModel.UnCheckedIconId);
                    else if (ComponentModel.IconId > 0)
                        SetImageResource(ComponentModel.IconId);
                }
            }
        }

        /// <summary>
        /// Makes the floating action button invisible. The default value for <paramref name="duration"/> parameter is 250ms.
        /// </summary>
        public override void Hide()
        {
            // Runs only while active; calling Hide(int) directly skips this check.
            if (IsActive)
                Hide(250);
        }

        /// <summary>
        /// Makes the floating action button invisible over the specified time.
        /// </summary>
        /// <param name="duration">Amount of time to hide in milliseconds.</param>
        public virtual void Hide(int duration)
        {
            // A scale of 0 also fades alpha to 0, and Scale makes the view Invisible once the
            // animation ends.
            Scale(0f, true, duration);
        }

        /// <summary>
        /// Hides the floating action button menu.
        /// </summary>
        public void HideMenu()
        {
            if (!IsOpen)
                return;

            // Cleared before the teardown, so a second call returns at the guard above.
            IsOpen = false;

            // Siblings that OnPopupLayoutChanged or OnToolbarLayoutChange slid out are slid back
            // in.
            var hostFragment = HostFragment;
            if (hostFragment != null)
            {
                foreach (var button in HostFragment.FloatingActionButtons)
                {
                    if (button.View != this)
                        button.View.SlideIn();
                }
            }

            // For both menu types, the overlay loses its click listener and is detached before the
            // menu runs RevealTo with this button as the target. For any other menu type, HideMenu
            // only resets IsOpen and slides the siblings back.
            switch (ComponentModel.MenuType)
            {
                case FloatingActionButtonMenuType.Toolbar:
                    CoordinatorLayout.FloatingActionButtonOverlay.SetOnClickListener(null);
                    CoordinatorLayout.FloatingActionButtonOverlay.RemoveFromParent();
                    ComponentModel.Toolbar.RevealTo(this, true);
                    break;
                case FloatingActionButtonMenuType.Popup:
                    CoordinatorLayout.FloatingActionButtonOverlay.SetOnClickListener(null);
                    CoordinatorLayout.FloatingActionButtonOverlay.RemoveFromParent();
                    ComponentModel.Popup.RevealTo(this, true);
                    break;
            }
        }

        /// <summary>
        /// Performs the initialization operations.
        /// </summary>
        protected virtual void Initialize()
        {
            // Subscribes this button's own OnClick to Click, so every completed tap opens the
            // menu; Dispose removes this subscription.
            IsActive = true;
            Click += OnClick;
        }

        /// <summary>
        /// Adapts the EventHandler signature to the View overload, passing this so that overload
        /// takes the ShowMenu branch.
        /// </summary>
        void OnClick(object sender, EventArgs e)
        {
            OnClick(this);
        }

        void OnPopupLayoutChanged(object sender, LayoutChangeEventArgs e)
        {
            // The handler detaches itself first, so the slide-out and reveal run only on the first
            // layout pass after ShowMenu attaches the popup. Later layout changes are ignored
            // until ShowMenu subscribes again.
            ComponentModel.Popup.LayoutChange -= OnPopupLayoutChanged;

            var hostFragment = HostFragment;
            if (hostFragment != null)
            {
                foreach (var button in HostFragment.FloatingActionButtons)
                {
                    if (button.View != this)
                        button.View.SlideOut();
                }
            }
            
            this.RevealTo(ComponentModel.Popup, onCenter: false);
        }

        void OnToolbarLayoutChange(object sender, LayoutChangeEventArgs e)
        {
            // Same one-shot pattern as OnPopupLayoutChanged, applied to the toolbar.
            ComponentModel.Toolbar.LayoutChange -= OnToolbarLayoutChange;
            
            var hostFragment = HostFragment;
            if (hostFragment != null)
            {
                foreach (var button in HostFragment.FloatingActionButtons)
                {
                    if (button.View != this)
                        button.View.SlideOut();
                }
            }
            
            this.RevealTo(ComponentModel.Toolbar, onCenter: false);
        }

        internal void Scale(float scale, bool animate = false, int duration = 250)
        {
            // Compares the current scale, not an animation target. Repeated Show calls on a
            // full-size button do nothing, but a Show during a shrink, when the scale is partway,
            // starts a new animation.
            if (ScaleX == scale && ScaleY == scale)
                return;

            // The immediate path ties alpha to scale, so 0.5 gives half size and half opacity; the
            // view becomes Invisible only at exactly 0.
            if (!animate)
            {
                this.ScaleX = scale;
                this.ScaleY = scale;
                this.Alpha = scale;

                if (scale == 0)
                    Visibility = ViewStates.Invisible;
                else
                    Visibility = ViewStates.Visible;
            }
            else
            {
                if (scale > 0)
                    //Before showing an invisible button make it visible
                    Visibility = ViewStates.Visible;

                // On API 16 and later, WithEndAction hides the button after a shrink to zero; on
                // older levels, AnimationListner does the same in OnAnimationEnd. For a scale
                // above zero, nothing changes at the end, because the view was already made
                // visible.
                if (Context.IsApiLevel16())
                    Animate()
                        .ScaleX(scale)
                        .ScaleY(scale)
                        .Alpha(scale)
                        .SetStartDelay(0)
                        .SetInterpolator(new AccelerateInterpolator())
                        .SetDuration(duration)
                        .WithEndAction(new Java.Lang.Runnable(() =>
                        {
                            if (scale == 0)
                                Visibility = ViewStates.Invisible;
                        }))
                        .Start();
                else
                    //After finishing animation make button invisible
                    Animate()
                        .ScaleX(scale)
                        .ScaleY(scale)
                        .Alpha(scale)
                        .SetStartDelay(0)
                        .SetInterpolator(new AccelerateInterpolator())
                        .SetDuration(duration)
                        .SetListener(new AnimationListner(this, scale))
                        .Start();
            }
        }

        /// <summary>
        /// Makes the floating action button visible. The default value for <paramref name="duration"/> parameter is 250ms.
        /// </summary>
        public override void Show()
        {
            // Runs only while active; calling Show(int) directly skips this check.
            if (IsActive)
                Show(250);
        }

        /// <summary>
        /// Makes the floating action button visible over the specified time.
        /// </summary>
        /// <param name="duration">Amount of time to show in milliseconds.</param>
        public virtual void Show(int duration)
        {
            // Scale 1 means full size and full opacity.
            Scale(1, true, duration);
        }

        /// <summary>
        /// Shows the floating action button menu.
        /// </summary>
        public void ShowMenu()
        {
            if (IsOpen)
                return;

            // Set before the menu is built, so a repeated call during the build returns at the
            // guard.
            IsOpen = true;

            switch (ComponentModel.MenuType)
            {
                case FloatingActionButtonMenuType.Toolbar:
                    // The toolbar is created once and cached on ComponentModel, and later openings
                    // reuse it with the ItemsSource captured at creation. Its background defaults
                    // to the theme's primary color unless the settings supply BackgroundColor.
                    if (ComponentModel.Toolbar == null)
                    {
                        var toolbarBackgroundColor = Context.GetPrimaryColor();
                        var toolbarSettings = ComponentModel.ToolbarSettings;
                        if (toolbarSettings != null)
                        {
                            // The settings are initialized with the Context before BackgroundColor
                            // is read.
                            toolbarSettings.InitializeToolbarSettings(Context);
                            if (toolbarSettings.BackgroundColor != null)
                                toolbarBackgroundColor = toolbarSettings.BackgroundColor.Value;
                        }

                        ComponentModel.Toolbar = new Toolbar(Context)
                        {
                            ItemsSource = ItemsSource, Owner = this
                        };

                        ComponentModel.Toolbar.SetBackground(new ColorDrawable(toolbarBackgroundColor));
                        if (toolbarSettings != null)
                        {
                            ComponentModel.Toolbar.ItemColorId = toolbarSettings.ItemColorId;
                            ComponentModel.Toolbar.ItemColor = toolbarSettings.ItemColor.Value;
                        }

                        ComponentModel.Toolbar.InvalidateItems();
                    }

                    // The height defaults to the action bar size in pixels; a Size in the
                    // settings, given in dp, replaces it after conversion to pixels.
                    int height = (int)Context.GetActionBarSize();
                    var toolbarSettings2 = ComponentModel.ToolbarSettings;
                    if (toolbarSettings2 != null)
                    {
                        if (toolbarSettings2.Size != null)
                            height = Context.ConvertDpToPixel(toolbarSettings2.Size.Value);
                    }

                    // The toolbar spans the full width and sits along the bottom edge.
                    ComponentModel.Toolbar.LayoutParameters = new CoordinatorLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height) { Gravity = (int)GravityFlags.Bottom };
                    // The toolbar is hidden and detached from any earlier parent before it is
                    // re-added, because Android refuses to add a view that already has a parent.
                    ComponentModel.Toolbar.Visibility = ViewStates.Invisible;
                    ComponentModel.Toolbar.RemoveFromParent();
                    // Subscribed before AddView, so the first layout of the newly attached toolbar
                    // triggers OnToolbarLayoutChange, which performs the reveal.
                    ComponentModel.Toolbar.LayoutChange += OnToolbarLayoutChange;

                    // The overlay is re-added first and the toolbar after it, so the toolbar draws
                    // above the overlay. Taps on the overlay reach OnClick, which calls HideMenu.
                    CoordinatorLayout.FloatingActionButtonOverlay.RemoveFromParent();
                    CoordinatorLayout.FloatingActionButtonOverlay.SetOnClickListener(this);
                    CoordinatorLayout.AddView(CoordinatorLayout.FloatingActionButtonOverlay);
                    CoordinatorLayout.AddView(ComponentModel.Toolbar);
                    break;
                case FloatingActionButtonMenuType.Popup:
                    // The popup is created once and cached in the same way as the toolbar.
                    if (ComponentModel.Popup == null)
                    {
                        ComponentModel.Popup = new NavigationView(Context)
                        {
                            ItemsSource = ItemsSource, Owner = this
                        };

                        ComponentModel.Popup.InvalidateItems();
                    }


                    // Both sizes default to MatchParent; when PopupSettings exists, its Width and
                    // Height, given in dp, replace both.
                    int width = ViewGroup.LayoutParams.MatchParent;
                    int height2 = ViewGroup.LayoutParams.MatchParent;
                    var popupSettings = ComponentModel.PopupSettings;
                    if (popupSettings != null)
                    {
                        height2 = Context.ConvertDpToPixel(popupSettings.Height);
                        width = Context.ConvertDpToPixel(popupSettings.Width);
                    }

                    // The popup copies the button's gravity, margins and anchor so it appears
                    // where the button sits. This requires the button's LayoutParameters to be
                    // CoordinatorLayout.LayoutParams.
                    CoordinatorLayout.LayoutParams buttonParams = LayoutParameters as CoordinatorLayout.LayoutParams;
                    ComponentModel.Popup.LayoutParameters = new CoordinatorLayout.LayoutParams(width, height2)
                    {
                        Gravity = buttonParams.Gravity,
                        LeftMargin = buttonParams.LeftMargin,
                        TopMargin = buttonParams.TopMargin,
                        RightMargin = buttonParams.RightMargin,
                        BottomMargin = buttonParams.BottomMargin,
                        AnchorId = buttonParams.AnchorId,
                        AnchorGravity = buttonParams.AnchorGravity
                    };

                    // Hidden and detached before it is re-added, for the same reason as the
                    // toolbar.
                    ComponentModel.Popup.Visibility = ViewStates.Invisible;
                    ComponentModel.Popup.RemoveFromParent();
                    ComponentModel.Popup.LayoutChange += OnPopupLayoutChanged;

                    CoordinatorLayout.FloatingActionButtonOverlay.RemoveFromParent();
                    CoordinatorLayout.FloatingActionButtonOverlay.SetOnClickListener(this);
                    CoordinatorLayout.AddView(CoordinatorLayout.FloatingActionButtonOverlay);
                    CoordinatorLayout.AddView(ComponentModel.Popup);
                    break;
            }
        }

        /// <summary>
        /// Slides the floating action button into the screen.
        /// </summary>
        public void SlideIn(int duration = 300)
        {
            // Returns the button to zero translation and full alpha after a 200 ms delay, undoing
            // either direction of SlideOut.
            Animate()
                .TranslationY(0)
                .SetStartDelay(200)
                .Alpha(1)
                .SetInterpolator(new AccelerateInterpolator())
                .SetDuration(duration)
                .Start();
        }

        /// <summary>
        /// Slides the floating action button out of the screen.
        /// </summary>
        public void SlideOut(int duration = 300)
        {
            // The slide distance needs margins; without margin layout params, the method does
            // nothing.
            var layoutParams = LayoutParameters as ViewGroup.MarginLayoutParams;
            if (layoutParams == null)
                return;

            // The distance is the height plus the margin on the near edge. A 56 pixel button with
            // a 16 pixel bottom margin moves down 72 pixels, while top positions use the negative
            // value to move up. Position values not listed here leave the button in place.
            switch (ComponentModel.Position)
            {
                case FloatingActionButtonPosition.Bottom:
                case FloatingActionButtonPosition.BottomEnd:
                case FloatingActionButtonPosition.BottomStart:
                    Animate()
                        .TranslationY((Height + layoutParams.BottomMargin))
                        .SetStartDelay(200)
                        .Alpha(0)
                        .SetInterpolator(new AccelerateInterpolator())
                        .SetDuration(duration)
                        .Start();
                    break;
                case FloatingActionButtonPosition.Top:
                case FloatingActionButtonPosition.TopEnd:
                case FloatingActionButtonPosition.TopStart:
                    Animate()
                        .TranslationY(-1 * (Height + layoutParams.TopMargin))
                        .SetStartDelay(200)
                        .Alpha(0)
                        .SetInterpolator(new AccelerateInterpolator())
                        .SetDuration(duration)
                        .Start();
                    break;
            }
        }

        /// <summary>
        /// Handles both the internal Click subscription, where the view is this, and the overlay's
        /// listener set in ShowMenu; any other view is ignored.
        /// </summary>
        public virtual void OnClick(View view)
        {
            if (view == this)
                ShowMenu();
            else if (view == CoordinatorLayout.FloatingActionButtonOverlay)
                HideMenu();
        }

        /// <summary>
        /// End listener used on the pre-API-16 path of Scale; it carries the owner and the target
        /// scale.
        /// </summary>
        private class AnimationListner : AnimatorListenerAdapter
        {
            FloatingActionButton owner;

            float Scale { get; set; }

            public AnimationListner(FloatingActionButton owner, float scale)
            {
                Owner = owner;
                Scale = scale;
            }

            /// <summary>
            /// Instances built by this constructor have no owner, so OnAnimationEnd changes nothing
            /// for them.
            /// </summary>
            protected AnimationListner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            FloatingActionButton Owner
            {
                get { return owner; }
                set { owner = value; }
            }

            public override void OnAnimationEnd(Animator animation)
            {
                base.OnAnimationEnd(animation);
                if (Owner != null && Scale == 0)
                {
                    Owner.Visibility = ViewStates.Invisible;
                }
            }
        }

        /// <summary>
        /// Each Context-taking constructor goes through Initialize(context, attrs), which creates
        /// the ControlContext.
        /// </summary>
        public FloatingActionButton(Context context)
            : base(context)
        {
            Initialize(context, null);
        }

        [CLSCompliant(false)]
        public FloatingActionButton(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            // This constructor skips ControlContext creation, so GetValue and SetValue need a
            // ControlContext assigned through the internal setter.
            Initialize();
        }

        public FloatingActionButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize(context, attrs);
        }

        public FloatingActionButton(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize(context, attrs);
        }

        /// <summary>
        /// Store for dependency property values used by GetValue and SetValue; it stays null until
        /// a Context-taking constructor runs or the internal setter assigns it.
        /// </summary>
        ControlContext controlContext;

        internal ControlContext ControlContext
        {
            get { return controlContext; }
            set { controlContext = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // Removes the subscription made in Initialize before the base dispose runs.
            Click -= OnClick;

            base.Dispose(disposing);
            // The property bag is released only on the disposing path, and only when a
            // ControlContext exists.
            if (disposing && ControlContext != null)
                ControlContext.DisposePropertyBag();
        }

        void Initialize(Context context, IAttributeSet attrs)
        {
            // The ControlContext is created first, so overrides of Initialize and
            // OnViewInitializing can already read and write property values.
            ControlContext = new ControlContext(this);
            Initialize();
            OnViewInitializing();
            // Receives the context and XML attributes between OnViewInitializing and
            // OnViewCreated, so OnViewCreated runs after both.
            ControlContext.Initialize(context, attrs, null, 0, 0);
            OnViewCreated();
        }

        /// <summary>
        /// Called when the value of the specified dependency property has changed.
        /// </summary>
        /// <param name="property"><see cref="Property"/> that has changed.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
        {
        }

        void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // The chain is copied to a local before the null check, so an unsubscribe between the
            // check and the call cannot leave a null reference to invoke.
            var handlers = propertyChangedHandlers;
            if (handlers != null)
                handlers.Invoke(this, e);
        }

        /// <summary>
        /// Performs tasks after the view was created.
        /// </summary>
        protected virtual void OnViewCreated()
        {
        }

        /// <summary>
        /// Prepares the control for creation.
        /// </summary>
        protected virtual void OnViewInitializing()
        {
        }

        /// <summary>
        /// Gets the value for the specified dependency property.
        /// </summary>
        public object GetValue(Property property)
        {
            // Depends on ControlContext being assigned; see the note in the JNI constructor.
            return ControlContext.GetValue(property);
        }

        /// <summary>
        /// The explicit IView members forward to the protected members, so subclasses override
        /// those instead.
        /// </summary>
        void IView.MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            MergeDrawableStates(baseState, additionalState);
        }

        void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            OnPropertyChanged(property, oldValue, newValue);
        }

        /// <summary>
        /// Backing chain for PropertyChanged; in this class it is raised only through
        /// OnPropertyChanged(string).
        /// </summary>
        PropertyChangedEventHandler propertyChangedHandlers;

        /// <summary>
        /// Occurs when a property value has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChangedHandlers = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedHandlers, value); }
            remove { propertyChangedHandlers = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedHandlers, value); }
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event with the specified property name.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Sets the value for the specified dependency property.
        /// </summary>
        public void SetValue(Property property, object value)
        {
            ControlContext.SetValue(property, value, true);
        }

        /// <summary>
        /// Registers ItemsSource with Metadata as an IEnumerable property of the Layout kind,
        /// linked to BindableProperties.ItemsSourceProperty; the ItemsSource accessors use it as
        /// their key.
        /// </summary>
        public static Property ItemsSourceProperty =
            Metadata.Register(new Property(typeof(FloatingActionButton), "ItemsSource", typeof(IEnumerable), PropertyTypes.Layout,
                BindableProperties.ItemsSourceProperty));
    }
}
