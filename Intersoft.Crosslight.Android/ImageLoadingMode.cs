/*
 * Image loading modes; Forced aliases Immediate, so SingleView takes value 2.
 */
namespace Intersoft.Crosslight.Android
{
    internal enum ImageLoadingMode
    {
        Default,
        Immediate,
        Forced = Immediate, SingleView
    }
}
