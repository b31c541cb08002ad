// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = global::Android.Views.View;

    /// <summary>Support-library fragment: its lifecycle is run by the <see cref="FragmentManager"/> that holds it.</summary>
    public partial class Fragment : global::Java.Lang.Object
    {
        // Lifecycle states, in the order a fragment moves up through them.
        internal const int Initializing = 0;
        internal const int Created = 1;
        internal const int ActivityCreated = 2;
        internal const int Started = 3;
        internal const int Resumed = 4;

        internal int State;
        internal FragmentManager Manager;
        internal FragmentActivity HostActivity;
        internal Fragment Parent;
        internal FragmentManager ChildManager;
        internal int FragmentId;
        internal string FragmentTag;
        internal bool InAdded;
        internal bool Removing;
        internal bool Hidden;
        internal bool Detached;
        internal int BackStackNesting;
        internal ViewGroup Container;
        internal View CreatedView;

        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public FragmentActivity Activity { get { return HostActivity; } }

        public Context Context { get { return HostActivity; } }

        public global::Android.Content.Res.Resources Resources { get { return HostActivity == null ? null : HostActivity.Resources; } }

        public Bundle Arguments { get; set; }


        public FragmentManager ChildFragmentManager
        {
            get
            {
                if (ChildManager == null)
                {
                    ChildManager = new FragmentManager(null, this);
                    ChildManager.MoveToState(State);
                }
                return ChildManager;
            }
        }

        public Fragment ParentFragment { get { return Parent; } }

        public int Id { get { return FragmentId; } }

        public string Tag { get { return FragmentTag; } }

        public bool IsHidden { get { return Hidden; } }


        public View View { get { return CreatedView; } }

        /// <summary>Added, not hidden, and its view is there and shown.</summary>
        public bool IsVisible
        {
            get { return HostActivity != null && InAdded && !Hidden && CreatedView != null && CreatedView.Visibility == ViewStates.Visible; }
        }

        private bool hasOptionsMenu;

        public bool HasOptionsMenu
        {
            get { return hasOptionsMenu; }
            set
            {
                if (hasOptionsMenu == value)
                    return;
                hasOptionsMenu = value;
                if (HostActivity != null && InAdded && !Hidden)
                    HostActivity.InvalidateOptionsMenu();
            }
        }









        public virtual global::Java.Lang.Object EnterTransition { get; set; }

        public virtual global::Java.Lang.Object ExitTransition { get; set; }

        public virtual global::Java.Lang.Object ReenterTransition { get; set; }

        public virtual global::Java.Lang.Object ReturnTransition { get; set; }

        public global::Java.Lang.Object SharedElementEnterTransition { get; set; }

        public global::Java.Lang.Object SharedElementReturnTransition { get; set; }




        // Lifecycle callbacks, called by the FragmentManager in this order on the way up and the reverse on the way down.

        public virtual void OnAttach(Context context)
        {
            var activity = context as global::Android.App.Activity;
            if (activity != null)
                OnAttach(activity);
        }

        public virtual void OnAttach(global::Android.App.Activity activity)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnHiddenChanged(bool hidden)
        {
        }

        public virtual void OnLowMemory()
        {
            if (ChildManager != null)
                ChildManager.DispatchLowMemory();
        }

        public virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }

        public virtual void OnPrepareOptionsMenu(IMenu menu)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }
    }
}
