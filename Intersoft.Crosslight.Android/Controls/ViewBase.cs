using System;
using System.ComponentModel;
using Intersoft.Crosslight.Android.Controls;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.OS;

namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// Represents the base View used in Crosslight Apps.
    /// </summary>
    public abstract class ViewBase : View, IView, INotifyPropertyChanged
    {
        /// <summary>
        /// Same role as in the layout base, but this holds a plain ControlContext, which has no
        /// element-binding step.
        /// </summary>
        private ControlContext controlContext;
        internal ControlContext ControlContext
        {
            get { return controlContext; }
            set { controlContext = value; }
        }

        // These are four constructors used for Android compatibility with its 
        // Activity creation.

        /// <summary>
        /// Instantiates a ViewBase.
        /// </summary>
        /// <param name="javaReference"></param>
        /// <param name="transfer"></param>
        protected ViewBase(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Instantiates a ViewBase.
        /// </summary>
        /// <param name="context"></param>
        public ViewBase(Context context) : base(context)
        {
            Initialize(context, null);
        }

        /// <summary>
        /// Instantiatesa ViewBase.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        public ViewBase(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context, attrs);
        }

        /// <summary>
        /// Instantiates a ViewBase.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        /// <param name="attributes"></param>
        /// <param name="defStyleAttr"></param>
        /// <param name="defStyleRef"></param>
        public ViewBase(Context context, IAttributeSet attrs, int[] attributes, int defStyleAttr, int defStyleRef) : base(context, attrs, defStyleAttr)
        {
            Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);
        }

        /// <summary>
        /// Same order as the layout base, without the final ApplyBinding: a plain view has no
        /// template children to bind.
        /// </summary>
        private void Initialize(Context context, IAttributeSet attrs, int[] attributes = null, int defStyleAttr = 0, int defStyleRef = 0)
        {
            // Should be instantiated before view operations are made
            ControlContext = new ControlContext(this);

            // View layout is a child
            Initialize();

            // In order for subclasses to inherent
            OnViewInitializing();

            // Control Context initialization; start processing properties 
            ControlContext.Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);

            // In order for subclasses to inherent
            OnViewCreated();
        }

        /// <summary>
        /// Used by subclasses to determine initialization 
        /// </summary>
        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// Gets a value by property.
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        public object GetValue(Property property)
        {
            return ControlContext.GetValue(property);
        }

        /// <summary>
        /// Sets and updates a value based on property.
        /// </summary>
        /// <param name="property"></param>
        /// <param name="value"></param>
        public void SetValue(Property property, object value)
        {
            ControlContext.SetValue(property, value, true);
        }

        /// <summary>
        /// Disposes the instance resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Only the property bag is released. This class registers no element change handlers.
            if (ControlContext != null)
                ControlContext.DisposePropertyBag();
        }

        /// <summary>
        /// Used to create present state of object excluding non-focused states.
        /// </summary>
        /// <param name="extraSpace"></param>
        /// <returns></returns>
        protected override int[] OnCreateDrawableState(int extraSpace)
        {
            // These are component level properties that represents states
            var stateProperties = ControlContext.GetStateProperties();

            // One extra slot is reserved per state property. For example, extraSpace 1 with 3
            // state properties asks the base for 4.
            return ControlContext.FinalizeState(base.OnCreateDrawableState(extraSpace + stateProperties.Count), stateProperties);
        }

        /// <summary>
        /// Saves extra values of the control.
        /// </summary>
        /// <returns></returns>
        protected override IParcelable OnSaveInstanceState()
        {
            Bundle bundle = ControlContext.CreateBundle(base.OnSaveInstanceState());
            return bundle;
        }

        /// <summary>
        /// Restores extra saved values that are not saved by Android.
        /// </summary>
        /// <param name="state"></param>
        protected override void OnRestoreInstanceState(IParcelable state)
        {
            // A non-Bundle state skips the control's values and goes straight to the base.
            if (state is Bundle)
            {
                Bundle bundle = (Bundle)state;
                ControlContext.GetParcelable(bundle);
                // The base view gets back only its own state, taken from the "instanceState"
                // entry.
                state = (IParcelable)bundle.GetParcelable("instanceState");
            }

            base.OnRestoreInstanceState(state);
        }

        /// <summary>
        /// Represents a callback for when view has been created.
        /// For function overrides that act on this event the system MUST call
        /// base.OnViewCreated.
        /// </summary>
        protected virtual void OnViewCreated()
        {
        }

        /// <summary>
        /// Represents a callback for when view is initializing.
        /// </summary>
        protected virtual void OnViewInitializing()
        {
        }

        /// <summary>
        /// Merges the base state and additional state.
        /// </summary>
        /// <param name="baseState"></param>
        /// <param name="additionalState"></param>
        void IView.MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            View.MergeDrawableStates(baseState, additionalState);
        }

        /// <summary>
        /// Represents a callback for when a binding property changes.
        /// </summary>
        /// <param name="property"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            OnPropertyChanged(property, oldValue, newValue);
        }

        /// <summary>
        /// Represents a callback for when a binding property changes.
        /// </summary>
        /// <param name="property"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            // Notification comes first. The update to the source runs only for properties that
            // carry a BindableProperty.
            OnPropertyChanged(property.Name);

            if (property.BindableProperty == null)
                return;

            ControlContext.UpdateSource(property.BindableProperty);
        }

        /// <summary>
        /// PropertyChanged event handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when a property has changed.
        /// </summary>
        /// <param name="propertyName"></param>
        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="e"></param>
        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // The handler is copied to a local so a concurrent unsubscribe cannot null it between
            // the test and the call.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
