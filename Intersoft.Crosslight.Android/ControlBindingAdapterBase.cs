using System.Collections.Generic;
using Android.Widget;
using Intersoft.Crosslight.Android.BindingAdapters;
using Android.Content;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Defines a <see cref="BindingAdapter"/> base class that handles the binding operations on any Android control, using a <see cref="BindingAdapterContext"/>.
    /// </summary>
    /// <typeparam name="T">The type of the target appearance control.</typeparam>
    public abstract class ControlBindingAdapterBase<T> : BindingAdapterBase<T> where T : class
    {
        /// <summary>
        /// Binding contexts per control, keyed by the control's hash code, so a control is
        /// initialized once on its first binding and uninitialized after its last.
        /// </summary>
        private Dictionary<int, List<BindingContext>> boundBindingContexts;

        private BindingAdapterContext context;
        internal BindingAdapterContext Context
        {
            get { return context; }
            set { context = value; }
        }

        private Dictionary<int, List<BindingContext>> BoundBindingContexts
        {
            get
            {
                if (boundBindingContexts == null)
                    boundBindingContexts = new Dictionary<int, List<BindingContext>>();

                return boundBindingContexts;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlBindingAdapterBase{T}"/> class.
        /// </summary>
        public ControlBindingAdapterBase()
        {
            // The context is chosen through a virtual call in the constructor, so subclasses
            // supply their own context type before any binding happens.
            Context = ResolveContext();
        }

        internal virtual BindingAdapterContext ResolveContext()
        {
            return new BindingAdapterContext();
        }

        /// <summary>
        /// Initializes an instance of an <see cref="ControlBindingAdapterBase{T}"/> based on the context's initialize configurations.
        /// </summary>
        /// <param name="obj">The control object that will be initialized.</param>
        protected virtual void Initialize(T obj)
        {
            if (Context != null)
                Context.Initialize(obj);
        }

        /// <summary>
        /// Attaches a control to the specified <see cref="BindingContext"/>.
        /// </summary>
        /// <param name="obj">The control that will be attached.</param>
        /// <param name="context">The specified binding context.</param>
        public override void Attach(T obj, BindingContext context)
        {
            // Controls are tracked by hash code, not by reference; two controls with equal hash
            // codes would share one list of contexts.
            int hashCode = obj.GetHashCode();
            List<BindingContext> contexts = null;

            if (BoundBindingContexts.ContainsKey(hashCode))
                contexts = BoundBindingContexts[hashCode];

            // Initialize runs only when the control has no bindings yet, so binding several
            // properties on one control initializes it once.
            if (contexts == null || contexts.Count == 0)
            {
                Initialize(obj);

                contexts = new List<BindingContext>();
                BoundBindingContexts.Add(hashCode, contexts);
            }

            contexts.Add(context);

            // The base adapter attaches first, then the context, so the context works on a control
            // the base already tracks.
            base.Attach(obj, context);

            if (Context != null)
                Context.Attach(obj, context);
        }

        /// <summary>
        /// Gets the value of the specified <see cref="Intersoft.Crosslight.BindableProperty"/> on the control.
        /// </summary>
        /// <param name="obj">The control.</param>
        /// <param name="property">The specified bindable property.</param>
        /// <returns>The value of the specified bindable property.</returns>
        public override object GetValue(T obj, Intersoft.Crosslight.BindableProperty property)
        {
            if (Context != null)
            {
                object value = Context.GetValue(obj, property);

                // UnspecifiedValue means the context does not handle this property, so the base
                // adapter reads it instead.
                if (value != Intersoft.Crosslight.Android.BindingAdapter.UnspecifiedValue)
                    return value;
            }

            return base.GetValue(obj, property);
        }

        /// <summary>
        /// Sets the value of the specified <see cref="Intersoft.Crosslight.BindableProperty"/> on the control.
        /// </summary>
        /// <param name="obj">The control.</param>
        /// <param name="property">The specified bindable property.</param>
        /// <param name="value">The value that will be set on the bindable property.</param>
        public override void SetValue(T obj, Intersoft.Crosslight.BindableProperty property, object value)
        {
            bool handled = false;
            if (Context != null)
                handled = Context.SetValue(obj, property, value);

            // A property the context does not handle is set by the base adapter on the UI thread,
            // so calls from background threads reach the control safely.
            if (!handled)
                Crosslight.Android.BindingAdapter.RunOnUIThread(() => { base.SetValue(obj, property, value); });
        }

        /// <summary>
        /// Detaches a control from the specified <see cref="BindingContext"/>.
        /// </summary>
        /// <param name="obj">The control that will be detached.</param>
        /// <param name="context">The specified binding context.</param>
        public override void Detach(T obj, BindingContext context)
        {
            int hashCode = obj.GetHashCode();
            bool uninitialize = false;

            // The context detaches before the bookkeeping, while the control is still counted as
            // bound.
            if (Context != null)
                Context.Detach(obj, context);

            List<BindingContext> contexts = null;
            if (BoundBindingContexts.ContainsKey(hashCode))
                contexts = BoundBindingContexts[hashCode];

            if (contexts != null)
                contexts.Remove(context);

            // An unknown control also counts as fully detached, so Uninitialize still runs for it.
            if (contexts == null || contexts.Count == 0)
            {
                BoundBindingContexts.Remove(hashCode);
                uninitialize = true;
            }

            // The bound property is cleared on every detach; Uninitialize follows only after the
            // last binding is gone.
            base.ClearValue(obj, context.Property);

            if (uninitialize)
                Uninitialize(obj);
        }

        /// <summary>
        /// Removes the initialize config of an <see cref="ControlBindingAdapterBase{T}"/> based on its context.
        /// </summary>
        /// <param name="obj">The control object that will be uninitialized.</param>
        protected virtual void Uninitialize(T obj)
        {
            if (Context != null)
                Context.Uninitialize(obj);
        }
    }

    /// <summary>
    /// Represents a <see cref="Intersoft.Crosslight.Android.ControlBindingAdapterBase{T}"/> class that handles the <see cref="global::Android.Widget.TextView"/> data-binding operations.
    /// </summary>
    public class TextViewBindingAdapter : ControlBindingAdapterBase<global::Android.Widget.TextView>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TextViewBindingAdapter"/>.
        /// </summary>
        public TextViewBindingAdapter()
        {
            // Text is the only property registered with the extra true argument; placeholder and
            // style attributes use the default.
            AddSupportedProperty(Crosslight.BindableProperties.TextProperty, true);
            AddSupportedProperty(Crosslight.BindableProperties.PlaceholderProperty);
            AddSupportedProperty(Crosslight.BindableProperties.StyleAttributesProperty);
        }

        /// <summary>
        /// Supplies the TextView specific context that the base adapter uses to initialize, read
        /// and write the control.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new TextViewBindingAdapterContext();
        }
    }
}
