namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// The layout of the cells of a list shown in a form.
    /// </summary>
    public enum ListViewCellStyle
    {
        Default,
        LeftDetail,
        RightDetail,
        SubTitle
    }
}
