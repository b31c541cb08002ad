namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How a section is laid out.
    /// </summary>
    public enum SectionLayoutStyle
    {
        Undefined,
        Default,
        HeaderFieldsDefault,
        HeaderWithImage,
        ImagesWithFields,
        ImagesWithFillableFields,
        DetailOnly,
        ImageWithFieldsLast,
        TwoPane
    }
}
