using System;

namespace Intersoft.Crosslight.Data.EntityModel
{
	public partial class EntityContainer
	{
		/// <summary>
		/// Clears all the entities for specified type from the container.
		/// </summary>
		/// <typeparam name="T">The entity type container to clear</typeparam>
		public void Clear<T>()
		{
			Type type = typeof (T);
			
			this.Clear(type);
		}

		/// <summary>
		/// Clears all the entities for specified type from the container.
		/// </summary>
		/// <param name="type">The entity type container to clear</param>
		public void Clear(Type type)
		{
			if (Entities.ContainsKey(type))
			{
				// Only empties the dictionary. The type's entry remains, and the removed entities'
				// EntityContainer is not changed here.
				Entities[type].Clear();
			}
		}
	}
}
