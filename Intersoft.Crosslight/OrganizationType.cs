namespace Intersoft.Crosslight
{
	/// <summary>
	/// The kind of a contact's organization.
	/// </summary>
	public enum OrganizationType
	{
		Work,
		Other
	}
}
