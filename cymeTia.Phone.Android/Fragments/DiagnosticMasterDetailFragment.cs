/*
 * A split (master–detail) screen for DiagnosticViewModel, registered as a navigation target for
 * tablets only.
 */
using System;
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
using Intersoft.Crosslight;
using Android.Support.V7.Widget;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;

namespace cymeTia.Phone.Android.Fragments
{
    [RegisterNavigation(DeviceKind.Tablet)]
    public class DiagnosticMasterDetailFragment : SplitFragment<DiagnosticViewModel>
    {
        public DiagnosticMasterDetailFragment()
        {
        }

        public DiagnosticMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void Initialize()
        {
            base.Initialize();
            // This is set after base.Initialize, so its value is the one that stands over anything
            // the base setup assigns.
            DontUseEmptyViewModel = true;
        }
    }
}
