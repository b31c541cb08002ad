/*
 * Builds an ImageView that stores its properties, such as CornerRadius, in a ControlContext
 * property bag rather than in fields. The constructors that take a Context create that bag and run
 * an initialization sequence with virtual hooks for subclasses. Property changes are reported
 * through a thread-safe PropertyChanged event. Drawable state comes from an array that callers set
 * from outside. Image assignments are passed to an ImageLoader unless an internal flag allows them
 * through to the base ImageView.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.Widget;
using Intersoft.Crosslight.Android.Controls;
using Android.Graphics.Drawables;
using Android.Views;
using System.ComponentModel;

namespace Intersoft.Crosslight.Android
{
    public class RoundedImageView : ImageView, IView, ISupportDrawableState
    {
        #region Fields

        private ControlContext controlContext;
        private PropertyChangedEventHandler propertyChanged;
        /// <summary>
        /// Null until SetDrawableState is called, and returned unchanged from
        /// OnCreateDrawableState.
        /// </summary>
        private int[] drawableState;
        /// <summary>
        /// When false, the image setters defer to ImageLoader; when true they pass straight to
        /// ImageView.
        /// </summary>
        private bool isInternalSet = false;

        #endregion

        #region Constructors

        /// <summary>
        /// With no attribute set, no styleable array is passed, so properties keep their registered
        /// defaults.
        /// </summary>
        public RoundedImageView(Context context) :
            base(context)
        {
            Initialize(context, null);
        }

        /// <summary>
        /// This path runs only the virtual Initialize hook, so no ControlContext is created here.
        /// </summary>
        public RoundedImageView(IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
            Initialize();
        }

        public RoundedImageView(Context context, IAttributeSet attrs) :
            base(context, attrs)
        {
            Initialize(context, attrs, Resource.Styleable.RoundedImageView);
        }

        public RoundedImageView(Context context, IAttributeSet attrs, int defStyleAttr) :
            base(context, attrs, defStyleAttr)
        {
            Initialize(context, attrs, Resource.Styleable.RoundedImageView, defStyleAttr);
        }

        #endregion

        #region Properties

        internal ControlContext ControlContext
        {
            get { return controlContext; }
            set { controlContext = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// ControlContext is read after base disposal and may be null for JNI-handle instances.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (ControlContext != null)
                ControlContext.DisposePropertyBag();
        }

        /// <summary>
        /// The order matters: the context exists before the hooks run, so overrides can use it.
        /// OnViewCreated runs only after ControlContext.Initialize has received the attributes,
        /// styleable array and default style. The shown constructors always pass 0 for defStyleRef.
        /// </summary>
        private void Initialize(Context context, IAttributeSet attrs,int[] attributes = null, int defStyleAttr = 0, int defStyleRef = 0)
        {
            ControlContext = new ControlContext(this);

            Initialize();
            OnViewInitializing();
            ControlContext.Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);
            OnViewCreated();
        }

        protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            
        }

        /// <summary>
        /// Raises the event on a local copy of the field, so a concurrent unsubscribe cannot null
        /// it between the check and the call.
        /// </summary>
        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (propertyChanged != null)
                propertyChanged(this, e);
        }

        protected virtual void OnViewCreated()
        {
        }

        protected virtual void OnViewInitializing()
        {
        }

        #endregion


        #region IView implementation

        public object GetValue(Property property)
        {
            return ControlContext.GetValue(property);
        }

        /// <summary>
        /// Forwards to the static Android View helper, which merges the additional states into the
        /// base array.
        /// </summary>
        void IView.MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            View.MergeDrawableStates(baseState, additionalState);
        }

        /// <summary>
        /// The explicit interface member routes callbacks from the property system to the protected
        /// virtual overload that subclasses override.
        /// </summary>
        void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            OnPropertyChanged(property, oldValue, newValue);
        }

        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            // This is a lock-free subscribe: it combines the handler with a snapshot and swaps the
            // result in only if the field still equals that snapshot, retrying otherwise. For
            // example, if another thread adds a handler between the read and the swap,
            // CompareExchange returns the newer value and the loop combines again.
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                do
                {
                    handler2 = propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                while (propertyChanged != handler2);
            }
            // The same compare-and-retry loop as add, using Delegate.Remove; removing a handler
            // that was never added leaves the chain unchanged.
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                do
                {
                    handler2 = propertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                while (propertyChanged != handler2);
            }
        }

        public void SetValue(Property property, object value)
        {
            ControlContext.SetValue(property, value, true);
        }

        #endregion

        #region Properties handling

        /// <summary>
        /// Registered as an int with default 0 and tied to the cornerRadius styleable attribute as
        /// a Dimension, so a layout value reaches it through ControlContext.Initialize.
        /// </summary>
        public static Property CornerRadiusProperty = Metadata.Register(
            new Property(typeof(RoundedImageView), "CornerRadius", typeof(int), 0, Resource.Styleable.RoundedImageView_cornerRadius, Android.Controls.PropertyTypes.Dimension));

        public int CornerRadius
        {
            get { return (int)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        #endregion

        #region ISupportDrawableState implementation

        int[] DrawableState
        {
            get
            {
                return drawableState;
            }
            set
            {
                drawableState = value;
            }
        }

        internal bool IsInternalSet
        {
            get { return isInternalSet; }
            set { isInternalSet = value; }
        }

        protected virtual void Initialize()
        {             
        }

        public void SetDrawableState(int[] states)
        {
            DrawableState = states;
        }

        /// <summary>
        /// extraSpace is ignored; the stored array, possibly null, is returned as-is.
        /// </summary>
        public override int[] OnCreateDrawableState(int extraSpace)
        {
            return DrawableState;
        }

        #endregion

        /// <summary>
        /// A new ImageLoader is made per call to take the drawable asynchronously; only when
        /// IsInternalSet is true does the drawable go straight to the base ImageView.
        /// </summary>
        public override void SetImageDrawable(Drawable drawable)
        {
            if (!IsInternalSet)
            {
                var imageLoaderHelper = new ImageLoader();
                imageLoaderHelper.LoadAsync(this, drawable);
            }
            else
            {
                base.SetImageDrawable(drawable);
            }
        }

        /// <summary>
        /// Resource IDs follow the same routing as SetImageDrawable.
        /// </summary>
        public override void SetImageResource(int resId)
        {
            if (!IsInternalSet)
            {
                var imageLoaderHelper = new ImageLoader();
                imageLoaderHelper.LoadAsync(this, resId);
            }
            else
            {
                base.SetImageResource(resId);
            }
        }

    }
}
