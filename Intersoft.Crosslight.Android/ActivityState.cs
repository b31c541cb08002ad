/*
 * Activity lifecycle states; Resumed, Normal and NotPosted all alias Active.
 */
namespace Intersoft.Crosslight.Android
{
    public enum ActivityState
    {
        Active,
        Paused,
        Stopped,
        Destroyed,
        Resuming, Destroying, Resumed = Active, Normal = Active, NotPosted = Active
    }
}
