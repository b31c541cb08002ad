namespace Intersoft.Crosslight
{
    /// <summary>
    /// A binding of a view in a list row whose source is the list's view model instead of the
    /// row's item.
    /// </summary>
    public class ViewModelBindingContext : BindingContext
    {
        public ViewModelBindingContext(object target, BindableProperty property, BindingDescription binding)
            : base(target, property, binding)
        {
        }

        public ViewModelBindingContext(string targetName, BindableProperty property, BindingDescription binding)
            : base(targetName, property, binding)
        {
        }
    }
}
