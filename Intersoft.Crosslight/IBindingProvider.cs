using System.Collections.Generic;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Provides the binding definitions of a view.
    /// </summary>
    public interface IBindingProvider
    {
        IEnumerable<BindingDefinition> GetBindings();
    }
}
