/*
 * Base saved state for fragment-hosting activities: the hosted fragment's own view state plus a
 * stack of navigation contexts, both assigned only from within this assembly.
 */
using System.Collections.Generic;
namespace Intersoft.Crosslight.Android
{
	public class FragmentActivityViewState : ViewState
	{
		private ViewState fragmentViewState;
		private Stack<NavigationContext> navigationStack;
		public ViewState FragmentViewState
		{
			get
			{
				return this.fragmentViewState;
			}
			internal set
			{
				this.fragmentViewState = value;
			}
		}
		public Stack<NavigationContext> NavigationStack
		{
			get
			{
				return this.navigationStack;
			}
			internal set
			{
				this.navigationStack = value;
			}
		}
	}
}
