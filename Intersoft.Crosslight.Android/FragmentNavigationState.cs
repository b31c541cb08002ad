/*
 * Groups an activity's view model, a fragment's view model and a stack of navigation contexts.
 */
namespace Intersoft.Crosslight.Android 
{
	using System.Collections.Generic;

    internal class FragmentNavigationState
    {
        internal IViewModel ActivityViewModel { get; set; }
        internal IViewModel FragmentViewModel { get; set; }
        internal Stack<NavigationContext> NavigationStack { get; set; }
    }
}
