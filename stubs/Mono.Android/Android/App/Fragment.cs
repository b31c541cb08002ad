// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Platform (non-support) fragment: its lifecycle is run by its FragmentManager.
using System;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Fragment : global::Java.Lang.Object
    {
        public Fragment() { }
        protected Fragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Activity Activity { get; internal set; }
        public global::Android.Content.Context Context => Activity;
        public virtual View View { get; internal set; }
        public virtual Bundle Arguments { get; set; }
        public virtual string Tag { get; internal set; }
        public virtual int Id { get; internal set; }
        public virtual bool IsAdded => Activity != null;
        public virtual bool RetainInstance { get; set; }
        public FragmentManager FragmentManager { get; internal set; }
        public global::Android.Content.Res.Resources Resources => Activity?.Resources ?? global::Android.Content.Res.Resources.System;
        public string GetString(int resId) => Resources.GetString(resId);

        public virtual void OnAttach(Activity activity) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
    }
}
