namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How a section is laid out.
    /// </summary>
    public enum SectionLayoutStyle
    {
        Default,
        DetailOnly,
        ImageWithFieldsLast,
        TwoPane
    }
}
