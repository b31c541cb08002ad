namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Maps the name of a type, as sent by another party, to a type of this application.
	/// </summary>
	public interface ITypeResolver
	{
		Type ResolveType(string typeName);
	}
}
