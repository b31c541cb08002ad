/*
 * Support CardView subclass whose three constructors each call Initialize, an empty virtual hook,
 * so subclass setup runs however the view is created.
 */
using System;
using Android.Animation;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android.Controls;
using Java.Lang;

namespace Intersoft.Crosslight.Android.v7
{
    public class CardView : global::Android.Support.V7.Widget.CardView
    {
        #region Constructors

        public CardView(global::Android.Content.Context context)
            : base(context)
        {
            this.Initialize();
        }

        public CardView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.Initialize();
        }

        public CardView(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
            this.Initialize();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs from the base constructor, so an override executes before a subclass's own
        /// constructor body and cannot rely on fields set there.
        /// </summary>
        protected virtual void Initialize()
        { }

        #endregion
    }
}
