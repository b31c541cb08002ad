/*
 * Binding adapter for the Crosslight floating action button. It declares the four properties the
 * control can bind: checked state, selected state, command and command parameter. It also hands
 * the binding system a button-specific adapter context.
 */
namespace Intersoft.Crosslight.Android.v7
{
    public class FloatingActionButtonBindingAdapter : ControlBindingAdapterBase<Controls.FloatingActionButton>
    {
        public FloatingActionButtonBindingAdapter()
            : base()
        {
            // The state properties pass true as the last flag, while the command pair passes false
            // for both flags.
            AddSupportedProperty(BindableProperties.IsCheckedProperty, false, true);
            AddSupportedProperty(BindableProperties.IsSelectedProperty, false, true);
            AddSupportedProperty(BindableProperties.CommandProperty, false, false);
            AddSupportedProperty(BindableProperties.CommandParameterProperty, false, false);
        }

        /// <summary>
        /// Creates a new context object on every call rather than reusing one.
        /// </summary>
        internal override Crosslight.Android.BindingAdapters.BindingAdapterContext ResolveContext()
        {
            return new BindingAdapters.FloatingActionButtonAdapterContext();
        }
    }
}
