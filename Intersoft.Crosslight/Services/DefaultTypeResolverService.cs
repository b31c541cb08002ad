namespace Intersoft.Crosslight.Services
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Maps a type name (full name or assembly-qualified) to a type of one of the loaded assemblies;
	/// null when none has it.
	/// </summary>
	public class DefaultTypeResolverService : ITypeResolverService
	{
		private readonly Dictionary<string, Type> cache = new Dictionary<string, Type>();

		public Type ResolveType(string typeName)
		{
			if (string.IsNullOrEmpty(typeName))
				return null;

			lock (cache)
			{
				Type type;
				if (cache.TryGetValue(typeName, out type))
					return type;

				type = Type.GetType(typeName, false);
				if (type == null)
				{
					string fullName = typeName.Split(',')[0].Trim();
					type = AppDomain.CurrentDomain.GetAssemblies()
						.Where(o => !o.IsDynamic)
						.Select(o => o.GetType(fullName, false))
						.FirstOrDefault(o => o != null);
				}

				cache[typeName] = type;
				return type;
			}
		}
	}
}
