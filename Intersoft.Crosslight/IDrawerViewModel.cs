namespace Intersoft.Crosslight
{
	/// <summary>
	/// A view model with a center view and drawers on its sides.
	/// </summary>
	public interface IDrawerViewModel : IViewModel
	{
		IViewModel CenterViewModel { get; }

		IViewModel LeftViewModel { get; }

		IViewModel RightViewModel { get; }

		DrawerSide OpenedDrawer { get; }

		bool IsOpen { get; }

		void Open(DrawerSide side);

		void Close();
	}
}
