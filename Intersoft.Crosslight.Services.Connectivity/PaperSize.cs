/*
 * Paper width held per device. Narrow is 0 and the default, and TWO_INCH is its alias.
 */
namespace Intersoft.Crosslight.Services.Connectivity
{
    public enum PaperSize
    {
        Narrow,
        Wide,
        TWO_INCH = Narrow
    }
}
