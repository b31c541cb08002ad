using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;



namespace Intersoft.Crosslight.Data.EntityModel
{
	/// <summary>
	/// Represent an in-memory store of entities
	/// </summary>
	public partial class EntityContainer : IEntityContainer
	{
		private AttachEntityBehavior attachEntityBehavior;
		private bool enableManagingForeignKeyRelationship = true;
		private readonly Object _lockObject = new Object();

		private Dictionary<Type, Dictionary<String, IEntity>> entities;
		private EntityContainer lookupContainer;
		private Int32 tempIdentity;
		private Boolean enableSynchronization;
		private Boolean preparingPendingChanges;

		public static Version Version;

		/// <summary>
		/// Default constructor that will create new instance of the entity container.
		/// </summary>
		public EntityContainer()
		{
			// Temporary identities start at -100 and count down, so keys handed out to unsaved
			// entities stay negative. ResetTempIdentity restores the same starting value.
			TempIdentity = -100;
		}

		/// <summary>
		/// Gets or sets the behavior which controls the what to do when attaching an entity
		/// </summary>
		public AttachEntityBehavior AttachEntityBehavior
		{
			get { return attachEntityBehavior; }
			set
			{
				if (attachEntityBehavior != value)
				{
					attachEntityBehavior = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the flag indicating whether to let the container automatically manage 
		/// the navigation properties (set related property values when foreign keys are set
		/// or vice versa)
		/// </summary>
		public bool ManageNavigationProperties
		{
			get { return enableManagingForeignKeyRelationship; }
			set
			{
				if (enableManagingForeignKeyRelationship != value)
				{
					enableManagingForeignKeyRelationship = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the look up container where it will use to query for instances
		/// if not found in the container
		/// </summary>
		public EntityContainer LookupContainer
		{
			get { return lookupContainer; }
			set { lookupContainer = value; }
		}

		private Int32 TempIdentity
		{
			get { return tempIdentity; }
			set { tempIdentity = value; }
		}

		/// <summary>
		/// Retrieves the enumerable all the cached entities where it could query as necessary
		/// </summary>
		/// <returns></returns>
		private IEnumerable<IEntity> GetEntities(bool useSaferWay = false)
		{
			// The fast path walks the live dictionaries, so adding or removing an entity while a
			// caller is still iterating makes the enumerator throw.
			if (!useSaferWay)
			{
				foreach (KeyValuePair<Type, Dictionary<String, IEntity>> typeEntries in Entities)
				{
					foreach (var entityEntries in typeEntries.Value)
					{
						yield return entityEntries.Value;
					}
				}
			}
			else
			{
				// Copies the type list and each key list before yielding, so the container may
				// change between yields without breaking this enumeration.
				IList<Type> types = Entities.Keys.ToList();
				
				foreach (Type type in types)
				{
					Dictionary<String, IEntity> container;
					if (!Entities.TryGetValue(type, out container))
						continue;
					IList<String> keys = container.Keys.ToList();
					
					foreach(String key in keys)
					{
						IEntity entity;
						if (container.TryGetValue(key, out entity))
							yield return entity;
					}
				}
			}
		}

		/// <summary>
		/// Holds the container lock for the span of a using block. Dispose must run on the thread
		/// that created the handler, because Monitor.Exit requires the owning thread.
		/// </summary>
		private class LockHandler : IDisposable
		{
			private readonly Object lockPoint;

			public LockHandler(Object lockPoint)
			{
				this.lockPoint = lockPoint;
				Monitor.Enter(this.lockPoint);
			}

			public void Dispose()
			{
				Monitor.Exit(lockPoint);
			}
		}
	}
}
