/*
 * Shows PIN entry as a row of dots bound to UserPinInputViewModel. OnViewCreated looks up the dot
 * container, and each change to the view model's PIN property redraws the row through ShowPin.
 * Until the view exists the container reference is null, so PIN changes made earlier draw nothing.
 */
namespace cymeTia.Phone.Android.Fragments
{
    using System;
    using System.ComponentModel;

    using global::Android.OS;
    using global::Android.Views;
    using global::Android.Widget;

    using Intersoft.Crosslight;
    using Intersoft.Crosslight.Android;
    using Intersoft.Crosslight.Android.v7;
    using Resource = cymeTia.Phone.Android.Resource;

    using cyleTec;
    using cyleTec.ViewModels;

    /// <summary>
    /// Represents user pin input view.
    /// </summary>
    [ImportBinding(typeof(UserPinInputBindingProvider))]
    public class UserPinInputFragment : Intersoft.Crosslight.Android.v7.Fragment<UserPinInputViewModel>
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of UserPinInputFragment.
        /// </summary> 
        public UserPinInputFragment()
        {
        }

        /// <summary>
        /// Instantiates a new instance of UserPinInputFragment.
        /// </summary> 
        public UserPinInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        #region Methods

        protected override void Initialize()
        {
            base.Initialize();

            this.ToolbarSettings.IsVisible = false;
        }

        /// <inheritdoc />
        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.UserPinInputContentLayout;
            }
        }

        public LinearLayout PinContainer { get; set; }

        /// <summary>
        /// The property name is matched as a plain string, so it must equal the view model
        /// property's name exactly.
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "PIN")
            {
                this.ShowPin();    
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            PinContainer = this.View.FindViewById<LinearLayout>(Resource.Id.PinContainer);
        }

        /// <summary>
        /// Rebuilds the dots from scratch: one active dot for each entered character, then inactive
        /// dots up to four in total. For example, a PIN of "12" gives two active and two inactive
        /// dots. A PIN of four or more characters gives only active dots.
        /// </summary>
        public void ShowPin()
        {
            if (PinContainer != null)
            {
                // Old dots are cleared first, so repeated calls replace the row instead of adding
                // to it.
                PinContainer.RemoveAllViews();

                for (int i = 1; i <= this.ViewModel.PIN.Length; i++)
                {
                    var el = new LinearLayout(this.Activity);

                    // Each dot is 16 by 16 pixels with 8 pixels of margin on each side.
                    el.LayoutParameters = new LinearLayout.LayoutParams(16, 16) { LeftMargin = 8, RightMargin = 8 };
                    
                    el.SetBackgroundResource(Resource.Drawable.tabs_active_bg);

                    PinContainer.AddView(el);
                }

                // Starting at the PIN length pads the row to four slots; this loop adds nothing
                // once the length reaches four.
                for (int i = this.ViewModel.PIN.Length; i < 4; i++)
                {
                    var el = new LinearLayout(this.Activity);

                    el.LayoutParameters = new LinearLayout.LayoutParams(16, 16) { LeftMargin = 8, RightMargin = 8 };

                    el.SetBackgroundResource(Resource.Drawable.tabs_inactive_bg);

                    PinContainer.AddView(el);
                }
            }
        }

        #endregion
    }
}
