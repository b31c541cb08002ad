// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    // Choice modes and checked items; Scroll is raised when the items are (re)shown, all of them visible.
    public abstract partial class AbsListView : global::Android.Widget.AdapterView
    {
        private readonly SortedSet<int> checkedPositions = new SortedSet<int>();
        private IMultiChoiceModeListener multiChoiceModeListener;
        private IOnScrollListener onScrollListener;

        public AbsListView(Context context) : base(context) { }
        public AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public AbsListView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public AbsListView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual IListAdapter Adapter
        {
            get { return RawAdapter as IListAdapter; }
            set { checkedPositions.Clear(); SetRawAdapter(value); }
        }

        public virtual ChoiceMode ChoiceMode { get; set; }
        public bool FastScrollEnabled { get; set; }
        public bool FastScrollAlwaysVisible { get; set; }
        public bool TextFilterEnabled { get; set; }
        public bool StackFromBottom { get; set; }
        public bool SmoothScrollbarEnabled { get; set; } = true;
        public bool ScrollingCacheEnabled { get; set; }
        public TranscriptMode TranscriptMode { get; set; }
        public Color CacheColorHint { get; set; }
        public Drawable Selector { get; set; }
        public void SetSelector(int resID) { }
        public bool DrawSelectorOnTop { get; set; }

        public int CheckedItemCount { get { return checkedPositions.Count; } }
        public int CheckedItemPosition { get { return ChoiceMode == ChoiceMode.Single && checkedPositions.Count == 1 ? checkedPositions.Min : InvalidPosition; } }
        public int[] GetCheckedPositions() { var r = new int[checkedPositions.Count]; checkedPositions.CopyTo(r); return r; }
        public long[] GetCheckedItemIds()
        {
            var r = new List<long>();
            foreach (var p in checkedPositions) r.Add(GetItemIdAtPosition(p));
            return r.ToArray();
        }
        public bool IsItemChecked(int position) { return checkedPositions.Contains(position); }
        public virtual void SetItemChecked(int position, bool value)
        {
            if (ChoiceMode == ChoiceMode.None) return;
            bool was = checkedPositions.Contains(position);
            if (ChoiceMode == ChoiceMode.Single && value) checkedPositions.Clear();
            if (value) checkedPositions.Add(position); else checkedPositions.Remove(position);
            var child = GetChildAt(position) as ICheckable;
            if (child != null) child.Checked = value;
            else { var v = GetChildAt(position); if (v != null) v.Activated = value; }
            if (ChoiceMode == ChoiceMode.MultipleModal && was != value && multiChoiceModeListener != null)
            {
                // The first checked item starts the contextual action mode; the last unchecked one finishes it.
                if (value && choiceActionMode == null)
                {
                    var mode = new ActionMode(Context, new MultiChoiceModeWrapper(this));
                    choiceActionMode = mode;
                    if (!mode.Start()) { choiceActionMode = null; checkedPositions.Remove(position); return; }
                }
                multiChoiceModeListener.OnItemCheckedStateChanged(choiceActionMode, position, GetItemIdAtPosition(position), value);
                if (checkedPositions.Count == 0 && choiceActionMode != null) choiceActionMode.Finish();
            }
        }
        public void ClearChoices()
        {
            checkedPositions.Clear();
            for (int i = 0; i < ChildCount; i++)
            {
                var c = GetChildAt(i);
                var checkable = c as ICheckable;
                if (checkable != null) checkable.Checked = false; else c.Activated = false;
            }
        }

        private ActionMode choiceActionMode;
        public override bool PerformItemLongClick(int position)
        {
            if (ChoiceMode == ChoiceMode.MultipleModal && choiceActionMode == null)
            {
                SetItemChecked(position, true);
                return true;
            }
            return base.PerformItemLongClick(position);
        }
        // Passes the action mode calls to the list's listener; when the mode ends the choices are cleared.
        private sealed class MultiChoiceModeWrapper : global::Java.Lang.Object, ActionMode.ICallback
        {
            private readonly AbsListView list;
            public MultiChoiceModeWrapper(AbsListView list) { this.list = list; }
            public bool OnCreateActionMode(ActionMode mode, IMenu menu) { return list.multiChoiceModeListener.OnCreateActionMode(mode, menu); }
            public bool OnPrepareActionMode(ActionMode mode, IMenu menu) { return list.multiChoiceModeListener.OnPrepareActionMode(mode, menu); }
            public bool OnActionItemClicked(ActionMode mode, IMenuItem item) { return list.multiChoiceModeListener.OnActionItemClicked(mode, item); }
            public void OnDestroyActionMode(ActionMode mode)
            {
                list.multiChoiceModeListener.OnDestroyActionMode(mode);
                list.choiceActionMode = null;
                list.ClearChoices();
            }
        }
        public void SetMultiChoiceModeListener(IMultiChoiceModeListener listener) { multiChoiceModeListener = listener; }
        public void SetOnScrollListener(IOnScrollListener l) { onScrollListener = l; }
        public event EventHandler<ScrollEventArgs> Scroll;
        public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;

        // A tap on an item checks it in the single and multiple choice modes.
        public override bool PerformItemClick(View view, int position, long id)
        {
            if (ChoiceMode == ChoiceMode.Single) SetItemChecked(position, true);
            else if (ChoiceMode == ChoiceMode.Multiple || (ChoiceMode == ChoiceMode.MultipleModal && checkedPositions.Count > 0)) SetItemChecked(position, !IsItemChecked(position));
            return base.PerformItemClick(view, position, id);
        }
        internal override void OnItemsRefreshed()
        {
            // The item views show the checked state of their positions.
            if (ChoiceMode != ChoiceMode.None)
                for (int i = 0; i < ChildCount; i++)
                {
                    var c = GetChildAt(i);
                    bool on = checkedPositions.Contains(i);
                    var checkable = c as ICheckable;
                    if (checkable != null) checkable.Checked = on; else c.Activated = on;
                }
            int total = Count;
            if (onScrollListener != null) onScrollListener.OnScroll(this, 0, total, total);
            var h = Scroll;
            if (h != null) h(this, new ScrollEventArgs(this, 0, total, total));
        }
        public void SmoothScrollToPosition(int position) { }
        public void SmoothScrollToPositionFromTop(int position, int offset) { }
        public void SetSelectionFromTop(int position, int y) { SetSelection(position); }
        public override void SetSelection(int position) { ResetSelection(position); }
        public void InvalidateViews() { RefreshItems(); }

        public partial class ScrollEventArgs : EventArgs
        {
            public ScrollEventArgs(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount) { View = view; FirstVisibleItem = firstVisibleItem; VisibleItemCount = visibleItemCount; TotalItemCount = totalItemCount; }
            public AbsListView View { get; private set; }
            public int FirstVisibleItem { get; private set; }
            public int VisibleItemCount { get; private set; }
            public int TotalItemCount { get; private set; }
        }
        public partial class ScrollStateChangedEventArgs : EventArgs
        {
            public ScrollStateChangedEventArgs(AbsListView view, ScrollState scrollState) { View = view; ScrollState = scrollState; }
            public AbsListView View { get; private set; }
            public ScrollState ScrollState { get; private set; }
        }
        public partial interface IMultiChoiceModeListener : ActionMode.ICallback
        {
            void OnItemCheckedStateChanged(ActionMode mode, int position, long id, bool @checked);
        }
        public partial interface IOnScrollListener : IJavaObject, IDisposable
        {
            void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
            void OnScrollStateChanged(AbsListView view, ScrollState scrollState);
        }
    }
}
