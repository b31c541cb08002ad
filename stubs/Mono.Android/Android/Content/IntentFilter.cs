// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System.Collections.Generic;

namespace Android.Content
{
    public partial class IntentFilter : global::Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();

        public IntentFilter() { }
        public IntentFilter(string action) { AddAction(action); }
        public IntentFilter(IntentFilter o) { if (o != null) actions.AddRange(o.actions); }

        public virtual void AddAction(string action) { if (action != null && !actions.Contains(action)) actions.Add(action); }
        public virtual bool HasAction(string action) => actions.Contains(action);
        public virtual int CountActions() => actions.Count;
        internal bool MatchesAction(string action) => action != null && actions.Contains(action);
    }
}
