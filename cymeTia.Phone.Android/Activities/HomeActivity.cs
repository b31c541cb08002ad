/*
 * Landscape root activity for the home screen. It uses the homeActivity layout, imports the login
 * binding provider and keeps the screen on. It watches the view model's property changes, and when
 * StoreVisible changes it moves keyboard focus to the store ID field.
 */
using System.ComponentModel;

using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Data.SQLite;

using cyleTec;
using cyleTec.Data;

using cymeTia.Phone.Android.Fragments;

using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cymeTia.Phone.Android.Activities
{
    /// <summary>
    /// IsRootView registers this activity as a root of navigation. The imported login bindings
    /// connect the layout's views to the home view model.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Landscape)]
    [ImportBinding(typeof(LoginBindingProvider))]
    [RegisterNavigation(IsRootView = true)]
    public class HomeActivity : AppCompatActivity<cyleTec.ViewModels.HomeViewModel>
    {
        public HomeActivity()
        {
        }

        public HomeActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.homeActivity; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }
        
        /// <summary>
        /// The base handler runs first, so the framework's own binding updates happen before focus
        /// is moved.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "StoreVisible")
            {
                // View calls must run on the UI thread, so the focus request is posted there.
                this.RunOnUiThread(() =>
                {
                    var edtStoreId = FindViewById<EditText>(Resource.Id.edtStoreId);
                    // The field may be absent from the current layout, in which case nothing is
                    // focused.
                    if (edtStoreId != null)
                    {
                        edtStoreId.RequestFocus(FocusSearchDirection.Down);
                    }
                });
            }
        }
    }
}
