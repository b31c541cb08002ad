/*
 * Fragment activity view state that also records the drawer's state and separate saved view states
 * for the left and right drawer fragments. The setters are internal, so only this assembly fills
 * them.
 */
namespace Intersoft.Crosslight.Android
{
	public class DrawerActivityViewState : FragmentActivityViewState
	{
		private DrawerState drawerState;
		private ViewState leftFragmentViewState;
		private ViewState rightFragmentViewState;
		public DrawerState DrawerState
		{
			get
			{
				return this.drawerState;
			}
			internal set
			{
				this.drawerState = value;
			}
		}
		public ViewState LeftFragmentViewState
		{
			get
			{
				return this.leftFragmentViewState;
			}
			internal set
			{
				this.leftFragmentViewState = value;
			}
		}
		public ViewState RightFragmentViewState
		{
			get
			{
				return this.rightFragmentViewState;
			}
			internal set
			{
				this.rightFragmentViewState = value;
			}
		}
	}
}
