/*
 * Accepts an array of drawable state values to apply.
 */
namespace Intersoft.Crosslight.Android
{
    public interface ISupportDrawableState
    {
        void SetDrawableState(int[] states);
    }
}
