namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The kinds of form components a view builder can make.
    /// </summary>
    public enum ComponentType
    {
        Form,
        Section,
        TextBlock,
        Editor
    }
}
