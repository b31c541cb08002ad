namespace Intersoft.Crosslight.Android {
    using System.Collections.Generic;
    using global::Android.Views;
    using SupportFragment = global::Android.Support.V4.App.Fragment;
    using SupportFragmentActivity = global::Android.Support.V4.App.FragmentActivity;
    
    
    /// <summary>
    /// Contains extension methods that look at a view's place in the view tree.
    /// </summary>
    public static class ViewHierarchyExtensions {
        
        /// <summary>
        /// Whether the view is shown (its own visibility; its parents are not asked).
        /// </summary>
        public static bool IsVisible(this View view) {
            return view.Visibility == ViewStates.Visible;
        }
        
        /// <summary>
        /// The first descendant of the given type, depth first, or null.
        /// </summary>
        public static T FindDescendantView<T>(this ViewGroup viewGroup) where T : class {
            List<T> views = viewGroup.FindDescendantViews<T>();
            return views.Count > 0 ? views[0] : null;
        }
        
        /// <summary>
        /// Every descendant of the given type, depth first.
        /// </summary>
        public static List<T> FindDescendantViews<T>(this ViewGroup viewGroup) where T : class {
            List<T> views = new List<T>();
            AddDescendantViews(viewGroup, views);
            return views;
        }
        
        private static void AddDescendantViews<T>(ViewGroup viewGroup, List<T> views) where T : class {
            for (int i = 0; i < viewGroup.ChildCount; i++) {
                View child = viewGroup.GetChildAt(i);
                T match = child as T;
                if (match != null) {
                    views.Add(match);
                }
                ViewGroup childGroup = child as ViewGroup;
                if (childGroup != null) {
                    AddDescendantViews(childGroup, views);
                }
            }
        }
        
        /// <summary>
        /// The view of the given resource id name inside this view group, or null.
        /// </summary>
        public static T GetElement<T>(this ViewGroup viewGroup, string name) where T : class {
            int id = viewGroup.Context.Resources.GetIdentifier(name, "id", viewGroup.Context.PackageName);
            if (id == 0) {
                return null;
            }
            return viewGroup.FindViewById(id) as T;
        }
        
        /// <summary>
        /// The innermost fragment of the view's activity whose view holds this view, or null.
        /// </summary>
        public static IFragment GetFragment(this View view) {
            SupportFragmentActivity activity = view.Context as SupportFragmentActivity;
            if (activity == null) {
                return null;
            }
            return FindHostFragment(activity.SupportFragmentManager.Fragments, view) as IFragment;
        }
        
        private static SupportFragment FindHostFragment(IList<SupportFragment> fragments, View view) {
            if (fragments == null) {
                return null;
            }
            foreach (SupportFragment fragment in fragments) {
                if (fragment == null || fragment.View == null || !Contains(fragment.View, view)) {
                    continue;
                }
                return FindHostFragment(fragment.ChildFragmentManager.Fragments, view) ?? fragment;
            }
            return null;
        }
        
        private static bool Contains(View ancestor, View view) {
            for (View current = view; current != null; current = current.Parent as View) {
                if (current == ancestor) {
                    return true;
                }
            }
            return false;
        }
    }
}
