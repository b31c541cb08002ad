using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Keeps values attached to objects that have no place of their own for them (views, menu
    /// items, activities). Values of an object live as long as the object: reference-type owners
    /// are held weakly, so their entries go when they are collected; value-type owners (ids) keep
    /// their entries until cleared.
    /// </summary>
    public static class ManagedPropertyBag
    {
        private static readonly ConditionalWeakTable<object, Dictionary<object, object>> references = new ConditionalWeakTable<object, Dictionary<object, object>>();
        private static readonly Dictionary<object, Dictionary<object, object>> values = new Dictionary<object, Dictionary<object, object>>();
        private static readonly object sync = new object();

        /// <summary>
        /// Gets the value stored under <paramref name="key"/> for <paramref name="owner"/>; null
        /// when there is none.
        /// </summary>
        public static object GetValue(object owner, string key)
        {
            return GetValueCore(owner, key);
        }

        /// <summary>
        /// Stores <paramref name="value"/> under <paramref name="key"/> for <paramref name="owner"/>.
        /// </summary>
        public static void SetValue(object owner, string key, object value)
        {
            SetValueCore(owner, key, value);
        }

        /// <summary>
        /// Stores <paramref name="value"/> under <paramref name="key"/> for <paramref name="owner"/>;
        /// the bag always holds its values strongly, so this is the same as <see cref="SetValue"/>.
        /// </summary>
        public static void SetValueStrong(object owner, string key, object value)
        {
            SetValueCore(owner, key, value);
        }

        /// <summary>
        /// Removes every value of <paramref name="owner"/>.
        /// </summary>
        public static void ClearValue(object owner)
        {
            if (owner == null)
                return;

            lock (sync)
            {
                if (owner.GetType().IsValueType)
                    values.Remove(owner);
                else
                    references.Remove(owner);
            }
        }

        /// <summary>
        /// Removes the value stored under <paramref name="key"/> for <paramref name="owner"/>.
        /// </summary>
        public static void ClearValue(object owner, string key)
        {
            ClearValueCore(owner, key);
        }

        internal static object GetValueCore(object owner, object key)
        {
            lock (sync)
            {
                Dictionary<object, object> entries = GetEntries(owner, false);
                object value;
                if (entries != null && entries.TryGetValue(key, out value))
                    return value;

                return null;
            }
        }

        internal static bool TryGetValueCore(object owner, object key, out object value)
        {
            lock (sync)
            {
                value = null;
                Dictionary<object, object> entries = GetEntries(owner, false);
                return entries != null && entries.TryGetValue(key, out value);
            }
        }

        internal static void SetValueCore(object owner, object key, object value)
        {
            lock (sync)
            {
                Dictionary<object, object> entries = GetEntries(owner, true);
                if (entries != null)
                    entries[key] = value;
            }
        }

        internal static void ClearValueCore(object owner, object key)
        {
            lock (sync)
            {
                Dictionary<object, object> entries = GetEntries(owner, false);
                if (entries != null)
                    entries.Remove(key);
            }
        }

        private static Dictionary<object, object> GetEntries(object owner, bool create)
        {
            if (owner == null)
                return null;

            Dictionary<object, object> entries;
            if (owner.GetType().IsValueType)
            {
                if (!values.TryGetValue(owner, out entries) && create)
                {
                    entries = new Dictionary<object, object>();
                    values[owner] = entries;
                }

                return entries;
            }

            if (create)
                return references.GetValue(owner, o => new Dictionary<object, object>());

            return references.TryGetValue(owner, out entries) ? entries : null;
        }
    }
}
