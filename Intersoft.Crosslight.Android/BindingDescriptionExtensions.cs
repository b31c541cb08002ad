namespace Intersoft.Crosslight.Android {
    
    
    /// <summary>
    /// Contains extension methods for the <see cref="BindingDescription"/> class.
    /// </summary>
    public static class BindingDescriptionExtensions {
        
        /// <summary>
        /// Clones the binding using a deep copy procedure.
        /// </summary>
        /// <param name="bindingDescription">The binding description.</param>
        /// <returns>A cloned instance of the binding descriptin argument.</returns>
        public static BindingDescription Clone(this BindingDescription bindingDescription) {
            // Every listed property is copied by reference, so Converter, Source and
            // ConverterParameter are shared with the original. Properties not listed here are left
            // at their defaults.
            BindingDescription cloned = new BindingDescription();
            cloned.AnimateChanges = bindingDescription.AnimateChanges;
            cloned.AnimationDuration = bindingDescription.AnimationDuration;
            cloned.Converter = bindingDescription.Converter;
            cloned.ConverterParameter = bindingDescription.ConverterParameter;
            cloned.ConverterCulture = bindingDescription.ConverterCulture;
            cloned.Mode = bindingDescription.Mode;
            cloned.Path = bindingDescription.Path;
            cloned.Source = bindingDescription.Source;
            cloned.StringFormat = bindingDescription.StringFormat;
            cloned.UpdateSourceTrigger = bindingDescription.UpdateSourceTrigger;
            return cloned;
        }
    }
}
