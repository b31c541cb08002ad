using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Keeps the binding adapters registered per view type, the registered view contexts and
    /// their bindings, and makes bindings live when they are registered.
    /// </summary>
    public static class BindingManager
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<Type, IBindingAdapter> adapters = new Dictionary<Type, IBindingAdapter>();
        private static readonly Dictionary<string, IBindingAdapter> namedAdapters = new Dictionary<string, IBindingAdapter>();
        private static IBindingAdapter defaultAdapter;
        private static readonly List<IViewContext> viewContexts = new List<IViewContext>();
        private static readonly Dictionary<IViewContext, List<BindingContext>> bindings = new Dictionary<IViewContext, List<BindingContext>>(ReferenceEqualityComparer.Instance);
        private static readonly object TargetBindingsKey = new object();

        #region Binding adapters

        /// <summary>
        /// Registers <typeparamref name="TAdapter"/> as the binding adapter of the views of type
        /// <typeparamref name="TView"/> and of their subclasses that have no adapter of their own.
        /// </summary>
        public static void AddBindingAdapter<TView, TAdapter>() where TAdapter : IBindingAdapter, new()
        {
            lock (sync)
                adapters[typeof(TView)] = new TAdapter();
        }

        /// <summary>
        /// Registers <typeparamref name="TAdapter"/> as the binding adapter of the objects whose
        /// type (or a base type of it) has the simple name <paramref name="typeName"/>.
        /// </summary>
        public static void AddBindingAdapter<TAdapter>(string typeName) where TAdapter : IBindingAdapter, new()
        {
            lock (sync)
                namedAdapters[typeName] = new TAdapter();
        }

        /// <summary>
        /// Registers the adapter used for any object that no registered adapter handles.
        /// </summary>
        public static void AddDefaultBindingAdapter<TAdapter>() where TAdapter : IBindingAdapter, new()
        {
            lock (sync)
                defaultAdapter = new TAdapter();
        }

        /// <summary>
        /// Gets the binding adapter registered for <paramref name="type"/> or its nearest base
        /// type; the default adapter when there is none.
        /// </summary>
        public static IBindingAdapter GetBindingAdapter(Type type)
        {
            lock (sync)
            {
                foreach (IBindingAdapter adapter in GetAdapterChain(type))
                    return adapter;

                return defaultAdapter;
            }
        }

        /// <summary>
        /// Gets the nearest adapter along the type's base types (then the default adapter) that
        /// handles <paramref name="property"/>; null when none does.
        /// </summary>
        internal static IBindingAdapter GetBindingAdapter(Type type, BindableProperty property)
        {
            lock (sync)
            {
                foreach (IBindingAdapter adapter in GetAdapterChain(type))
                {
                    if (adapter.IsPropertySupported(property, false))
                        return adapter;
                }

                if (defaultAdapter != null && defaultAdapter.IsPropertySupported(property, false))
                    return defaultAdapter;

                return null;
            }
        }

        private static IEnumerable<IBindingAdapter> GetAdapterChain(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                IBindingAdapter adapter;
                if (adapters.TryGetValue(t, out adapter))
                    yield return adapter;

                if (namedAdapters.TryGetValue(t.Name, out adapter))
                    yield return adapter;
            }

            if (type != null)
            {
                foreach (Type face in type.GetInterfaces())
                {
                    IBindingAdapter adapter;
                    if (adapters.TryGetValue(face, out adapter))
                        yield return adapter;
                }
            }
        }

        #endregion

        #region View contexts and their bindings

        /// <summary>
        /// Registers a view context (it becomes the last registered one).
        /// </summary>
        public static void Register(IViewContext viewContext)
        {
            if (viewContext == null)
                return;

            lock (sync)
            {
                RemoveViewContext(viewContext);
                viewContexts.Add(viewContext);
            }
        }

        /// <summary>
        /// Registers a binding on a view context and makes it live: its target is found (by name
        /// in the view context when it has none), attached to its binding adapter and given the
        /// source's value, and the source's changes are followed. A binding whose target cannot
        /// be found stays registered, without a target.
        /// </summary>
        public static void Register(IViewContext viewContext, BindingContext context)
        {
            if (context == null)
                return;

            if (viewContext != null)
            {
                lock (sync)
                {
                    if (!viewContexts.Any(o => ReferenceEquals(o, viewContext)))
                        viewContexts.Add(viewContext);

                    List<BindingContext> list;
                    if (!bindings.TryGetValue(viewContext, out list))
                    {
                        list = new List<BindingContext>();
                        bindings[viewContext] = list;
                    }

                    if (!list.Contains(context))
                        list.Add(context);
                }
            }

            context.ViewContext = viewContext;
            Activate(context);
        }

        /// <summary>
        /// Ends every binding registered on the view context and removes the view context.
        /// </summary>
        public static void Unregister(IViewContext viewContext)
        {
            if (viewContext == null)
                return;

            List<BindingContext> list;
            lock (sync)
            {
                RemoveViewContext(viewContext);
                if (bindings.TryGetValue(viewContext, out list))
                    bindings.Remove(viewContext);
            }

            if (list != null)
            {
                foreach (BindingContext context in list)
                    Deactivate(context);
            }
        }

        /// <summary>
        /// Ends a binding and removes it from the view context.
        /// </summary>
        public static void Unregister(IViewContext viewContext, BindingContext context)
        {
            if (context == null)
                return;

            if (viewContext != null)
            {
                lock (sync)
                {
                    List<BindingContext> list;
                    if (bindings.TryGetValue(viewContext, out list))
                        list.Remove(context);
                }
            }

            Deactivate(context);
        }

        /// <summary>
        /// Makes a binding live again, from a fresh lookup of its target.
        /// </summary>
        public static void InitializeBindingContext(BindingContext context)
        {
            if (context == null)
                return;

            Deactivate(context);
            Activate(context);
        }

        /// <summary>
        /// Gets the bindings registered on the view context; null when it has none.
        /// </summary>
        public static IEnumerable<BindingContext> GetBindingContext(IViewContext viewContext)
        {
            if (viewContext == null)
                return null;

            lock (sync)
            {
                List<BindingContext> list;
                return bindings.TryGetValue(viewContext, out list) ? list.ToList() : null;
            }
        }

        /// <summary>
        /// Gets the last registered view context showing <paramref name="viewModel"/>.
        /// </summary>
        public static IViewContext GetViewContext(IViewModel viewModel)
        {
            return FindLast(o => viewModel != null && ReferenceEquals(o.ViewModel, viewModel));
        }

        /// <summary>
        /// Gets the last registered view context of type <paramref name="viewContextType"/>
        /// showing <paramref name="viewModel"/>.
        /// </summary>
        public static IViewContext GetViewContext(IViewModel viewModel, Type viewContextType)
        {
            return FindLast(o => viewModel != null && ReferenceEquals(o.ViewModel, viewModel) && (viewContextType == null || viewContextType.IsInstanceOfType(o)));
        }

        /// <summary>
        /// Gets the registered view context whose hash code is <paramref name="id"/> (the id
        /// that navigation passes to identify the calling view).
        /// </summary>
        public static IViewContext GetViewContext(int id)
        {
            return FindLast(o => o.GetHashCode() == id);
        }

        /// <summary>
        /// Gets the registered view contexts prepared for the navigation target: those that show
        /// a view model of the target's type (or that are themselves of that type), in the order
        /// they were registered.
        /// </summary>
        public static IViewContext[] GetViewContext(NavigationTarget navigationTarget)
        {
            if (navigationTarget == null || navigationTarget.Type == null)
                return new IViewContext[0];

            Type type = navigationTarget.Type;
            lock (sync)
                return viewContexts.Where(o => type.IsInstanceOfType(o) || (o.ViewModel != null && type.IsInstanceOfType(o.ViewModel))).ToArray();
        }

        /// <summary>
        /// Gets the last registered view context of the given type.
        /// </summary>
        public static IViewContext GetLastViewContext(Type type)
        {
            return FindLast(o => type == null || type.IsInstanceOfType(o));
        }

        private static IViewContext FindLast(Func<IViewContext, bool> predicate)
        {
            lock (sync)
            {
                for (int i = viewContexts.Count - 1; i >= 0; i--)
                {
                    if (predicate(viewContexts[i]))
                        return viewContexts[i];
                }

                return null;
            }
        }

        private static void RemoveViewContext(IViewContext viewContext)
        {
            viewContexts.RemoveAll(o => ReferenceEquals(o, viewContext));
        }

        #endregion

        #region Live bindings

        private static void Activate(BindingContext context)
        {
            if (context.BindingState == BindingState.Active)
                return;

            object target = context.Target;
            if (target == null && !string.IsNullOrEmpty(context.TargetName) && context.ViewContext != null)
            {
                target = context.ViewContext.FindName(context.TargetName);
                context.Target = target;
                context.IsTargetResolvedByName = target != null;
            }

            if (target == null)
                return;

            IBindingAdapter adapter = GetBindingAdapter(target.GetType(), context.Property);
            context.Adapter = adapter;
            AddTargetBinding(target, context);
            context.BindingState = BindingState.Active;

            if (adapter != null)
                adapter.Attach(target, context);

            context.StartListening();
            context.UpdateTarget();
        }

        private static void Deactivate(BindingContext context)
        {
            if (context.BindingState != BindingState.Active)
                return;

            context.BindingState = BindingState.Inactive;
            context.StopListening();

            object target = context.Target;
            if (target != null)
            {
                if (context.Adapter != null)
                    context.Adapter.Detach(target, context);

                RemoveTargetBinding(target, context);
            }

            context.Adapter = null;
            if (context.IsTargetResolvedByName)
            {
                // Found by name: look it up again next time, the view may have been recreated.
                context.Target = null;
                context.IsTargetResolvedByName = false;
            }
        }

        /// <summary>
        /// Writes the current value of <paramref name="property"/> of <paramref name="target"/>
        /// back to the sources of its live two-way bindings.
        /// </summary>
        internal static void UpdateSource(object target, BindableProperty property)
        {
            foreach (BindingContext context in GetLiveBindings(target, property))
                context.UpdateSource();
        }

        internal static void UpdateSource(object target, BindableProperty property, object value)
        {
            foreach (BindingContext context in GetLiveBindings(target, property))
                context.UpdateSource(value);
        }

        private static List<BindingContext> GetLiveBindings(object target, BindableProperty property)
        {
            var result = new List<BindingContext>();
            if (target == null || property == null)
                return result;

            lock (TargetBindingsKey)
            {
                List<BindingContext> list;
                var map = ManagedPropertyBag.GetValueCore(target, TargetBindingsKey) as Dictionary<BindableProperty, List<BindingContext>>;
                if (map != null && map.TryGetValue(property, out list))
                    result.AddRange(list.Where(o => o.BindingState == BindingState.Active));
            }

            return result;
        }

        /// <summary>
        /// Gets the binding that targets <paramref name="property"/> of <paramref name="target"/>:
        /// the one set or registered last.
        /// </summary>
        internal static BindingContext GetTargetBinding(object target, BindableProperty property)
        {
            if (target == null || property == null)
                return null;

            lock (TargetBindingsKey)
            {
                List<BindingContext> list;
                var map = ManagedPropertyBag.GetValueCore(target, TargetBindingsKey) as Dictionary<BindableProperty, List<BindingContext>>;
                if (map != null && map.TryGetValue(property, out list) && list.Count > 0)
                    return list[list.Count - 1];

                return null;
            }
        }

        /// <summary>
        /// Makes <paramref name="context"/> the binding of <paramref name="property"/> of
        /// <paramref name="target"/>, replacing bindings set earlier that are not live.
        /// </summary>
        internal static void SetTargetBinding(object target, BindableProperty property, BindingContext context)
        {
            if (target == null || property == null)
                return;

            lock (TargetBindingsKey)
            {
                List<BindingContext> list = GetTargetBindings(target, property);
                list.RemoveAll(o => o.BindingState != BindingState.Active);
                list.Add(context);
            }
        }

        private static void AddTargetBinding(object target, BindingContext context)
        {
            lock (TargetBindingsKey)
            {
                List<BindingContext> list = GetTargetBindings(target, context.Property);
                list.Remove(context);
                list.Add(context);
            }
        }

        private static void RemoveTargetBinding(object target, BindingContext context)
        {
            lock (TargetBindingsKey)
                GetTargetBindings(target, context.Property).Remove(context);
        }

        private static List<BindingContext> GetTargetBindings(object target, BindableProperty property)
        {
            var map = ManagedPropertyBag.GetValueCore(target, TargetBindingsKey) as Dictionary<BindableProperty, List<BindingContext>>;
            if (map == null)
            {
                map = new Dictionary<BindableProperty, List<BindingContext>>();
                ManagedPropertyBag.SetValueCore(target, TargetBindingsKey, map);
            }

            List<BindingContext> list;
            if (!map.TryGetValue(property, out list))
            {
                list = new List<BindingContext>();
                map[property] = list;
            }

            return list;
        }

        #endregion
    }
}
