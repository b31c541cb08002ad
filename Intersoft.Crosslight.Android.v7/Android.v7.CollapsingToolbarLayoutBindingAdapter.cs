/*
 * Binding adapter for the Crosslight CollapsingToolbarLayout that registers only the Text property
 * as bindable, with the default update trigger.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.BindingAdapters;
using Intersoft.Crosslight.Android.v7.BindingAdapters;
using CollapsingToolbarLayout = Intersoft.Crosslight.Android.v7.Controls.CollapsingToolbarLayout;

namespace Intersoft.Crosslight.Android.v7
{
    public class CollapsingToolbarLayoutBindingAdapter : ControlBindingAdapterBase<CollapsingToolbarLayout>
    {
        #region Constructors

        public CollapsingToolbarLayoutBindingAdapter()
        {
			this.AddSupportedProperty (BindableProperties.TextProperty, true, false, Intersoft.Crosslight.UpdateSourceTrigger.Default, null);
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Returns a new context object on every call.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new CollapsingToolbarLayoutBindingAdapterContext();
        }

        #endregion
    }
}
