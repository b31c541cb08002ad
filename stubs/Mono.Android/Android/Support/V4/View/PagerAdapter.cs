// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.View
{
    /// <summary>Supplies the pages of a <see cref="ViewPager"/>; the pager asks it for the current page and tells it of updates.</summary>
    public abstract partial class PagerAdapter : global::Java.Lang.Object
    {
        public const int PositionUnchanged = -1;
        public const int PositionNone = -2;

        private readonly List<DataSetObserver> observers = new List<DataSetObserver>();

        // The pager that shows this adapter, told of data changes before the observers.
        internal ViewPager Pager;

        protected PagerAdapter()
        {
        }

        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract int Count { get; }

        public abstract bool IsViewFromObject(global::Android.Views.View view, global::Java.Lang.Object @object);

        public virtual global::Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            return InstantiateItem((global::Android.Views.View)container, position);
        }

        public virtual global::Java.Lang.Object InstantiateItem(global::Android.Views.View container, int position)
        {
            throw new NotSupportedException("Required method instantiateItem was not overridden");
        }

        public virtual void DestroyItem(ViewGroup container, int position, global::Java.Lang.Object @object)
        {
            DestroyItem((global::Android.Views.View)container, position, @object);
        }

        public virtual void DestroyItem(global::Android.Views.View container, int position, global::Java.Lang.Object @object)
        {
            throw new NotSupportedException("Required method destroyItem was not overridden");
        }

        public virtual void StartUpdate(ViewGroup container)
        {
            StartUpdate((global::Android.Views.View)container);
        }

        public virtual void StartUpdate(global::Android.Views.View container)
        {
        }

        public virtual void FinishUpdate(ViewGroup container)
        {
            FinishUpdate((global::Android.Views.View)container);
        }

        public virtual void FinishUpdate(global::Android.Views.View container)
        {
        }

        public virtual void SetPrimaryItem(ViewGroup container, int position, global::Java.Lang.Object @object)
        {
            SetPrimaryItem((global::Android.Views.View)container, position, @object);
        }

        public virtual void SetPrimaryItem(global::Android.Views.View container, int position, global::Java.Lang.Object @object)
        {
        }

        public virtual int GetItemPosition(global::Java.Lang.Object @object)
        {
            return PositionUnchanged;
        }

        public virtual global::Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return null;
        }

        public string GetPageTitle(int position)
        {
            var title = GetPageTitleFormatted(position);
            return title == null ? null : title.ToString();
        }

        public virtual float GetPageWidth(int position)
        {
            return 1f;
        }

        public virtual IParcelable SaveState()
        {
            return null;
        }

        public virtual void RestoreState(IParcelable state, global::Java.Lang.ClassLoader loader)
        {
        }

        public virtual void NotifyDataSetChanged()
        {
            if (Pager != null)
                Pager.DataSetChanged();
            DataSetObserver[] current;
            lock (observers)
                current = observers.ToArray();
            foreach (var observer in current)
                observer.OnChanged();
        }

        public virtual void RegisterDataSetObserver(DataSetObserver observer)
        {
            lock (observers)
                observers.Add(observer);
        }

        public virtual void UnregisterDataSetObserver(DataSetObserver observer)
        {
            lock (observers)
                observers.Remove(observer);
        }
    }
}
