using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Intersoft.Crosslight.Android.Controls
{
    /// <summary>
    /// Represents the base class for all framelayout controls.
    /// </summary>
    public class FrameLayoutBase : FrameLayout, IViewGroup, IView, INotifyPropertyChanged
    {
        private ViewGroupContext _context;
        private int _layoutId;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameLayoutBase"/> class.
        /// Provided for use from Java code that allocates new instances of this control.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        public FrameLayoutBase(Context context)
            : base(context)
        {
            // Building from a context runs the full initialization sequence, so the view is
            // inflated, configured and bound before the constructor returns.
            Initialize(context, null);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameLayoutBase"/> class.
        /// This constructor is necessary to enable the .NET runtime handle Instances of this control that Java code allocates.
        /// </summary>
        /// <param name="javaReference">
        /// An <see cref="T:System.IntPtr"/> that specifies the Java Object Identifier (JNI handle) of the control.
        /// </param>
        /// <param name="transfer">
        /// <see cref="T:Android.Runtime.JniHandleOwnership"/> uses to specify whether the object should be deleted when this control instance is collected by .NET.
        /// </param>
        public FrameLayoutBase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameLayoutBase"/> class.
        /// Provided for use from Java code that loads this control from inflated XML resources.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <param name="attrs">
        /// The attrs.
        /// </param>
        public FrameLayoutBase(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize(context, attrs);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameLayoutBase"/> class.
        /// Provided for use from Java code that loads this control from inflated XML resources with the specified custom attributes.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <param name="attrs">
        /// The attrs.
        /// </param>
        /// <param name="defStyleAttr">
        /// The style attribute.
        /// </param>
        public FrameLayoutBase(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initialize(context, attrs);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FrameLayoutBase"/> class.
        /// Provided for use from Java code that loads this control from inflated XML resources with the specified custom attributes.
        /// </summary>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <param name="attrs">
        /// The attributes.
        /// </param>
        /// <param name="attributes">
        /// The attribute array.
        /// </param>
        /// <param name="defStyleAttr">
        /// The style attribute.
        /// </param>
        /// <param name="defStyleRef">
        /// The style resource.
        /// </param>
        public FrameLayoutBase(Context context, IAttributeSet attrs, int[] attributes, int defStyleAttr, int defStyleRef)
            : base(context, attrs, defStyleAttr)
        {
            // The attribute array and style resource go only to ControlContext.Initialize; the
            // base FrameLayout constructor receives just the style attribute.
            Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);
        }

        internal ViewGroupContext ControlContext
        {
            get { return _context; }
            set { _context = value; }
        }

        /// <summary>
        /// The layout identifier.
        /// </summary>
        public virtual int LayoutId
        {
            get { return _layoutId; }
            set
            {
                _layoutId = value;
            }
        }

        /// <summary>
        /// Releases unmanaged resources, and optionally releases managed resources. 
        /// </summary>
        /// <param name="disposing">
        /// Determines whether the control should cleanup both unmanaged and managed resources or only free unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // ControlContext is only assigned in Initialize, so an instance built from a JNI
            // handle has a null context here and has no property bag to release.
            if (ControlContext != null)
                ControlContext.DisposePropertyBag();
        }

        private void Initialize(Context context, IAttributeSet attrs, int[] attributes = null, 
            int defStyleAttr = 0, int defStyleRef = 0)
        {
            // The context must exist before any hook runs, because overrides of Initialize and
            // OnViewInitializing may read or write dependency properties through it.
            ControlContext = new ViewGroupContext(this);
            // Order matters: subclasses set LayoutId in Initialize, OnViewInitializing inflates
            // it, attributes are then applied over the inflated children, and binding comes last
            // so it sees the final attribute values.
            Initialize();
            OnViewInitializing();
            ControlContext.Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);
            OnViewCreated();
            ControlContext.ApplyBinding();
        }

        /// <summary>
        /// Provides a place for controls to initialize their properties manually.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// Called when a property is changed on the framelayout control.
        /// Occurs before any subscriptions on the <see cref="PropertyChanged"/> event is reached.
        /// </summary>
        /// <param name="property">
        /// The <see cref="Property"/> that changed its value.
        /// </param>
        /// <param name="oldValue">
        /// The old value of the property.
        /// </param>
        /// <param name="newValue">
        /// The new value of the property.
        /// </param>
        protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
        {
        }

        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Generates the final array of states that will be composited additionaly with the default framelayout control states.
        /// This includes adding the attached states of the attached properties.
        /// </summary>
        /// <returns>
        /// The final array of states.
        /// </returns>
        /// <param name="extraSpace">
        /// This represents the number of additional states that the framelayout control will have.
        /// </param>
        protected override int[] OnCreateDrawableState(int extraSpace)
        {
            // Room is reserved for one extra state per state property, so FinalizeState can append
            // their attached states without overflowing the array returned by the base.
            List<Property> properties = ControlContext.GetStateProperties();
            int[] drawableState = base
                .OnCreateDrawableState(extraSpace + properties.Count);
            return ControlContext.FinalizeState(drawableState, properties);
        }

        /// <summary>
        /// Hook that is called when your application should save this control's current state.
        /// </summary>
        /// <returns>
        /// Returns the currently existing instance state, plus the state of the control as well.
        /// </returns>
        protected override IParcelable OnSaveInstanceState()
        {
            // The base state is wrapped inside the control's own bundle; OnRestoreInstanceState
            // unwraps it under the "instanceState" key, so both methods must agree on that key.
            return ControlContext.CreateBundle(base.OnSaveInstanceState());
        }

        /// <summary>
        /// Hook that is called when your application should restore state that was previously saved.
        /// </summary>
        /// <param name="state">
        /// The parcelable state.
        /// </param>
        protected override void OnRestoreInstanceState(IParcelable state)
        {
            // A state that is not a Bundle was not produced by OnSaveInstanceState here and is
            // passed to the base unchanged.
            Bundle bundle = state as Bundle;
            if (bundle != null)
            {
                ControlContext.GetParcelable(bundle);
                // The base must receive its own nested state, not the wrapper bundle, or
                // FrameLayout's restore would see a parcelable it did not create.
                state = (IParcelable)bundle.GetParcelable("instanceState");
            }
            base.OnRestoreInstanceState(state);
        }

        /// <summary>
        /// Raised when the control has been initialized and is ready to be used.
        /// </summary>
        protected virtual void OnViewCreated()
        {
        }

        /// <summary>
        /// Raised just before the control is about to be initialized.
        /// </summary>
        protected virtual void OnViewInitializing()
        {
            // A zero or negative LayoutId means no layout is inflated; the inflated view is
            // attached directly to this control.
            if (LayoutId > 0)
                global::Android.Views.View.Inflate(Context, LayoutId, this);
        }

        /// <summary>
        /// Gets the value of the specified dependency property.
        /// </summary>
        /// <returns>
        /// The value of the property passed in.
        /// </returns>
        /// <param name="property">
        /// A dependency property to retrieve the value of.
        /// </param>
        public object GetValue(Property property)
        {
            return ControlContext.GetValue(property);
        }

        void IView.MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            global::Android.Views.View.MergeDrawableStates(baseState, additionalState);
        }

        void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            OnPropertyChanged(property, oldValue, newValue);
        }

        /// <summary>
        /// Notifies the control that a property has changed.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Occurs when a property value is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets the local value of a dependency property, specified by its dependency property identifier.
        /// </summary>
        /// <param name="property">
        /// The dependency property identifier of the property to set.
        /// </param>
        /// <param name="value">
        /// The new local value.
        /// </param>
        public void SetValue(Property property, object value)
        {
            // The third argument is passed as true for every public SetValue call.
            ControlContext.SetValue(property, value, true);
        }
    }
}
