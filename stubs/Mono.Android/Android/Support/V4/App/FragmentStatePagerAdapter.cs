// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    /// <summary>A pager adapter whose pages are fragments, added to the pager (by its id) through the given manager.</summary>
    public abstract partial class FragmentStatePagerAdapter : global::Android.Support.V4.View.PagerAdapter
    {
        private readonly FragmentManager fragmentManager;
        private readonly List<Fragment> fragments = new List<Fragment>();
        private FragmentTransaction currentTransaction;
        private Fragment currentPrimaryItem;

        protected FragmentStatePagerAdapter(FragmentManager fm)
        {
            fragmentManager = fm;
        }

        protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract Fragment GetItem(int position);

        public override void StartUpdate(ViewGroup container)
        {
            if (container.Id == 0)
                throw new InvalidOperationException("ViewPager with adapter " + this + " requires a view id");
        }

        public override global::Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            if (fragments.Count > position && fragments[position] != null)
                return fragments[position];
            if (currentTransaction == null)
                currentTransaction = fragmentManager.BeginTransaction();
            var fragment = GetItem(position);
            while (fragments.Count <= position)
                fragments.Add(null);
            fragments[position] = fragment;
            currentTransaction.Add(container.Id, fragment);
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, global::Java.Lang.Object @object)
        {
            var fragment = (Fragment)@object;
            if (currentTransaction == null)
                currentTransaction = fragmentManager.BeginTransaction();
            if (position < fragments.Count)
                fragments[position] = null;
            currentTransaction.Remove(fragment);
            if (fragment == currentPrimaryItem)
                currentPrimaryItem = null;
        }

        public override void SetPrimaryItem(ViewGroup container, int position, global::Java.Lang.Object @object)
        {
            currentPrimaryItem = @object as Fragment;
        }

        public override void FinishUpdate(ViewGroup container)
        {
            if (currentTransaction != null)
            {
                var transaction = currentTransaction;
                currentTransaction = null;
                transaction.CommitNow();
            }
        }

        public override bool IsViewFromObject(global::Android.Views.View view, global::Java.Lang.Object @object)
        {
            return ((Fragment)@object).View == view;
        }

        public override IParcelable SaveState()
        {
            return null;
        }

        public override void RestoreState(IParcelable state, global::Java.Lang.ClassLoader loader)
        {
        }
    }
}
