namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How many values a selection editor takes.
    /// </summary>
    public enum SelectionMode
    {
        Single,
        Multiple,
        MultipleItem
    }
}
