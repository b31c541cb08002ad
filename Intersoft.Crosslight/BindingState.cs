namespace Intersoft.Crosslight
{
    /// <summary>
    /// Specifies whether a binding is live: registered on a view context with its target attached.
    /// </summary>
    public enum BindingState
    {
        Inactive = 0,
        Active = 1
    }
}
