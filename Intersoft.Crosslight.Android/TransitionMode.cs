/*
 * Transition animations; LiftToTop and LowerToBottom alias SlideUp and SlideDown, and PushIn
 * follows Custom with value 6.
 */
namespace Intersoft.Crosslight.Android
{
    public enum TransitionMode
    {
        Fade,
        SlideLeft,
        SlideRight,
        SlideUp,
        SlideDown,
        Custom,
        PushIn, PushOut, Slide, Grow, LiftToTop = SlideUp, LowerToBottom = SlideDown
    }
}
