namespace Intersoft.Crosslight
{
	/// <summary>
	/// The animation with which a modal view comes in.
	/// </summary>
	public enum ModalTransitionStyle
	{
		Undefined,
		AndroidDefault,
		CoverVertical,
		FlipHorizontal,
		CrossDissolve
	}
}
