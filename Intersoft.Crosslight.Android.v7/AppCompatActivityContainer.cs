using System;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// This activity extends the AppCompatActivity with a FragmentContainer capabilities. Make sure your Activities extend this class.
    /// </summary>
    [Activity]
    public class AppCompatActivityContainer : AppCompatActivityBase
    {
        #region Constructors
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AppCompatActivityContainer()
        { }

        /// <summary>
        /// Runtime constructor used when a managed wrapper is created for an existing Java object;
        /// the handle and its ownership pass straight to the base.
        /// </summary>
        protected AppCompatActivityContainer(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        { }
        
        #endregion
        
        #region Methods

        /// <summary>
        /// <see cref="AppCompatActivity"/>
        /// </summary>
        public override void Finish()
        {
            base.Finish();

            // Only a FragmentBase hosted in Fragment is removed; any other fragment type, or none,
            // leaves the fragment manager untouched.
            FragmentBase fragment = Fragment as FragmentBase;
            if (fragment != null)
            {
                // The removal is committed after base.Finish, so it runs while the activity is
                // already finishing.
                var transaction = SupportFragmentManager.BeginTransaction();
                transaction.Remove(fragment);
                transaction.Commit();
            }
        }

        #endregion
        
    }
}
