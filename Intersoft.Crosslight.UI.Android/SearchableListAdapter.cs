/*
 * Debounces typing in an auto-complete view into SearchText updates. SearchableListAdapter lazily
 * creates one SearchableListFilter, and Android's filtering calls its PerformFiltering for each
 * new constraint. The filter stores the constraint and restarts a FilterTimer that counts down
 * BusyLatency milliseconds, so every keystroke pushes the deadline back. When the countdown
 * finishes, OnTimerFinish writes the pending text to the view's SearchText property. The binding
 * context reacts to that write, and the list content comes from the items the binding sets, not
 * from this filter.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Android.Content;
using Android.Support.V4.App;
using Android.Widget;

using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.UI.Core;

/// <summary>
/// Only the finish of the countdown matters: ticks are ignored, and OnFinish hands control back to
/// the owning filter.
/// </summary>
class FilterTimer : global::Android.OS.CountDownTimer
{
    Intersoft.Crosslight.UI.Android.SearchableListAdapter.SearchableListFilter owner;

    internal Intersoft.Crosslight.UI.Android.SearchableListAdapter.SearchableListFilter Owner
    {
        get { return owner; }
        set { owner = value; }
    }

    public FilterTimer(Intersoft.Crosslight.UI.Android.SearchableListAdapter.SearchableListFilter owner, long delay, long interval)
        : base(delay, interval)
    {
        this.Owner = owner;
    }

    public override void OnTick(long millisUntilFinished)
    {
    }

    public override void OnFinish()
    {
        Owner.OnTimerFinish();
    }
}

namespace Intersoft.Crosslight.UI.Android
{
    public class SearchableListAdapter : ObservableListAdapter, global::Android.Widget.IFilterable, global::Android.Runtime.IJavaObject, IDisposable
    {
        internal class SearchableListFilter : global::Android.Widget.Filter
        {
            static readonly object lockModifyTokens = new object();

            List<CancellationTokenSource> tokens;

            SearchableListAdapter listAdapter;
            FilterTimer timer;
            Java.Lang.ICharSequence pendingConstraint;

            SearchableListAdapter ListAdapter
            {
                get { return this.listAdapter; }
                set { this.listAdapter = value; }
            }

            /// <summary>
            /// The view comes from the adapter's View property, which the binding context sets when
            /// it builds the adapter; without it the filter never updates SearchText.
            /// </summary>
            global::Android.Widget.AutoCompleteTextView Owner
            {
                get
                {
                    if (ListAdapter != null)
                        return ListAdapter.View;

                    return null;
                }
            }

            List<CancellationTokenSource> Tokens
            {
                get
                {
                    if (this.tokens == null)
                        this.tokens = new List<CancellationTokenSource>();

                    return this.tokens;
                }
            }

            public FilterTimer Timer
            {
                get { return this.timer; }
                set { this.timer = value; }
            }

            public SearchableListFilter(SearchableListAdapter adapter)
            {
                ListAdapter = adapter;

                // The delay is read once, when the filter is first created, so later changes to
                // the adapter's BusyLatency do not reach this timer.
                Timer = new FilterTimer(this, ListAdapter.BusyLatency, ListAdapter.BusyLatency);
            }

            /// <summary>
            /// A chosen item is shown as the value at its DisplayMemberPath; with no binding or an
            /// empty path, the base conversion is used.
            /// </summary>
            public override Java.Lang.ICharSequence ConvertResultToStringFormatted(Java.Lang.Object resultValue)
            {
                var value = (resultValue as ObjectWrapper).Object;

                ItemBindingDescription binding = null;

                if (ListAdapter != null)
                    binding = ListAdapter.BindingDescription;

                if (binding != null)
                {
                    if (!string.IsNullOrEmpty(binding.DisplayMemberPath))
                        return new Java.Lang.String(value.GetPropertyPathValue<string>(binding.DisplayMemberPath));
                }

                return base.ConvertResultToStringFormatted(resultValue);
            }

            internal Java.Lang.ICharSequence PendingConstraint
            {
                get { return this.pendingConstraint; }
                set { this.pendingConstraint = value; }
            }

            /// <summary>
            /// A null pending constraint becomes an empty search text, and the constraint is
            /// cleared afterwards so the next countdown starts fresh.
            /// </summary>
            public void OnTimerFinish()
            {
                var owner = Owner;

                if (owner != null)
                {
                    var text = string.Empty;

                    if (PendingConstraint != null)
                        text = PendingConstraint.ToString();

                    if (owner != null)
                        owner.SetPropertyValue(AutoCompleteProperties.SearchTextProperty, text);
                }

                PendingConstraint = null;
            }

            protected override global::Android.Widget.Filter.FilterResults PerformFiltering(Java.Lang.ICharSequence constraint)
            {
                var owner = Owner;

                if (owner != null)
                {
                    // Example with a 600 ms latency: a binding sets Text "abc", so the suspension
                    // flag is set, and this call only clears it. The user then types "abcd", so
                    // "abcd" is stored and the timer restarted. Further keys within 600 ms restart
                    // it again. After 600 ms without input, SearchText becomes the last pending
                    // text.
                    if (constraint != null)
                    {
                        if (AutoCompleteAttachedProperties.GetAreHandlersSuspended(owner))
                            AutoCompleteAttachedProperties.SetAreHandlersSuspended(owner, false);
                        else
                        {
                            PendingConstraint = constraint;

                            Timer.Cancel();
                            Timer.Start();
                        }
                    }
                    else
                        PendingConstraint = constraint;
                }
                else
                    PendingConstraint = constraint;

                // A threshold of 2 is used when there is no view. With threshold 2, "a" returns
                // null and "ab" returns a result whose count is 1, signalling a non-empty result
                // without carrying any items.
                var threshold = 2;

                if (owner != null)
                    threshold = owner.Threshold;

                var length = 0;

                if (constraint != null)
                    length = constraint.Length();

                if (length >= threshold)
                    return new global::Android.Widget.Filter.FilterResults() { Count = 1 };

                return null;
            }

            /// <summary>
            /// Publishing leaves the list untouched; its items are replaced by the ItemsSource
            /// binding instead.
            /// </summary>
            protected override void PublishResults(Java.Lang.ICharSequence constraint, global::Android.Widget.Filter.FilterResults results)
            {
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
            }
        }

        global::Android.Widget.Filter filter;

        global::Android.Widget.AutoCompleteTextView view;
        int busyLatency;

        /// <summary>
        /// Set by the binding context when the adapter is built, and read by the filter to reach
        /// the view's properties.
        /// </summary>
        public global::Android.Widget.AutoCompleteTextView View
        {
            get { return view; }
            set { this.view = value; }
        }

        /// <summary>
        /// Created on first access and reused afterwards, so one filter and one timer serve this
        /// adapter.
        /// </summary>
        public global::Android.Widget.Filter Filter
        {
            get
            {
                if (this.filter == null)
                    this.filter = new SearchableListFilter(this);
                return this.filter;
            }
        }

        public int BusyLatency
        {
            get { return this.busyLatency; }
            set { this.busyLatency = value; }
        }

        public SearchableListAdapter(Context context, AdapterOptions adapterOptions) : base(context, adapterOptions)
        {
        }

        public SearchableListAdapter(Fragment fragment, AdapterOptions adapterOptions) : base(fragment, adapterOptions)
        {
        }
    }
}
