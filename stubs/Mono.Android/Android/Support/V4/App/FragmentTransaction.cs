// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;

namespace Android.Support.V4.App
{
    /// <summary>A list of fragment operations, run by its <see cref="FragmentManager"/> when committed.</summary>
    public partial class FragmentTransaction : global::Java.Lang.Object
    {
        internal const int OpAdd = 1;
        internal const int OpReplace = 2;
        internal const int OpRemove = 3;
        internal const int OpHide = 4;
        internal const int OpShow = 5;
        internal const int OpDetach = 6;

        internal sealed class Op
        {
            public int Command;
            public Fragment Fragment;
            public int ContainerId;
            public string Tag;
            public List<Fragment> Removed;
        }

        private readonly FragmentManager manager;
        private bool committed;
        internal readonly List<Op> Ops = new List<Op>();
        internal bool AddedToBackStack;

        internal FragmentTransaction(FragmentManager manager)
        {
            this.manager = manager;
        }

        private FragmentTransaction AddOp(int command, Fragment fragment, int containerId, string tag)
        {
            if (fragment == null)
                throw new ArgumentNullException("fragment");
            Ops.Add(new Op { Command = command, Fragment = fragment, ContainerId = containerId, Tag = tag });
            return this;
        }

        public FragmentTransaction Add(Fragment fragment, string tag)
        {
            return AddOp(OpAdd, fragment, 0, tag);
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            return AddOp(OpAdd, fragment, containerViewId, null);
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            return AddOp(OpAdd, fragment, containerViewId, tag);
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            return AddOp(OpReplace, fragment, containerViewId, null);
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            return AddOp(OpReplace, fragment, containerViewId, tag);
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            return AddOp(OpRemove, fragment, 0, null);
        }

        public FragmentTransaction Show(Fragment fragment)
        {
            return AddOp(OpShow, fragment, 0, null);
        }

        public FragmentTransaction Hide(Fragment fragment)
        {
            return AddOp(OpHide, fragment, 0, null);
        }

        public FragmentTransaction Detach(Fragment fragment)
        {
            return AddOp(OpDetach, fragment, 0, null);
        }

        public FragmentTransaction AddToBackStack(string name)
        {
            AddedToBackStack = true;
            return this;
        }

        // Animations and shared-element transitions are not drawn here; the calls keep the chain going.
        public FragmentTransaction SetCustomAnimations(int enter, int exit)
        {
            return this;
        }

        public FragmentTransaction AddSharedElement(global::Android.Views.View sharedElement, string name)
        {
            return this;
        }

        public int Commit()
        {
            if (committed)
                throw new InvalidOperationException("commit already called");
            committed = true;
            return manager.Commit(this);
        }

        public int CommitAllowingStateLoss()
        {
            return Commit();
        }

        public void CommitNow()
        {
            Commit();
            manager.ExecutePendingTransactions();
        }
    }
}
