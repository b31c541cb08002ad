/*
 * Saved state for a master-detail view: a stack of navigation contexts and separate view states
 * for the master and detail fragments. It extends the base view state directly rather than the
 * fragment activity state, and every setter is internal.
 */
using System.Collections.Generic;
namespace Intersoft.Crosslight.Android
{
	public class MasterDetailViewState : ViewState
	{
		private Stack<NavigationContext> masterDetailNavigationStack;
		private ViewState masterFragmentViewState;
		private ViewState detailFragmentViewState;
		public Stack<NavigationContext> MasterDetailNavigationStack
		{
			get
			{
				return this.masterDetailNavigationStack;
			}
			internal set
			{
				this.masterDetailNavigationStack = value;
			}
		}
		public ViewState MasterFragmentViewState
		{
			get
			{
				return this.masterFragmentViewState;
			}
			internal set
			{
				this.masterFragmentViewState = value;
			}
		}
		public ViewState DetailFragmentViewState
		{
			get
			{
				return this.detailFragmentViewState;
			}
			internal set
			{
				this.detailFragmentViewState = value;
			}
		}
	}
}
