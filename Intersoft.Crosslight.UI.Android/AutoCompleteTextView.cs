/*
 * Android auto-complete text box that carries two settings, a busy latency and a dropdown item
 * layout id, taken from constructor defaults or from XML layout attributes. The programmatic
 * constructor sets 600 and the platform's one-line list item. The XML constructors read both
 * values through ApplyAttributes before calling InitializeView.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AView = Android.Widget.AutoCompleteTextView;

namespace Intersoft.Crosslight.UI.Android
{
    public class AutoCompleteTextView : AView
    {
        /// <summary>
        /// Namespace under which the custom busyLatency and itemLayoutId XML attributes are looked
        /// up.
        /// </summary>
        private const string schemaUrl = "http://schemas.dalvono.com/crosslight";

        public int ItemLayoutId { get; private set; }

        public int BusyLatency { get; private set; }

        public AutoCompleteTextView (Context context)
            : base(context)
        {
            BusyLatency = 600;
            // Same fallback values that ApplyAttributes uses, so code-built and XML-built views
            // start alike.
            ItemLayoutId = global::Android.Resource.Layout.SimpleListItem1;
            InitializeView();
        }

        public AutoCompleteTextView (Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            ApplyAttributes(attrs);
            InitializeView();
        }

        public AutoCompleteTextView (Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            ApplyAttributes (attrs);
            InitializeView();
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; no defaults are assigned, so both
        /// properties keep the int default of 0.
        /// </summary>
        protected AutoCompleteTextView (System.IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
            InitializeView();
        }

        private void ApplyAttributes (IAttributeSet attrs)
        {
            // An attribute missing from the layout yields the fallback, e.g. no busyLatency gives
            // 600.
            BusyLatency = attrs.GetAttributeIntValue(schemaUrl, "busyLatency", 600);
            ItemLayoutId = attrs.GetAttributeResourceValue(schemaUrl, "itemLayoutId", global::Android.Resource.Layout.SimpleListItem1);
        }

        private void InitializeView()
        {}
    }
}
