namespace Intersoft.Crosslight.Services
{
	using System;

	/// <summary>
	/// Maps type names to the types of the loaded assemblies.
	/// </summary>
	public interface ITypeResolverService : IService
	{
		Type ResolveType(string typeName);
	}
}
