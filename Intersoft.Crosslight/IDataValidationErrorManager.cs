namespace Intersoft.Crosslight
{
	/// <summary>
	/// An object whose validation errors can be cleared.
	/// </summary>
	public interface IDataValidationErrorManager
	{
		void ClearErrors();
	}
}
