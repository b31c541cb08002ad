namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How a property row is laid out.
    /// </summary>
    public enum LayoutStyle
    {
        Default,
        None,
        LeftDetail,
        RightDetail,
        DetailOnly,
        RowDetail,
        Button,
        NoImage,
        ImageAboveText,
        ImageBelowText,
        ImageLeftTextRight,
        TextLeftImageRight
    }
}
