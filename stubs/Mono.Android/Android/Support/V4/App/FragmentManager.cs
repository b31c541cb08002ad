// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = global::Android.Views.View;

    /// <summary>
    /// Holds the fragments of an activity (or, as a child manager, of a fragment), runs their committed transactions
    /// (with a back stack that back pops) and moves each added fragment to the state of its host: created, view
    /// created and added to its container, started, resumed, and back down again.
    /// </summary>
    public partial class FragmentManager : global::Java.Lang.Object
    {
        private readonly FragmentActivity host;
        private readonly Fragment parent;
        private readonly List<Fragment> added = new List<Fragment>();
        private readonly List<Fragment> active = new List<Fragment>();
        private readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
        private readonly Queue<Action> pending = new Queue<Action>();
        private bool executing;
        private bool runPosted;

        internal int CurrentState;

        internal FragmentManager(FragmentActivity host, Fragment parent)
        {
            this.host = host;
            this.parent = parent;
        }

        /// <summary>The activity that hosts this manager's fragments (for a child manager, its fragment's activity).</summary>
        internal FragmentActivity Host { get { return host ?? (parent == null ? null : parent.HostActivity); } }

        public FragmentTransaction BeginTransaction()
        {
            return new FragmentTransaction(this);
        }

        /// <summary>The fragments that are added, in the order they were added.</summary>
        public IList<Fragment> Fragments { get { return new List<Fragment>(added); } }

        public int BackStackEntryCount { get { return backStack.Count; } }


        public Fragment FindFragmentById(int id)
        {
            for (int i = added.Count - 1; i >= 0; i--)
                if (added[i].FragmentId == id)
                    return added[i];
            for (int i = active.Count - 1; i >= 0; i--)
                if (active[i].FragmentId == id)
                    return active[i];
            return null;
        }

        public Fragment FindFragmentByTag(string tag)
        {
            if (tag == null)
                return null;
            for (int i = added.Count - 1; i >= 0; i--)
                if (added[i].FragmentTag == tag)
                    return added[i];
            for (int i = active.Count - 1; i >= 0; i--)
                if (active[i].FragmentTag == tag)
                    return active[i];
            return null;
        }

        /// <summary>The fragment whose reference a saved state put under the key; the host saves no fragment state, so none is found.</summary>
        public Fragment GetFragment(Bundle bundle, string key)
        {
            if (bundle == null || !bundle.ContainsKey(key))
                return null;
            throw new InvalidOperationException("Fragment no longer exists for key " + key + ": index " + bundle.GetInt(key, -1));
        }

        public bool ExecutePendingTransactions()
        {
            return RunPending();
        }

        public void PopBackStack()
        {
            Enqueue(() => PopTop());
        }

        private bool PopBackStackImmediate()
        {
            RunPending();
            bool popped = PopTop();
            RunPending();
            return popped;
        }

        // ---- transactions ----

        internal int Commit(FragmentTransaction transaction)
        {
            Enqueue(() => Execute(transaction));
            return transaction.AddedToBackStack ? backStack.Count : -1;
        }

        // As on a device, committed transactions and pops run later on the UI thread (or at the next lifecycle
        // step, or when ExecutePendingTransactions asks), not inside Commit.
        private void Enqueue(Action action)
        {
            lock (pending)
            {
                pending.Enqueue(action);
                if (runPosted)
                    return;
                runPosted = true;
            }
            new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper).Post(() => RunPending());
        }

        private bool RunPending()
        {
            if (executing)
                return false;
            bool didSomething = false;
            executing = true;
            try
            {
                while (true)
                {
                    Action next;
                    lock (pending)
                    {
                        runPosted = false;
                        if (pending.Count == 0)
                            break;
                        next = pending.Dequeue();
                    }
                    next();
                    didSomething = true;
                }
            }
            finally
            {
                executing = false;
            }
            return didSomething;
        }

        private void Execute(FragmentTransaction transaction)
        {
            if (transaction.AddedToBackStack)
            {
                foreach (var op in transaction.Ops)
                {
                    op.Fragment.BackStackNesting++;
                    if (op.Removed != null)
                        foreach (var r in op.Removed)
                            r.BackStackNesting++;
                }
            }
            foreach (var op in transaction.Ops)
            {
                var f = op.Fragment;
                switch (op.Command)
                {
                    case FragmentTransaction.OpAdd:
                        AddFragment(f, op.ContainerId, op.Tag);
                        break;
                    case FragmentTransaction.OpReplace:
                        op.Removed = new List<Fragment>();
                        foreach (var old in added.ToArray())
                        {
                            if (old.FragmentId == op.ContainerId && old != f)
                            {
                                op.Removed.Add(old);
                                if (transaction.AddedToBackStack)
                                    old.BackStackNesting++;
                                RemoveFragment(old);
                            }
                        }
                        if (!added.Contains(f))
                            AddFragment(f, op.ContainerId, op.Tag);
                        break;
                    case FragmentTransaction.OpRemove:
                        RemoveFragment(f);
                        break;
                    case FragmentTransaction.OpShow:
                        ShowFragment(f, true);
                        break;
                    case FragmentTransaction.OpHide:
                        ShowFragment(f, false);
                        break;
                    case FragmentTransaction.OpDetach:
                        DetachFragment(f);
                        break;
                }
            }
            if (transaction.AddedToBackStack)
                backStack.Add(transaction);
            InvalidateMenuFor(transaction);
        }

        // A fragment with an options menu came or went: the activity's options menu is built again.
        private void InvalidateMenuFor(FragmentTransaction transaction)
        {
            foreach (var op in transaction.Ops)
            {
                if (op.Fragment.HasOptionsMenu || (op.Removed != null && op.Removed.Exists(r => r.HasOptionsMenu)))
                {
                    if (Host != null)
                        Host.InvalidateOptionsMenu();
                    return;
                }
            }
        }

        private bool PopTop()
        {
            if (backStack.Count == 0)
                return false;
            var transaction = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            Reverse(transaction);
            return true;
        }

        private void Reverse(FragmentTransaction transaction)
        {
            var touched = new List<Fragment>();
            for (int i = transaction.Ops.Count - 1; i >= 0; i--)
            {
                var op = transaction.Ops[i];
                var f = op.Fragment;
                f.BackStackNesting--;
                touched.Add(f);
                switch (op.Command)
                {
                    case FragmentTransaction.OpAdd:
                        RemoveFragment(f);
                        break;
                    case FragmentTransaction.OpReplace:
                        RemoveFragment(f);
                        if (op.Removed != null)
                        {
                            foreach (var old in op.Removed)
                            {
                                old.BackStackNesting--;
                                AddFragment(old, old.FragmentId, old.FragmentTag);
                            }
                        }
                        break;
                    case FragmentTransaction.OpRemove:
                        AddFragment(f, f.FragmentId, f.FragmentTag);
                        break;
                    case FragmentTransaction.OpShow:
                        ShowFragment(f, false);
                        break;
                    case FragmentTransaction.OpHide:
                        ShowFragment(f, true);
                        break;
                    case FragmentTransaction.OpDetach:
                        AttachFragment(f);
                        break;
                }
            }
            // Fragments removed for good once no back stack entry holds them any longer.
            foreach (var f in touched)
                if (f.Removing && f.BackStackNesting <= 0)
                    MoveFragmentToState(f, Fragment.Initializing);
            InvalidateMenuFor(transaction);
        }

        private void AddFragment(Fragment f, int containerId, string tag)
        {
            if (f.Manager != null && f.Manager != this)
                throw new InvalidOperationException("Fragment already added to another FragmentManager: " + f);
            f.Manager = this;
            f.FragmentId = containerId;
            if (tag != null)
                f.FragmentTag = tag;
            if (!active.Contains(f))
                active.Add(f);
            if (!f.Detached)
            {
                if (added.Contains(f))
                    throw new InvalidOperationException("Fragment already added: " + f);
                added.Add(f);
                f.InAdded = true;
            }
            f.Removing = false;
            MoveFragmentToState(f, CurrentState);
        }

        private void RemoveFragment(Fragment f)
        {
            added.Remove(f);
            f.InAdded = false;
            f.Removing = true;
            MoveFragmentToState(f, f.BackStackNesting > 0 ? Math.Min(CurrentState, Fragment.Created) : Fragment.Initializing);
        }

        private void DetachFragment(Fragment f)
        {
            if (f.Detached)
                return;
            f.Detached = true;
            added.Remove(f);
            f.InAdded = false;
            MoveFragmentToState(f, Math.Min(CurrentState, Fragment.Created));
        }

        private void AttachFragment(Fragment f)
        {
            if (!f.Detached)
                return;
            f.Detached = false;
            if (!added.Contains(f))
                added.Add(f);
            f.InAdded = true;
            MoveFragmentToState(f, CurrentState);
        }

        private static void ShowFragment(Fragment f, bool show)
        {
            if (f.Hidden == !show)
                return;
            f.Hidden = !show;
            if (f.CreatedView != null)
                f.CreatedView.Visibility = show ? ViewStates.Visible : ViewStates.Gone;
            f.OnHiddenChanged(!show);
        }

        // ---- states ----

        internal void MoveToState(int state)
        {
            RunPending();
            CurrentState = state;
            foreach (var f in active.ToArray())
            {
                int target = state;
                if (!f.InAdded || f.Detached)
                    target = Math.Min(state, f.Removing && f.BackStackNesting <= 0 ? Fragment.Initializing : Fragment.Created);
                MoveFragmentToState(f, target);
            }
            RunPending();
        }

        internal void DispatchLowMemory()
        {
            foreach (var f in added.ToArray())
                f.OnLowMemory();
        }

        internal bool DispatchCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            bool show = false;
            foreach (var f in added.ToArray())
            {
                if (f.Hidden || f.State < Fragment.Created)
                    continue;
                if (f.HasOptionsMenu)
                {
                    show = true;
                    f.OnCreateOptionsMenu(menu, inflater);
                }
                if (f.ChildManager != null)
                    show |= f.ChildManager.DispatchCreateOptionsMenu(menu, inflater);
            }
            return show;
        }

        internal bool DispatchPrepareOptionsMenu(IMenu menu)
        {
            bool show = false;
            foreach (var f in added.ToArray())
            {
                if (f.Hidden || f.State < Fragment.Created)
                    continue;
                if (f.HasOptionsMenu)
                {
                    show = true;
                    f.OnPrepareOptionsMenu(menu);
                }
                if (f.ChildManager != null)
                    show |= f.ChildManager.DispatchPrepareOptionsMenu(menu);
            }
            return show;
        }

        internal bool DispatchOptionsItemSelected(IMenuItem item)
        {
            foreach (var f in added.ToArray())
            {
                if (f.Hidden || f.State < Fragment.Created)
                    continue;
                if (f.HasOptionsMenu && f.OnOptionsItemSelected(item))
                    return true;
                if (f.ChildManager != null && f.ChildManager.DispatchOptionsItemSelected(item))
                    return true;
            }
            return false;
        }

        /// <summary>Pops this manager's back stack, or a child's, as the back key does; false when there is nothing to pop.</summary>
        internal bool HandleBack()
        {
            foreach (var f in added.ToArray())
            {
                if (f.ChildManager != null && !f.Hidden && f.ChildManager.HandleBack())
                    return true;
            }
            return PopBackStackImmediate();
        }

        private void MoveFragmentToState(Fragment f, int newState)
        {
            if (f.Removing && f.BackStackNesting <= 0)
                newState = Math.Min(newState, Fragment.Initializing);
            else if (f.Removing || f.Detached)
                newState = Math.Min(newState, Fragment.Created);

            while (f.State < newState)
            {
                switch (f.State)
                {
                    case Fragment.Initializing:
                        f.HostActivity = Host;
                        f.Parent = parent;
                        f.Manager = this;
                        f.OnAttach(Host);
                        f.OnCreate(null);
                        f.State = Fragment.Created;
                        if (f.ChildManager != null)
                            f.ChildManager.MoveToState(Fragment.Created);
                        break;
                    case Fragment.Created:
                        CreateView(f);
                        f.OnActivityCreated(null);
                        f.State = Fragment.ActivityCreated;
                        if (f.ChildManager != null)
                            f.ChildManager.MoveToState(Fragment.ActivityCreated);
                        break;
                    case Fragment.ActivityCreated:
                        f.OnStart();
                        f.State = Fragment.Started;
                        if (f.ChildManager != null)
                            f.ChildManager.MoveToState(Fragment.Started);
                        break;
                    case Fragment.Started:
                        f.OnResume();
                        f.State = Fragment.Resumed;
                        if (f.ChildManager != null)
                            f.ChildManager.MoveToState(Fragment.Resumed);
                        break;
                }
            }
            while (f.State > newState)
            {
                switch (f.State)
                {
                    case Fragment.Resumed:
                        if (f.ChildManager != null)
                            f.ChildManager.MoveToState(Fragment.Started);
                        f.OnPause();
                        f.State = Fragment.Started;
                        break;
                    case Fragment.Started:
                        if (f.ChildManager != null)
                            f.ChildManager.MoveToState(Fragment.ActivityCreated);
                        f.OnStop();
                        f.State = Fragment.ActivityCreated;
                        break;
                    case Fragment.ActivityCreated:
                        if (f.ChildManager != null)
                            f.ChildManager.MoveToState(Fragment.Created);
                        f.OnDestroyView();
                        if (f.CreatedView != null && f.Container != null)
                            f.Container.RemoveView(f.CreatedView);
                        f.CreatedView = null;
                        f.Container = null;
                        f.State = Fragment.Created;
                        break;
                    case Fragment.Created:
                        if (f.ChildManager != null)
                        {
                            f.ChildManager.MoveToState(Fragment.Initializing);
                            f.ChildManager = null;
                        }
                        f.OnDestroy();
                        f.OnDetach();
                        f.State = Fragment.Initializing;
                        f.HostActivity = null;
                        f.Parent = null;
                        if (!f.InAdded)
                        {
                            active.Remove(f);
                            f.Manager = null;
                        }
                        break;
                }
            }
        }

        private void CreateView(Fragment f)
        {
            ViewGroup container = null;
            if (f.FragmentId != 0)
            {
                container = FindContainer(f.FragmentId);
                if (container == null)
                    throw new InvalidOperationException("No view found for id 0x" + f.FragmentId.ToString("x") + " for fragment " + f);
            }
            f.Container = container;
            var view = f.OnCreateView(LayoutInflater.From(Host), container, null);
            f.CreatedView = view;
            if (view == null)
                return;
            if (container != null && view.Parent == null)
                container.AddView(view);
            if (f.Hidden)
                view.Visibility = ViewStates.Gone;
            f.OnViewCreated(view, null);
        }

        private ViewGroup FindContainer(int id)
        {
            if (parent != null)
                return parent.CreatedView == null ? null : parent.CreatedView.FindViewById(id) as ViewGroup;
            return Host.FindViewById(id) as ViewGroup;
        }

        internal void Destroy()
        {
            MoveToState(Fragment.Initializing);
        }
    }
}
