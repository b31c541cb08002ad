/*
 * Shows the tax input form in its own TaxInputView layout, with bindings from
 * CustomFormFragmentBindingProvider, as a presenter dismissed on tap whose width is set as a
 * percentage. Both constructors configure the presenter and turn separators on.
 */
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android;
using cymeTia.Phone.Android.Activities;
using cyleTec.Core.BindingProviders;
using Intersoft.Crosslight;
using cyleTec.ViewModels.DialogPresenter;
using Size = System.Drawing.Size;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(CustomFormFragmentBindingProvider))]
    public class TaxInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<TaxInputViewModel>
    {
        public TaxInputFragment()
        {
            InitializePresenter();
        }

        public TaxInputFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.SeparatorCell;
            }
        }

        protected override int ContentLayoutId
        {
            get 
            {
                return Resource.Layout.TaxInputView;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
                // Width is 90 percent; the height value -1 is passed through to the presenter as
                // given.
                settings.PreferredContentPercentage = new Size(90, -1);
            });

            // Set at construction, so it applies for either constructor.
            this.ShowSeparator = true;
        }
    }
}
