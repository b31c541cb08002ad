namespace Intersoft.Crosslight.Android.v7.Controls
{
    using Intersoft.Crosslight.Android.Controls;
    
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using global::Android.Content;
    using global::Android.Content.Res;
    using global::Android.Graphics.Drawables;
    using global::Android.Runtime;
    using global::Android.Util;
    using global::Android.Widget;

    /// <summary>
    /// Represents a SegmentedButton control, that represents one part of <see cref="SegmentedGroup"/> control.
    /// </summary>
    public class SegmentedButton : RadioButton, IView, INotifyPropertyChanged
    {
        #region Property CornerRadiusProperty
        /// <summary>
        /// The corner radius property.
        /// </summary>
        public static Property CornerRadiusProperty = Metadata.Register(new Property(typeof(SegmentedButton),
            "CornerRadius", typeof(int), 8, Resource.Styleable.SegmentedButton_cornerRadius, PropertyTypes.Dimension, false, null));

        /// <summary>
        /// Gets or sets the CornerRadius of the segmented button.
        /// </summary>
        public int CornerRadius
        {
            // The bag value is cast straight to int; the default of 8 is read as a dimension from
            // the cornerRadius attribute.
            get { return (int)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        #endregion

        #region Property IconProperty
        /// <summary>
        /// The icon property.
        /// </summary>
        public static Property IconProperty = Metadata.Register(new Property(typeof(SegmentedButton), "Icon",
            typeof(int), 0, Resource.Styleable.SegmentedButton_android_icon, PropertyTypes.Default, false, null));

        /// <summary>
        /// Gets or sets the Icon resource id of the segmented button.
        /// </summary>
        public int Icon
        {
            // Zero, the default, means no icon; only positive resource ids add an icon layer.
            get { return (int)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }
        #endregion

        private ControlContext controlContext;
        private PropertyChangedEventHandler propertyChanged;

        public SegmentedButton(Context context) : base(context)
        {
            Initialize(context);
        }

        /// <summary>
        /// Taking over an existing native handle skips the property bag setup, so ControlContext
        /// stays null and GetValue and SetValue would throw on such an instance.
        /// </summary>
        public SegmentedButton(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Initialize();
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="SegmentedButton"/>.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        public SegmentedButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize(context, attrs, Resource.Styleable.SegmentedButton);
        }

        public SegmentedButton(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize(context, attrs, Resource.Styleable.SegmentedButton, defStyleAttr);
        }

        internal ControlContext ControlContext
        {
            get { return controlContext; }
            set { controlContext = value; }
        }

        /// <summary>
        /// Releases all resources used by this <see cref="SegmentedButton"/>.
        /// </summary>
        /// <param name="disposing">A value indicating whether disposing logic should be performed.</param>
        protected override void Dispose(bool disposing)
        {
            // The base is disposed first, and the property bag is released only on explicit
            // disposal, never during finalization.
            base.Dispose(disposing);

            if (disposing && ControlContext != null)
                ControlContext.DisposePropertyBag();
        }

        /// <summary>
        /// Order matters: the context must exist before the subclass hook and OnViewInitializing
        /// run, and attributes are read into the bag before OnViewCreated so overrides see final
        /// values.
        /// </summary>
        private void Initialize(Context context, IAttributeSet attrs = null, int[] attributes = null, int defStyleAttr = 0, int defStyleRef = 0)
        {
            this.ControlContext = new ControlContext(this);
            this.Initialize();

            OnViewInitializing();
            this.ControlContext.Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);
            OnViewCreated();
        }

        /// <summary>
        /// Raised when the value of a View property has been changed.
        /// </summary>
        /// <param name="property">The property that has been changed.</param>
        /// <param name="oldValue">The property's old value.</param>
        /// <param name="newValue">The property's new value.</param>
        protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
        {
        }

        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler eh = propertyChanged;
            if (eh != null)
                eh(this, e);
        }

        /// <summary>
        /// Handles the event signaling that a View was created.
        /// </summary>
        protected virtual void OnViewCreated()
        {
        }

        /// <summary>
        /// Handles the event signaling that a View is about to be initialized.
        /// </summary>
        protected virtual void OnViewInitializing()
        {
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscription: the delegate is combined and swapped in with
            // CompareExchange, retrying if another thread changed the field in between, so no
            // handler is lost.
            add
            {
                PropertyChangedEventHandler propertyChangedHandler = propertyChanged;
                PropertyChangedEventHandler comparand;

                do {
                    comparand = propertyChangedHandler;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Combine(comparand, value);

                    propertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, comparand);
                } while (propertyChangedHandler != comparand);
            }
            // Same retry loop as add; removing a handler that was never added leaves the list
            // unchanged.
            remove
            {
                PropertyChangedEventHandler propertyChangedHandler = propertyChanged;
                PropertyChangedEventHandler comparand;

                do {
                    comparand = propertyChangedHandler;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Remove(comparand, value);

                    propertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, comparand);
                } while (propertyChangedHandler != comparand);
            }
        }

        /// <summary>
        /// Gets the value of a property contained in the View's property bag.
        /// </summary>
        /// <param name="property">The View's property to retrieve.</param>
        /// <returns>System.Object.The value of the property contained in the View's property bag.</returns>
        public object GetValue(Property property)
        {
            return ControlContext.GetValue(property);
        }

        void IView.OnPropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            this.OnPropertyChanged(property, oldValue, newValue);
        }

        /// <summary>
        /// Sets the value of a property contained in the View's property bag.
        /// </summary>
        /// <param name="property">The View's property to set.</param>
        /// <param name="value">The new value of the property.</param>
        public void SetValue(Property property, object value)
        {
            this.ControlContext.SetValue(property, value, true);
        }

        void IView.MergeDrawableStates(int[] baseStates, int[] additionalStates)
        {
            global::Android.Views.View.MergeDrawableStates(baseStates, additionalStates);
        }

        private bool parentSet;

        private bool ParentSet
        {
            get { return parentSet; }
            set { parentSet = value; }
        }

        #region Implementations

        /// <summary>
        /// Initialize button state.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// Invokes when button layout.
        /// </summary>
        /// <param name="changed"></param>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            // The base layout always runs; styling below is applied once, the first time a layout
            // pass sees a parent.
            base.OnLayout(changed, left, top, right, bottom);

            //Update only if a property was changed (e.g. setParent) since changed not always true
            if (ParentSet)
                return;

            // Only buttons inside a SegmentedGroup get the segment style; a standalone button
            // keeps its default look.
            if (Parent is SegmentedGroup) {
                LayoutSelector layoutSelector = new LayoutSelector(null, CornerRadius);
                InvalidateView(layoutSelector);
            }

            // Stays false while there is no parent, so a later layout after attaching still
            // applies the style.
            ParentSet = Parent != null;
        }

        /// <summary>
        /// Rebuilds text colours and the background for the checked and unchecked states from the
        /// selector; it can be called again to restyle.
        /// </summary>
        internal void InvalidateView(LayoutSelector layoutSelector)
        {
            int[][] stateSet = new int[][]
            {
                new int[] { global::Android.Resource.Attribute.StateChecked }, //checked state
                new int[] { -global::Android.Resource.Attribute.StateChecked }, //default state
            };

            // Colours match stateSet by index: selected text for checked, normal text for every
            // other state.
            int[] colors = new int[]
            {
                (int) layoutSelector.GetSelectedTextColor(this),
                (int) layoutSelector.GetTextColor(this),
            };

            ColorStateList textColorStateList = new ColorStateList(stateSet, colors);
            this.SetTextColor(textColorStateList);

            List<Drawable> selectedList = new List<Drawable>();
            List<Drawable> unselectedList = new List<Drawable>();

            // Each state gets its own shape with a fill, border and per-segment corner radii, so
            // only the outer corners of end segments can be rounded.
            var selectedShape = new GradientDrawable();
            selectedShape.SetColor((int)layoutSelector.GetSelectedColor(this));
            selectedShape.SetStroke(layoutSelector.GetBorderWidth(this), layoutSelector.GetBorderColor(this));
            selectedShape.SetCornerRadii(layoutSelector.GetChildRadii(this));
            selectedList.Add(selectedShape);

            var unselectedShape = new GradientDrawable();
            unselectedShape.SetColor((int)layoutSelector.GetUnselectedColor(this));
            unselectedShape.SetStroke(layoutSelector.GetBorderWidth(this), layoutSelector.GetBorderColor(this));
            unselectedShape.SetCornerRadii(layoutSelector.GetChildRadii(this));
            unselectedList.Add(unselectedShape);

            if (Icon > 0) {
                // Mutate gives each state its own drawable, so changing the gravity of one does
                // not touch the other or the shared resource; only bitmap icons take a
                // gravity.
                var selectedIcon = Resources.GetDrawable(Icon).Mutate();
                if (selectedIcon is BitmapDrawable)
                    ((BitmapDrawable)selectedIcon).Gravity = global::Android.Views.GravityFlags.Center;
                selectedList.Add(selectedIcon);

                var unselectedIcon = Resources.GetDrawable(Icon).Mutate();
                if (unselectedIcon is BitmapDrawable)
                    ((BitmapDrawable)unselectedIcon).Gravity = global::Android.Views.GravityFlags.Center;
                unselectedList.Add(unselectedIcon);
            }

            // Layers draw in list order, so the icon sits centred on top of the shape.
            LayerDrawable selectedLayer = new LayerDrawable(selectedList.ToArray());
            LayerDrawable unselectedLayer = new LayerDrawable(unselectedList.ToArray());

            //Combo color and drawing invoking
            StateListDrawable bgDrawable = new StateListDrawable();
            // The state list takes the first match, so the unchecked entry must stay negative or
            // it would hide the checked one.
            bgDrawable.AddState(new int[] { -global::Android.Resource.Attribute.StateChecked }, unselectedLayer);
            bgDrawable.AddState(new int[] { global::Android.Resource.Attribute.StateChecked }, selectedLayer);
            this.Background = bgDrawable;

            // Padding is in raw pixels, not dp, and is doubled when an icon is present to leave
            // room around it.
            if (Icon > 0)
                this.SetPaddingRelative(64, 0, 64, 0);
            else
                this.SetPaddingRelative(32, 0, 32, 0);

            this.SetAllCaps(true);
        }        

        /// <summary>
        /// Overide set button drawable.
        /// </summary>
        /// <param name="d"></param>
        public override void SetButtonDrawable(Drawable d)
        {
        }

        /// <summary>
        /// Overide set button drawable.
        /// </summary>
        /// <param name="resid"></param>
        public override void SetButtonDrawable(int resid)
        {
        }

        #endregion
    }
}
