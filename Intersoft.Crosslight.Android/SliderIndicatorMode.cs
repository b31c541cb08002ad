/*
 * How a slider shows its page indicator: none, bullets, strip, or custom.
 */
namespace Intersoft.Crosslight.Android
{
    public enum SliderIndicatorMode
    {
        None,
        Bullet,
        Strip,
        Custom
    }
}
