/*
 * Internal flags and values that steer a navigation: back-stack clearing, stack tracking, fragment
 * container id, self-navigation and a supplied view model.
 */
namespace Intersoft.Crosslight.Android 
{
    public class NavigationOptions
    {
        internal bool ClearBackStack { get; set; }
        internal bool DirectlySetViewModel { get; set; }
        internal bool DoNotAddToNavigationStack { get; set; }
        internal int FragmentContainerId { get; set; }
        internal bool IsSelfNavigation { get; set; }
        internal IViewModel ViewModel { get; set; }
    }
}
