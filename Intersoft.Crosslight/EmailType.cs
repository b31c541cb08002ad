namespace Intersoft.Crosslight
{
	/// <summary>
	/// The kind of a contact's e-mail address.
	/// </summary>
	public enum EmailType
	{
		Home,
		Work,
		Custom
	}
}
