/*
 * Presents a form fragment over LoyaltyPointInputViewModel whose fields come from an imported
 * binding provider. The form is shown as a pop-up that closes on an outside tap. Both constructors
 * run InitializePresenter, so the presenter setting is the same however the instance is created.
 */
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android;
using cymeTia.Phone.Android.Activities;

using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;
using Intersoft.Crosslight;

namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// LoyaltyInputBindingProvider binds the form fields to the view model.
    /// </summary>
    [ImportBinding(typeof(LoyaltyInputBindingProvider))]
    public class LoyaltyPointInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<LoyaltyPointInputViewModel>
    {
        public LoyaltyPointInputFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object, which skips the parameterless
        /// constructor.
        /// </summary>
        public LoyaltyPointInputFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Supplies the separator cell layout, though ShowSeparator is not set in this fragment.
        /// </summary>
        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.SeparatorCell;
            }
        }

        private void InitializePresenter()
        {
            // Dismissible by tap because leaving it only abandons the entry.
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
            });
        }
    }
}
