namespace Intersoft.Crosslight.Android {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using global::Android.Content;
    using global::Android.Graphics;
    using global::Android.OS;
    using global::Android.Util;
    using global::Android.Widget;
    using Intersoft.Crosslight;
    
    
    /// <summary>
    /// Represents a base class for the different item binding adapters.
    /// </summary>
    public abstract class ItemBindingAdapterBase : IItemBindingAdapter {
        
        /// <summary>
        /// Keyed by view instance, so each recycled row view maps to the bindings of the item it
        /// currently shows.
        /// </summary>
        private System.Collections.Generic.Dictionary<object, System.Collections.Generic.IEnumerable<Intersoft.Crosslight.BindingContext>> _registeredBindingContexts;
        
        #region IItemBindingAdapter
        /// <summary>
        /// Attaches the item binding adapter to its target context.
        /// </summary>
        /// <param name="view">The target view.</param>
        /// <param name="viewModel">The view model.</param>
        /// <param name="model">The model.</param>
        /// <param name="bindingContexts">The target binding contexts.</param>
        /// <returns>A value indicating whether the attaching operation was completed successfully.</returns>
        public virtual bool Attach(object view, IViewModel viewModel, object model, System.Collections.Generic.IEnumerable<Intersoft.Crosslight.BindingContext> bindingContexts) {
            // Registering again for the same view overwrites its previous contexts; it does not
            // merge them.
            this.RegisterBindingContext(view, bindingContexts);
            return true;
        }
        
        /// <summary>
        /// Detaches the item binding adapter from its target context.
        /// </summary>
        /// <param name="view">The target view.</param>
        public virtual void Detach(object view) {
            this.UnregisterBindingContext(view);
        }
        #endregion
        
        /// <summary>
        /// Registers the specified binding contexts for the target view.
        /// </summary>
        /// <param name="view">The target view.</param>
        /// <param name="bindingContexts">The binding contexts.</param>
        protected void RegisterBindingContext(object view, System.Collections.Generic.IEnumerable<Intersoft.Crosslight.BindingContext> bindingContexts) {
            this.RegisteredBindingContexts[view] = bindingContexts;
        }
        
        /// <summary>
        /// Unregisters the target view from the list of registered binding contexts.
        /// </summary>
        /// <param name="view">The target view.</param>
        protected void UnregisterBindingContext(object view) {
            // Removing a view that was never registered does nothing.
            this.RegisteredBindingContexts.Remove(view);
        }
        
        /// <summary>
        /// Gets the binding context of the specified property from the registered binding contexts.
        /// </summary>
        /// <param name="view">The target view.</param>
        /// <param name="property">The target property.</param>
        /// <returns>The binding context for the target property if it was found; otherwise null.</returns>
        protected Intersoft.Crosslight.BindingContext GetBindingContext(object view, Intersoft.Crosslight.BindableProperty property) {
            if ((this.RegisteredBindingContexts.ContainsKey(view))) {
                System.Collections.Generic.IEnumerable<Intersoft.Crosslight.BindingContext> bindingContexts = this.RegisteredBindingContexts[view];
                if ((bindingContexts != null)) {
                    // The first binding for the property wins when the same property is listed
                    // more than once.
                    return bindingContexts.FirstOrDefault(p => p.Property == property);
                }
            }
            return null;
        }
        
        private System.Collections.Generic.Dictionary<object, System.Collections.Generic.IEnumerable<Intersoft.Crosslight.BindingContext>> RegisteredBindingContexts {
            get {
                if ((_registeredBindingContexts == null)) {
                    _registeredBindingContexts = new System.Collections.Generic.Dictionary<object, System.Collections.Generic.IEnumerable<Intersoft.Crosslight.BindingContext>>();
                }
                return _registeredBindingContexts;
            }
        }
    }
    
    /// <summary>
    /// Represents an item binding adapter for the Spinner view.
    /// </summary>
    public class ItemSpinnerBindingAdapter : ItemBindingAdapterBase {
        
        /// <summary>
        /// Attaches the item binding adapter to its target context.
        /// </summary>
        /// <param name="view">The target view.</param>
        /// <param name="viewModel">The view model.</param>
        /// <param name="model">The model.</param>
        /// <param name="bindingContexts">The target binding contexts.</param>
        /// <returns>A value indicating whether the attaching operation was completed successfully.</returns>
        public override bool Attach(object view, IViewModel viewModel, object model, System.Collections.Generic.IEnumerable<Intersoft.Crosslight.BindingContext> bindingContexts) {
            bool attachResult = base.Attach(view, viewModel, model, bindingContexts);
            // Registration always succeeds in the base class, so the handler is added whenever the
            // view is a Spinner.
            if ((attachResult && (view as Spinner) != null)) {
                ((Spinner)(view)).ItemSelected += new System.EventHandler<AdapterView.ItemSelectedEventArgs>(OnItemSelected);
            }
            return attachResult;
        }
        
        /// <summary>
        /// Detaches the item binding adapter from its target context.
        /// </summary>
        /// <param name="view">The target view.</param>
        public override void Detach(object view) {
            if ((view as Spinner) != null) {
                ((Spinner)(view)).ItemSelected -= new System.EventHandler<AdapterView.ItemSelectedEventArgs>(OnItemSelected);
            }
            base.Detach(view);
        }
        
        private void OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
            this.UpdateSelectedItemSource(sender);
        }
        
        private void UpdateSelectedItemSource(object obj) {
            if (((obj as Spinner) != null)) {
                Spinner spinner = ((Spinner)(obj));
                Intersoft.Crosslight.BindingContext selectedItemBindingContext = this.GetBindingContext(spinner, BindableProperties.SelectedItemProperty);
                if ((selectedItemBindingContext != null)) {
                    // The value is written into the items-source object along the SelectedItem
                    // binding path, not into the view model directly.
                    object bindingSource = spinner.GetBindingSource(BindableProperties.ItemsSourceProperty);
                    if ((bindingSource != null)) {
                        // Only items wrapped in an ObjectWrapper are written back; other selected
                        // items are ignored.
                        ObjectWrapper wrapper = (spinner.SelectedItem as ObjectWrapper);
                        if ((wrapper != null)) {
                            Crosslight.ObjectExtensions.SetPropertyPathValue(
                                        bindingSource,
                                        selectedItemBindingContext.Binding,
                                        wrapper.Object);
                        }
                    }
                }
            }
        }
    }
}
