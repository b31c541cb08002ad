namespace Intersoft.Crosslight
{
    /// <summary>
    /// One entry of a binding provider: a target (by name or by object), the target property,
    /// and either a binding or, when <see cref="Binding"/> is null, a plain value
    /// (<see cref="Source"/>) to set on the target.
    /// </summary>
    public class BindingDefinition
    {
        public string TargetName { get; set; }

        public object Target { get; set; }

        public BindableProperty Property { get; set; }

        public BindingDescription Binding { get; set; }

        /// <summary>
        /// Gets or sets the value set on the target when the definition has no binding.
        /// </summary>
        public object Source { get; set; }
    }
}
