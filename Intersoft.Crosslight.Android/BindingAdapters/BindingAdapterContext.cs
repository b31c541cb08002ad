/*
 * Tracks, per bound object, the BindingContexts attached to it, and reads or writes bindable
 * properties of IView controls through the property metadata of their type. Attach and Detach
 * maintain the per-object lists: Attach creates an entry on first use, and Detach drops the entry
 * once its list is empty. IsAttached queries those lists. GetValue and SetValue are the fallback
 * that subclasses reach through base calls, and Initialize and Uninitialize are empty hooks for
 * them.
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.Crosslight.Android.Controls;

namespace Intersoft.Crosslight.Android.BindingAdapters
{
    internal class BindingAdapterContext
    {
        /// <summary>
        /// Created on first access through BindingContexts; keys are the bound objects, compared by
        /// their own equality.
        /// </summary>
        private Dictionary<object, List<BindingContext>> bindingContexts;
        private Dictionary<object, List<BindingContext>> BindingContexts
        {
            get
            {
                if (bindingContexts == null)
                    bindingContexts = new Dictionary<object, List<BindingContext>>();

                return bindingContexts;
            }
        }

        public virtual void Initialize(object obj)
        {
        }

        /// <summary>
        /// obj must not be null: for null the loop body is skipped, leaving no list for the final
        /// Add. An existing but empty list is replaced by a new one.
        /// </summary>
        public virtual void Attach(object obj, BindingContext context)
        {
            List<BindingContext> list = null;
            while (obj != null)
            {
                bool containsKey = BindingContexts.ContainsKey(obj);
                while (containsKey)
                {
                    list = BindingContexts[obj];
                    break;
                }

                if (list == null || list.Count == 0)
                {
                    list = new List<BindingContext>();
                    BindingContexts[obj] = list;
                }

                break;
            }

            list.Add(context);
        }

        /// <summary>
        /// Returns BindingAdapter.UnspecifiedValue, not null, in three cases: obj is not an IView,
        /// its type has no metadata, or no metadata property maps to the given bindable property.
        /// This lets callers tell an unhandled property apart from a null value.
        /// </summary>
        public virtual object GetValue(object obj, BindableProperty property)
        {
            IView control = obj as IView;
            while (control != null)
            {
                Metadata metadata = MetadataStore.GetMetadata(control.GetType());
                if (metadata != null)
                {
                    Controls.Property uiProp = metadata.Properties.Values.FirstOrDefault(o => o.BindableProperty == property);
                    if (uiProp != null)
                        return control.GetValue(uiProp);
                }

                break;
            }

            return BindingAdapter.UnspecifiedValue;
        }

        public virtual bool SetValue(object obj, BindableProperty property, object value)
        {
            IView control = obj as IView;
            while (control != null)
            {
                Metadata metadata = MetadataStore.GetMetadata(control.GetType());
                if (metadata != null)
                {
                    // With no match, FirstOrDefault yields a default pair whose Value is null, so
                    // the null check below also covers the no-match case.
                    Controls.Property uiProp = metadata.Properties.FirstOrDefault(o => o.Value.BindableProperty == property).Value;
                    if (uiProp != null)
                    {
                        control.SetValue(uiProp, value);
                        return true;
                    }
                }
                break;
            }
            
            return false;
        }

        /// <summary>
        /// Does nothing for a null obj; otherwise removes the context and deletes the key when the
        /// list is missing or left empty.
        /// </summary>
        public virtual void Detach(object obj, BindingContext context)
        {
            List<BindingContext> list = null;
            while (obj != null)
            {
                bool containsKey = BindingContexts.ContainsKey(obj);
                while (containsKey)
                {
                    list = BindingContexts[obj];
                    break;
                }

                if (list != null)
                    list.Remove(context);

                if (list != null && list.Count > 0)
                    break;

                BindingContexts.Remove(obj);

                break;
            }
        }

        public virtual void Uninitialize(object obj)
        {
        }

        /// <summary>
        /// False for a null obj, an unknown object or an empty list; otherwise true when any
        /// attached context targets the given property.
        /// </summary>
        public bool IsAttached(object obj, BindableProperty property)
        {
            while (obj != null)
            {
                bool containsKey = BindingContexts.ContainsKey(obj);
                while (containsKey)
                {
                    List<BindingContext> list = BindingContexts[obj];
                    if (list != null && list.Count > 0)
                        return list.Exists(p => p.Property == property);
                    break;
                }
                break;
            }

            return false;
        }
    }
}
