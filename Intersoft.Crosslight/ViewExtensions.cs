using System.Collections.Generic;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Remembers, per target object and property, the source object that a view in a list row
    /// shows, so that a change made in the view can be written back to that item.
    /// </summary>
    public static class ViewExtensions
    {
        private static readonly object SourcesKey = new object();

        public static void SetBindingSource(this object target, BindableProperty property, object source)
        {
            if (target == null || property == null)
                return;

            lock (SourcesKey)
            {
                var sources = ManagedPropertyBag.GetValueCore(target, SourcesKey) as Dictionary<BindableProperty, object>;
                if (sources == null)
                {
                    sources = new Dictionary<BindableProperty, object>();
                    ManagedPropertyBag.SetValueCore(target, SourcesKey, sources);
                }

                sources[property] = source;
            }
        }

        public static object GetBindingSource(this object target, BindableProperty property)
        {
            if (target == null || property == null)
                return null;

            lock (SourcesKey)
            {
                var sources = ManagedPropertyBag.GetValueCore(target, SourcesKey) as Dictionary<BindableProperty, object>;
                object source;
                return sources != null && sources.TryGetValue(property, out source) ? source : null;
            }
        }

        public static void ClearBindingSource(this object target, BindableProperty property)
        {
            if (target == null || property == null)
                return;

            lock (SourcesKey)
            {
                var sources = ManagedPropertyBag.GetValueCore(target, SourcesKey) as Dictionary<BindableProperty, object>;
                if (sources != null)
                    sources.Remove(property);
            }
        }

        /// <summary>
        /// Forgets every binding source of <paramref name="target"/>, for all properties.
        /// </summary>
        public static void ClearBindingSource(this object target)
        {
            if (target == null)
                return;

            lock (SourcesKey)
                ManagedPropertyBag.ClearValueCore(target, SourcesKey);
        }
    }
}
