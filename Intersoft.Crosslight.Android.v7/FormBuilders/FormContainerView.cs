/*
 * Form container view for the v7 layer. It keeps every constructor of the base container, the
 * Android and JNI ones plus the Context and Fragment ones that take a FormDefinition. It changes
 * only which layout resource the container is built from.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Android.Views;
using Android.Support.V4.App;

namespace Intersoft.Crosslight.Android.v7.FormBuilders
{
    public class FormContainerView : Intersoft.Crosslight.Android.Views.FormContainerView
    {
        public FormContainerView(Context context) : base(context)
        {
        }

        public FormContainerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public FormContainerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public FormContainerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public FormContainerView(Context context, FormDefinition form) : base(context, form)
        {
        }

        public FormContainerView(Fragment fragment, FormDefinition form) : base(fragment, form)
        {
        }

        /// <summary>
        /// The base class reads this id to inflate the container, so pointing it at form_layout is
        /// what gives forms built here this package's layout.
        /// </summary>
        internal override int LayoutId
        {
            get { return Resource.Layout.form_layout; }
        }
    }
}
