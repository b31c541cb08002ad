namespace Intersoft.Crosslight
{
    /// <summary>
    /// Reads and writes the bindable properties of one kind of view, and connects the view's own
    /// change events to the bindings that target it.
    /// </summary>
    public interface IBindingAdapter
    {
        /// <summary>
        /// Tells whether the adapter handles <paramref name="property"/>; with
        /// <paramref name="isTwoWay"/> true, whether it handles it as a two-way property (one
        /// whose changes in the view are written back to the source by default).
        /// </summary>
        bool IsPropertySupported(BindableProperty property, bool isTwoWay);

        object GetValue(object obj, BindableProperty property);

        void SetValue(object obj, BindableProperty property, object value);

        /// <summary>
        /// Called when a binding of the view becomes live.
        /// </summary>
        void Attach(object obj, BindingContext context);

        /// <summary>
        /// Called when a binding of the view ends.
        /// </summary>
        void Detach(object obj, BindingContext context);
    }
}
