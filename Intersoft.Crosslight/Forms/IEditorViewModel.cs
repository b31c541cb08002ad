namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// A view model that edits one item in a form.
    /// </summary>
    public interface IEditorViewModel
    {
        /// <summary>Gets whether the last validation found errors.</summary>
        bool HasErrors { get; }

        /// <summary>Gets whether the item was changed.</summary>
        bool IsDirty { get; }

        /// <summary>Gets whether the item is a new one.</summary>
        bool IsNewItem { get; }

        /// <summary>Validates the item.</summary>
        void Validate();
    }
}
