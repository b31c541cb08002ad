using System.Collections.Generic;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Base class of the binding providers: a subclass declares its bindings in its constructor
    /// with <c>AddBinding</c>, and views read them through <see cref="GetBindings"/>.
    /// </summary>
    public class BindingProvider : IBindingProvider
    {
        private readonly List<BindingDefinition> bindings = new List<BindingDefinition>();

        /// <summary>
        /// Binds a property of the named view to a property path of the view's view model.
        /// </summary>
        public void AddBinding(string targetName, BindableProperty property, string sourcePropertyName, BindingMode mode = BindingMode.Default)
        {
            AddBinding(targetName, property, new BindingDescription(sourcePropertyName) { Mode = mode });
        }

        /// <summary>
        /// Binds a property of the named view as the given description says.
        /// </summary>
        public void AddBinding(string targetName, BindableProperty property, BindingDescription binding)
        {
            bindings.Add(new BindingDefinition { TargetName = targetName, Property = property, Binding = binding });
        }

        /// <summary>
        /// With <paramref name="isValue"/> true, sets the given value on the named view's property
        /// once the view exists (no binding). Otherwise binds the property to the given object itself.
        /// </summary>
        public void AddBinding(string targetName, BindableProperty property, object value, bool isValue)
        {
            if (isValue)
                bindings.Add(new BindingDefinition { TargetName = targetName, Property = property, Source = value });
            else
                AddBinding(targetName, property, new BindingDescription(null, value));
        }

        public IEnumerable<BindingDefinition> GetBindings()
        {
            return bindings;
        }
    }
}
