/*
 * Form screen for ExpressAddCustomerViewModel, with bindings imported from
 * AddCustomerBindingProvider. Both constructors make the presenter dismiss on tap, Initialize
 * turns on separators, and the content and separator layouts are chosen by numeric resource ids.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Text;
using Android.Views;
using Android.Widget;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Logging;

using cyleTec;
using cyleTec.ViewModels;
using cyleTec.ApplicationServices;

using Newtonsoft.Json;
using cyleTec.DomainModels;

using Android.Support.Design.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using Intersoft.Crosslight.Forms;

namespace cymeTia.Phone.Android
{
    [ImportBinding(typeof(AddCustomerBindingProvider))]
    public class ExpressAddCustomerFragment : Intersoft.Crosslight.Android.v7.FormFragment<ExpressAddCustomerViewModel>
    {
        public ExpressAddCustomerFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// The JNI handle constructor configures the presenter too, so an instance recreated from a
        /// Java handle keeps DismissOnTap.
        /// </summary>
        public ExpressAddCustomerFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
            });
        }

        protected override void Initialize()
        {
            base.Initialize();
            // This is set after base.Initialize. SeparatorLayoutId below supplies the separator
            // layout.
            this.ShowSeparator = true;
        }
        public override int SeparatorLayoutId
        {
            get
            {
                return 2130968631;
            }
        }
        protected override int ContentLayoutId
        {
            get
            {
                return 2130968606;
            }
        }
    }
}
