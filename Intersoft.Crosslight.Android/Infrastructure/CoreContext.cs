/*
 * Collects one view context's bindings, plain property assignments and name lookups, and hands
 * them to BindingManager. Bindings enter RegisteredBindings through AddBinding or
 * ImportFromBindingProvider, and definitions without a binding go to PropertySets.
 * RegisterBindings registers the bindings and fills RegisteredComponents with their targets, which
 * InitializeComponents then walks, so it has an effect only after RegisterBindings.
 * UnregisterBindings reverses the registration and empties both lists. Context must be set first,
 * because the path overloads, import and registration read it and cast it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Intersoft.Crosslight.ViewModels;
using Android.Views;
using Android.Runtime;
using ObjectExtensions = Intersoft.Crosslight.ObjectExtensions;

namespace Intersoft.Crosslight.Android.Infrastructure
{
    /// <summary>
    /// Holds a view's binding registrations, property sets, component map and view aliases, and
    /// registers or unregisters them with BindingManager.
    /// </summary>
    internal class CoreContext
    {
        /// <summary>
        /// Owning view context; the path-based AddBinding overloads and RegisterBindings cast it to
        /// ISupportViewModel to reach its view model, so it must implement that interface when they
        /// run.
        /// </summary>
        private IViewContext context;
        /// <summary>
        /// Definitions with no Binding, applied once as direct property values by
        /// ProcessPropertySets instead of being registered.
        /// </summary>
        private List<BindingDefinition> propertySets;
        private List<BindingContext> registeredBindings;
        /// <summary>
        /// Maps a target name to its target object for registered bindings with a non-null target;
        /// filled by RegisterBindings and read by InitializeComponents.
        /// </summary>
        private Dictionary<string, object> registeredComponents;
        /// <summary>
        /// Name-to-object table consulted first by FindName; ActivityContext.OnDestroy clears it
        /// right after UnregisterBindings.
        /// </summary>
        private Dictionary<string, object> viewAlias;
        private ViewContext viewContext;

        /// <summary>
        /// All four collections start empty and non-null, so the adding and iterating methods need
        /// no null checks unless a setter replaces them.
        /// </summary>
        public CoreContext()
        {
            this.PropertySets = new List<BindingDefinition>();
            this.RegisteredBindings = new List<BindingContext>();
            this.RegisteredComponents = new Dictionary<string, object>();
            this.ViewAlias = new Dictionary<string, object>();
        }

        internal IViewContext Context
        {
            get { return context; }
            set { context = value; }
        }

        internal List<BindingDefinition> PropertySets
        {
            get { return propertySets; }
            set { propertySets = value; }
        }

        internal List<BindingContext> RegisteredBindings
        {
            get { return registeredBindings; }
            set { registeredBindings = value; }
        }

        internal Dictionary<string, object> RegisteredComponents
        {
            get { return registeredComponents; }
            set { registeredComponents = value; }
        }

        internal Dictionary<string, object> ViewAlias
        {
            get { return viewAlias; }
            set { viewAlias = value; }
        }

        internal ViewContext ViewContext
        {
            get { return viewContext; }
            set { viewContext = value; }
        }

        #region Internal Methods

        /// <summary>
        /// The description is used as given; if its Source is null, RegisterBindings fills in the
        /// view model at registration time.
        /// </summary>
        internal void AddBinding(View targetView, BindableProperty property, BindingDescription binding)
        {
            this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, binding));
        }

        internal void AddBinding(View targetView, BindableProperty property, string path)
        {
            // Path-only overloads bind against the current view model of the context, which must
            // implement ISupportViewModel.
            this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, ((ISupportViewModel) this.Context).ViewModel)));
        }

        /// <summary>
        /// Same as the path overload above but with an explicit binding mode, with the source again
        /// taken from the current view model.
        /// </summary>
        internal void AddBinding(View targetView, BindableProperty property, string path, BindingMode mode)
        {
            this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetView, property, new BindingDescription(path, ((ISupportViewModel) this.Context).ViewModel, mode)));
        }

        /// <summary>
        /// Targets a view by name rather than by instance; how the name is resolved is left to
        /// AndroidUtility.CreateBindingContext.
        /// </summary>
        internal void AddBinding(string targetViewName, BindableProperty property, BindingDescription binding)
        {
            this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, binding));
        }

        internal void AddBinding(string targetViewName, BindableProperty property, string path)
        {
            this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, ((ISupportViewModel) this.Context).ViewModel)));
        }

        internal void AddBinding(string targetViewName, BindableProperty property, string path, BindingMode mode)
        {
            this.RegisteredBindings.Add(AndroidUtility.CreateBindingContext(targetViewName, property, new BindingDescription(path, ((ISupportViewModel) this.Context).ViewModel, mode)));
        }

        /// <summary>
        /// Returns null when neither the alias table nor the view service knows the name.
        /// </summary>
        internal object FindName(string name)
        {
            object target = null;

            // Aliases registered through RegisterViewIdentifier take precedence over the view
            // service lookup.
            if (ViewAlias.ContainsKey(name))
                target = this.ViewAlias[name];
            
            // An alias that exists but maps to null is treated as missing, so the view service is
            // still asked.
            if (target == null)            
                target = ServiceProvider.GetService<IViewService>().FindName(this.Context, name);
            
            return target;
        }

        /// <summary>
        /// An object of a different type yields null rather than an exception, because of the as
        /// cast.
        /// </summary>
        internal T FindName<T>(string name) where T : class
        {
            return this.FindName(name) as T;
        }

        /// <summary>
        /// Both GetService overloads only forward to ServiceProvider; being virtual, a subclass can
        /// change where services come from.
        /// </summary>
        internal virtual TService GetService<TService>() where TService : class, IService
        {
            return ServiceProvider.GetService<TService>();
        }

        internal virtual TService GetService<TService>(bool newInstance) where TService : class, IService
        {
            return ServiceProvider.GetService<TService>(newInstance);
        }

        internal void ImportFromBindingProvider()
        {
            // Only the first ImportBindingAttribute is used; its provider type needs a public
            // parameterless constructor.
            IEnumerable<object> bindingAttributes = this.Context.GetType().GetCustomAttributes(typeof(ImportBindingAttribute), true);

            // GetCustomAttributes returns an empty sequence when the type has no
            // ImportBindingAttribute, and nothing is imported then.
            if (bindingAttributes != null && bindingAttributes.Count() > 0)
            {
                ImportBindingAttribute bindingAttribute = bindingAttributes.ElementAt(0) as ImportBindingAttribute;

                if (bindingAttribute != null)
                {
                    IBindingProvider bindingProvider = Activator.CreateInstance(bindingAttribute.BindingType) as IBindingProvider;

                    if (bindingProvider != null)
                    {
                        // The foreach below casts each item to BindingDefinition, so a provider
                        // returning any other element type throws InvalidCastException.
                        System.Collections.IEnumerable bindings = bindingProvider.GetBindings();

                        foreach (BindingDefinition definition in bindings)
                        {
                            // Definitions without a binding are stored as plain property
                            // assignments for ProcessPropertySets. Those with neither a target
                            // name nor a View target are skipped.
                            if (definition.Binding == null)
                                this.PropertySets.Add(definition);
                            else if (!string.IsNullOrEmpty(definition.TargetName))
                                this.AddBinding(definition.TargetName, definition.Property, definition.Binding);
                            else
                            {
                                // Without a target name, a definition is bound only when its
                                // Target is a View instance.
                                View view = definition.Target as View;

                                if (view != null)
                                    this.AddBinding(view, definition.Property, definition.Binding);
                            }
                        }
                    }
                }
            }
        }

        internal void ProcessPropertySets()
        {
            foreach (BindingDefinition propertySet in PropertySets)
            {
                // A set whose name resolves to nothing or to a non-View is skipped silently. For
                // example, TargetName "Title" with Source "Hello" sets the property on the view
                // found as "Title" to "Hello".
                View target = this.FindName<View>(propertySet.TargetName);

                if (target != null)
                    Crosslight.ObjectExtensions.SetPropertyValue(target, propertySet.Property, propertySet.Source);
            }
        }

        internal void RegisterBindings()
        {            
            // Earlier registrations for this context are cleared first, so calling this again does
            // not register bindings twice.
            BindingManager.Unregister(this.Context);

            // RegisteredComponents is not cleared here, so entries from an earlier call stay
            // unless UnregisterBindings ran in between.
            foreach (BindingContext binding in this.RegisteredBindings)
            {
                // A binding without a source gets the current view model at registration time.
                if (binding.Binding.Source == null)
                    binding.Binding.Source = ((ISupportViewModel) this.Context).ViewModel;

                // Each binding is registered against this context individually before the context
                // itself is registered below.
                BindingManager.Register(this.Context, binding);

                // Each target name is added once; later bindings to the same name keep the first
                // target.
                if (binding.Target != null && !this.RegisteredComponents.ContainsKey(binding.TargetName))
                    this.RegisteredComponents.Add(binding.TargetName, binding.Target);
            }

            // Context-level registration comes after every per-binding Register call, so it runs
            // with the full set in place.
            BindingManager.Register(this.Context);
        }

        internal void InitializeComponents()
        {
            foreach (KeyValuePair<string, object> keyValuePair in this.RegisteredComponents)
            {
                object target = keyValuePair.Value;

                // Values are never null when added by RegisterBindings, which checks Target before
                // adding.
                Type targetType = target.GetType();

                // The adapter is chosen by the runtime type of the target, not by the binding that
                // produced it.
                IBindingAdapter adapter = BindingManager.GetBindingAdapter(targetType);

                // Only targets whose adapter supports IsComponentInitialized are flagged, which
                // signals that their bindings are in place.
                if (adapter != null && adapter.IsPropertySupported(BindableProperties.IsComponentInitializedProperty, false))
                    Crosslight.ObjectExtensions.SetPropertyValue(target, BindableProperties.IsComponentInitializedProperty, true);
            }
        }

        internal void RegisterViewIdentifier(string id, object view)
        {
            // For a duplicate id the first registration is kept.
            if (!this.ViewAlias.ContainsKey(id))
                this.ViewAlias.Add(id, view);
        }

        internal void UnregisterBindings()
        {
            // This is the reverse of RegisterBindings: per-binding entries are removed first, then
            // the context-level registration.
            foreach (BindingContext binding in RegisteredBindings)
                BindingManager.Unregister(this.Context, binding);

            BindingManager.Unregister(this.Context);

            // The lists are cleared so that a later RegisterBindings starts empty; the view
            // aliases are cleared separately by the caller.
            RegisteredBindings.Clear();
            // Clearing components here means a later InitializeComponents does nothing until
            // RegisterBindings runs again.
            RegisteredComponents.Clear();
        }

        #endregion
    }
}
