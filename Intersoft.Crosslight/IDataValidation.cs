namespace Intersoft.Crosslight
{
	/// <summary>
	/// An object that validates its own properties and keeps the resulting errors.
	/// </summary>
	public interface IDataValidation
	{
		void Validate();
	}
}
