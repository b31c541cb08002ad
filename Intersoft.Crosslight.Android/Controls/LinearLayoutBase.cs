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
    /// Represents the base ViewGroup used in Crosslight Apps.
    /// </summary>
    public abstract class LinearLayoutBase : global::Android.Widget.LinearLayout, IViewGroup, IView, INotifyPropertyChanged
    {
        /// <summary>
        /// The per-control context that holds property values, bindings and saved state. It is
        /// created first in Initialize, so every member below assumes it is not null.
        /// </summary>
        private ViewGroupContext viewContext;
        internal ViewGroupContext ControlContext
        {
            get { return viewContext; }
            set { viewContext = value; }
        }

        /// <summary>
        /// Gets or sets the resource id of the layout inflated into this view.
        /// </summary>
        public abstract int LayoutId { get; set; }

        // These are four constructors used for Android compatibility with its 
        // Activity creation.

        /// <summary>
        /// Instantiates a LinearLayoutBase.
        /// </summary>
        /// <param name="javaReference"></param>
        /// <param name="transfer"></param>
        protected LinearLayoutBase(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Instantiates a LinearLayoutBase.
        /// </summary>
        /// <param name="context"></param>
        public LinearLayoutBase(Context context) : base(context)
        {
            Initialize(context, null);
        }

        /// <summary>
        /// Instantiates a LinearLayoutBase.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        public LinearLayoutBase(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context, attrs);
        }

        /// <summary>
        /// Instantiates a LinearLayoutBase.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        /// <param name="attributes"></param>
        /// <param name="defStyleAttr"></param>
        /// <param name="defStyleRef"></param>
        public LinearLayoutBase(Context context, IAttributeSet attrs, int[] attributes, int defStyleAttr, int defStyleRef) : base(context, attrs, defStyleAttr)
        {
            Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);
        }

        /// <summary>
        /// Shared by the three public constructors; the JNI-handle constructor skips it, so a view
        /// wrapped from an existing Java handle gets no context. The steps run in a fixed order:
        /// create the context, call the subclass hook, inflate the layout, process attributes, call
        /// OnViewCreated, then apply bindings. Moving a step breaks whatever a later step expects
        /// to exist.
        /// </summary>
        private void Initialize(Context context, IAttributeSet attrs, int[] attributes = null, int defStyleAttr = 0, int defStyleRef = 0)
        {
            // Should be instantiated before view operations are made
            ControlContext = new ViewGroupContext(this);

            // View layout is a child
            Initialize();

            // In order for subclasses to inherent, they may need to apply 
            // changes to the layout being used.
            OnViewInitializing();

            // Control Context initialization; start processing properties 
            ControlContext.Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);

            // In order for subclasses to inherent
            OnViewCreated();

            // Bindings are applied last, after attributes are read and the subclass has finished
            // OnViewCreated, so bound values are not overwritten by layout defaults.
            ControlContext.ApplyBinding();
        }

        /// <summary>
        /// Used by subclasses to determine initialization 
        /// </summary>
        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// Applies binding between ViewModel and View instance.
        /// </summary>
        protected void ApplyPropertyBinding()
        {
            // Lets a subclass apply bindings again after it changes its children later than
            // construction.
            ControlContext.ApplyBinding();
        }

        /// <summary>
        /// Disposes the instance resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The Java-side dispose runs first; the property bag and the element change handlers
            // are released after it.
            base.Dispose(disposing);
            if (disposing && ControlContext != null)
            {
                ControlContext.DisposePropertyBag();
                ControlContext.DisposeElementPropertyChanged();
            }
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

            // Asks the base for extra slots, one per state property, and then fills them. For
            // example, with extraSpace 0 and 2 state properties, the base array has room for the 2
            // state values.
            return ControlContext.FinalizeState(base.OnCreateDrawableState(extraSpace + stateProperties.Count), stateProperties);
        }

        /// <summary>
        /// Saves extra values of the control.
        /// </summary>
        /// <returns></returns>
        protected override IParcelable OnSaveInstanceState()
        {
            // Wraps Android's own saved state inside a Bundle together with the control's extra
            // values, so both survive a rebuild.
            Bundle bundle = ControlContext.CreateBundle(base.OnSaveInstanceState());
            return bundle;
        }

        /// <summary>
        /// Restores extra saved values that are not saved by Android.
        /// </summary>
        /// <param name="state"></param>
        protected override void OnRestoreInstanceState(IParcelable state)
        {
            // Only a Bundle carries the control's values. Any other parcelable goes to the base
            // unchanged.
            if (state is Bundle)
            {
                Bundle bundle = (Bundle)state;
                ControlContext.GetParcelable(bundle);
                // Unwraps the base view's own state from the "instanceState" entry, because the
                // base only understands its own format and not the wrapper Bundle.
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
            // Inflates LayoutId into this group. An override that does not call base must add its
            // own children, or the template bindings find no elements.
            View.Inflate(Context, LayoutId, this);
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
            // Listeners are told about the change even when the property has no bindable
            // counterpart. Only bindable properties are pushed back to the source.
            OnPropertyChanged(property.Name);

            if (property.BindableProperty == null)
                return;

            ControlContext.UpdateSource(property.BindableProperty);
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
            // The third argument is always true here. Public setters take the notifying path, so
            // listeners and the binding source see the change.
            ControlContext.SetValue(property, value, true);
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
            // The handler is copied first, so a listener removed on another thread between the
            // check and the call cannot cause a null call.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
