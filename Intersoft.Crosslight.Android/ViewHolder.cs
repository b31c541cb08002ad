/*
 * Keeps views under string names in a dictionary that is created on first use. Lookups by name
 * return null when the name is missing, and the generic form also returns null when the view is
 * not of the requested type.
 */
using System.Collections.Generic;
using Android.Views;

namespace Intersoft.Crosslight.Android
{
    public class ViewHolder
    {
        private Dictionary<string, View> views;
        public Dictionary<string, View> Views
        {
            get
            {
                if (views == null)
                {
                    views = new Dictionary<string, View>();
                }
                return views;
            }
        }

        public T GetView<T>(string name) where T : View
        {
            return GetView(name) as T;
        }

        public View GetView(string name)
        {
            return this.Views.ContainsKey(name) ? this.Views[name] : null;
        }
    }
}
