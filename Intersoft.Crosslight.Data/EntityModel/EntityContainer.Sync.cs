/*
 * Moves the temporary identity counter below any temporary key seen on an attached entity, so
 * GetTempIdentity does not hand that key out again.
 */
using System;
using System.Linq;


namespace Intersoft.Crosslight.Data.EntityModel
{
	public partial class EntityContainer
	{
		private void UpdateTempIdFromAttachedEntity(IEntity entity)
		{
			EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType);
			
			if(entityMetadata == null || entityMetadata.KeyProperties.Count != 1)
			{
				return;
			}

			DataEntityProperty keyProperty = entityMetadata.KeyProperties.First();
			
			if(!keyProperty.IsAutoIncrementing)
			{
				return;
			}

			// The key must hold a boxed Int32. Unboxing any other type, or null, throws.
			Int32 key = (Int32) entity.GetValue(keyProperty);

			if(key > -100)
			{
				return;
			}

			// Example: key -105 with counter -100 sets the counter to Math.Min(-100, -106), which
			// is -106.
			TempIdentity = Math.Min(TempIdentity, --key);
		}
	}
}
