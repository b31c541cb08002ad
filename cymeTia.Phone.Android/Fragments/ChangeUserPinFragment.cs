/*
 * Hosts the PIN-change screen as a Crosslight fragment bound to ChangeUserPinViewModel, with
 * bindings from ChangeUserPinInputBindingProvider. It supplies its content layout id and hides the
 * toolbar during initialization.
 */
namespace cymeTia.Phone.Android.Fragments
{
    using System;

    using global::Android.OS;

    using Intersoft.Crosslight;
    using Intersoft.Crosslight.Android;
    using Intersoft.Crosslight.Android.v7;
    using Resource = cymeTia.Phone.Android.Resource;

    using cyleTec;
    using cyleTec.ViewModels;

    /// <summary>
    /// Represents change user PIN view.
    /// </summary>
    [ImportBindingAttribute(typeof(ChangeUserPinInputBindingProvider))]
    public class ChangeUserPinFragment : Intersoft.Crosslight.Android.v7.Fragment<ChangeUserPinViewModel>
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of ChangeUserPinFragment.
        /// </summary> 
        public ChangeUserPinFragment()
        {
            
        }

        /// <summary>
        /// Instantiates a new instance of ChangeUserPinFragment.
        /// </summary>
        public ChangeUserPinFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            
        }

        #endregion
        protected override int ContentLayoutId
        {
            get
            {
                // The base fragment uses this resource id when it inflates the screen's view.
                return Resource.Layout.ChangeUserPinFragment;
            }
        }

        protected override void Initialize()
        {
            // The base setup runs first so that hiding the toolbar afterwards is not undone by its
            // defaults.
            base.Initialize();

            this.ToolbarSettings.IsVisible = false;
        }
    }
}
