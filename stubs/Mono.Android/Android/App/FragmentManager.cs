// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// Keeps the platform fragments added to one activity (the dialog fragments the code shows).
using System.Collections.Generic;
using System.Linq;

namespace Android.App
{
    public partial class FragmentManager : global::Java.Lang.Object
    {
        readonly List<Fragment> fragments = new List<Fragment>();

        internal FragmentManager(Activity activity) { Activity = activity; }
        internal Activity Activity { get; }

        /// <summary>Stand-in: the fragments added, for the host.</summary>
        public IReadOnlyList<Fragment> Fragments => fragments.ToList();
        public virtual Fragment FindFragmentByTag(string tag) => fragments.LastOrDefault(f => f.Tag == tag);
        public virtual Fragment FindFragmentById(int id) => fragments.LastOrDefault(f => f.Id == id);

        internal void Attach(Fragment f, string tag)
        {
            f.Tag = tag;
            f.Activity = Activity;
            f.FragmentManager = this;
            fragments.Add(f);
            f.OnAttach(Activity);
            f.OnCreate(null);
        }

        internal void Detach(Fragment f)
        {
            if (!fragments.Remove(f)) return;
            f.OnPause();
            f.OnStop();
            f.OnDestroyView();
            f.OnDestroy();
            f.OnDetach();
            f.View = null;
            f.Activity = null;
            f.FragmentManager = null;
        }
    }
}
