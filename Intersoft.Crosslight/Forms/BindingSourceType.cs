namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// What a binding of a form attribute is resolved against.
    /// </summary>
    public enum BindingSourceType
    {
        Item,
        ViewModel,
        View,
        ItemViewModel,
        ViewContext,
        Context
    }
}
