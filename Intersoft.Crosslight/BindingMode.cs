namespace Intersoft.Crosslight
{
    /// <summary>
    /// Specifies the direction of the data flow of a binding.
    /// </summary>
    public enum BindingMode
    {
        /// <summary>
        /// The mode that the binding adapter declares for the target property: two-way when the
        /// property is registered as two-way, otherwise one-way.
        /// </summary>
        Default = 0,

        /// <summary>
        /// Changes of the source update the target.
        /// </summary>
        OneWay = 1,

        /// <summary>
        /// Changes of the source update the target, and changes of the target update the source.
        /// </summary>
        TwoWay = 2
    }
}
