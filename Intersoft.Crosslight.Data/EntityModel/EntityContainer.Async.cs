/*
 * Runs the matching AttachEntities overload as a task from Task.Factory. Each task holds the
 * container's monitor lock through Lock for the whole attach, so attaches started by these methods
 * run one at a time.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Data.EntityModel
{
	public partial class EntityContainer
	{
		public Task<IList> AttachEntitiesAsync(IEnumerable entities)
		{
			return Task.Factory.StartNew<IList>(() =>
			{
				// The using block releases the lock even when AttachEntities throws. The exception
				// then surfaces through the returned task.
				using (this.Lock())
				{
					return AttachEntities(entities);
				}
			});
		}

		public Task<IList> AttachEntitiesAsync(IEnumerable entities, EntityConflictResolution conflictResolution)
		{
			return Task.Factory.StartNew<IList>(() =>
			{
				using (this.Lock())
				{
					return AttachEntities(entities, conflictResolution);
				}
			});
		}

		public Task<IList<TEntity>> AttachEntitiesAsync<TEntity>(IEnumerable entities, EntityConflictResolution conflictResolution) where TEntity : IEntity
		{
			return Task.Factory.StartNew<IList<TEntity>>(() =>
			{
				using (this.Lock())
				{
					return AttachEntities<TEntity>(entities, conflictResolution);
				}
			});
		}
	}
}
