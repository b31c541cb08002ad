/*
 * A form for UserDetailViewModel that fades in and draws separators from its own separator layout.
 * It is presented as a dialog that a tap outside closes, with a preferred landscape size of 500 by
 * 300 on tablets. Once the form is built, the Email row's right-hand text takes the theme's accent
 * colour.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Content.Res;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using iSeller = cyleTec;

namespace cymeTia.Phone.Android.Fragments
{
    public class UserDetailFragment : Intersoft.Crosslight.Android.v7.FormFragment<iSeller.ViewModels.UserDetailViewModel>
    {
        public UserDetailFragment()
        {
            InitializePresenter();
        }

        public UserDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public override Java.Lang.Object EnterTransition
        {
            get
            {
                // Returns a new Fade each time the property is read.
                return new global::Android.Transitions.Fade();
            }
        }

        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.ListViewSeparatorView;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == Intersoft.Crosslight.DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    // Only the landscape size depends on the device kind; DismissOnTap is true on
                    // every device.
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 300);
                }
            });
        }

        protected override void OnViewCreated()
        {
            // The form's properties and their views exist only after the base has built the view,
            // so the lookup comes after this call.
            base.OnViewCreated();
            // Change the color of the right text for the ChildNavigationWidget of the email property.
            var emailProperty = this.Form.GetProperties().FirstOrDefault(o => o.PropertyName == "Email");
            // Nothing is recoloured when the form has no "Email" property or when its view is
            // another widget type.
            if (emailProperty != null)
            {
                var emailWidget = emailProperty.View as Intersoft.Crosslight.Android.v7.FormBuilders.ChildNavigationWidget;
                if (emailWidget != null)
                {
                    emailWidget.RightText.SetTextColor(this.Context.GetAccentColor());
                }
            }
        }
    }
}
