/*
 * Reconciles the entities fetched from the server with the pending changes stored locally, and
 * finishes a synchronization pass. FinalizePendingChanges reads the channel's pending changes into
 * a fresh EntityContainer and matches each fetched entity to a pending entry by key mapping, key
 * lookup or synchronization ID. Matched entries that agree with the server are stamped with sync
 * dates and stored again, and Modified entries that differ are returned as conflicts.
 * FinalizeSynchronizationResult merges the fetched entities into the service's container and
 * deletes the ones whose logical delete flag is set. LoadLocalDataAsync loads local data and
 * raises a loaded or failed event, but only when synchronization info exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.RestClient;

namespace Intersoft.AppFramework.Services
{
	/// <summary>
	/// Represents the synchronization service.
	/// </summary>
	public partial class SynchronizationService : ISynchronizationService, IService
	{
		#region Protected Methods

		/// <summary>
		/// Finalizes the specified pending changes.
		/// </summary>
		/// <param name="synchronizationChannel">The synchronization channel.</param>
		/// <param name="synchronizationResult">The synchronization result.</param>
		/// <param name="finalizeUnsyncDeletedItems">if set to <c>true</c> , finalize the unsyncing of logically deleted items.</param>
		/// <param name="exceptions">The list that collects the exceptions raised during the finalization.</param>
		protected virtual async Task<IEnumerable> FinalizePendingChanges(SynchronizationChannel synchronizationChannel, ISynchronizationResult synchronizationResult, List<Exception> exceptions, bool finalizeUnsyncDeletedItems)
		{
			// Errors from reading or reconciling pending changes go into exceptions, and the
			// method still returns; anything else is logged here and rethrown.
			try
			{
				var fetchedEntities = synchronizationResult.FetchedEntities;
				// Nothing is done when fetchedEntities is null, or when it is empty and no
				// deleted-item cleanup was asked for; the method then returns null.
				if (fetchedEntities != null && (fetchedEntities.Count > 0 || finalizeUnsyncDeletedItems))
				{
					// Read once, so every matched entry gets the same LastSyncDate.
					var lastSyncingDate = synchronizationResult.LastSyncingDate;
					IEnumerable pendingChanges = null;

					try
					{
						// If this fails, the error is recorded and pendingChanges stays null, so
						// the method returns null instead of an empty conflict list.
						pendingChanges = await synchronizationChannel.GetPendingChangesAsync(null, true);
					}
					catch (Exception exc)
					{
						exceptions.Add(exc);
					}

					// Pending entries that fetched data matched; they are left out of the
					// deleted-item cleanup below.
					var refreshablePendingInfos = new List<object>();

					if (pendingChanges != null && pendingChanges.Cast<object>().Any())
					{
						var conflictedEntities = new List<object>();

						try
						{
							#region Finalization of synchronized entities

							// A separate container indexes the pending changes by type and key for
							// the lookups below, without touching this.EntityContainer.
							var entityContainer = new EntityContainer();
							entityContainer.PreparingPendingChanges = true;
							entityContainer.EnableSynchronization = true;
							entityContainer.AttachEntities(pendingChanges);

							var finalizedEntities = new List<object>();

							// Temp-to-real key pairs found by synchronization ID matching; they
							// are applied to this.EntityContainer at the end.
							List<KeyMapping> keyMappings = new List<KeyMapping>();

							FinalizePendingChanges(pendingChanges, fetchedEntities);

							// For those entities that have temporary auto incrementing keys, make sure first that the server did not already send
							// the finalized entities. If yes, then we need to clear the temporary ids.
							foreach (object entity in fetchedEntities)
							{
								// Fetched objects that are not IEntity are skipped and stay in
								// fetchedEntities.
								var ent = entity as IEntity;
								if (ent == null)
									continue;

								var type = ent.EntityAspect.EntityType;

								EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(type);
								IEntity existingUnsynced = null;

								DataEntityProperty keyProperty = null;

								bool shouldFindEntity = true;

								// Check whether the primary key property is autoincrementing. If yes, try to check if we have a same temp key
								if (metadata.KeyProperties.Count == 1 && metadata.KeyProperties[0].IsAutoIncrementing)
								{
									keyProperty = metadata.KeyProperties[0];

									if (synchronizationResult.KeyMappings != null)
									{
										var mapContainer = entityContainer.GetContainer(type);
										// Example: a mapping with TempValue -3 and RealValue 42
										// matches an incoming entity whose key is 42, and the
										// pending entry stored under "-3" is taken.
										var keyMap = synchronizationResult.KeyMappings.FirstOrDefault(o => o.RealValue.Equals(ent.GetValue(keyProperty)));
										if (keyMap != null)
										{
											// Once a mapping matches, the normal lookup is skipped
											// even if no entry is stored under the temp key; only
											// the synchronization ID fallback remains.
											shouldFindEntity = false;

											var tempKey = keyMap.TempValue.ToString();

											// The per-type container is keyed by the string form
											// of the key.
											if (mapContainer.ContainsKey(tempKey))
												existingUnsynced = mapContainer[tempKey];
										}
									}
								}

								// if not, find the entity locally
								if (shouldFindEntity)
									existingUnsynced = entityContainer.FindEntity(ent.EntityAspect.EntityType, ent) as IEntity;

								// We can't find the entity, so is it okay to find out the entity that has sequentially the same sync version as the incoming entity?
								if (existingUnsynced == null && !String.IsNullOrEmpty(metadata.SynchronizationStatePropertyName))
								{
									var synchronizationState = ent.EntityAspect.SynchronizationState;
									if (synchronizationState != null)
									{
										var pendingInfos = entityContainer.GetContainer(type);
										var pendingInfoEnum = pendingInfos.GetEnumerator();

										while (pendingInfoEnum.MoveNext())
										{
											var pendingInfo = pendingInfoEnum.Current;
											var currentCtx = pendingInfo.Value.EntityAspect.SynchronizationState;
											// Entries with no state or a different ID are skipped;
											// the first entry that matches wins, because of the
											// break below.
											if (currentCtx == null || currentCtx.SynchronizationID != synchronizationState.SynchronizationID)
												continue;

											existingUnsynced = pendingInfo.Value;
                                            
                                            if (keyProperty != null)
                                            {
                                                object newKey = ent.GetValue(keyProperty);
                                                object oldKey = existingUnsynced.GetValue(keyProperty);

                                                if (newKey != oldKey)
                                                {
                                                    // Only int keys are recorded for
                                                    // FinalizeSaveChanges; entries with other key types
                                                    // are re-keyed only in storage.
                                                    if (newKey is int && oldKey is int)
                                                    {
                                                        keyMappings.Add(new KeyMapping()
                                                        {
                                                            RealValue = (int)newKey,
                                                            TempValue = (int)oldKey
                                                        });
                                                    }

                                                    // The entry is removed under its old key, given the
                                                    // server key and stored again, so local storage
                                                    // holds it under the real key.
                                                    await RemovePendingChangesAsync(existingUnsynced);

                                                    existingUnsynced.SetValue(keyProperty, newKey);
                                                    await StorePendingChangesAsync(existingUnsynced);                             
                                                }
                                            }
                                            break;
										}
									}
								}

								// Keep track of the pending items that are matched by the data from server
								if (existingUnsynced != null && finalizeUnsyncDeletedItems)
								{
									refreshablePendingInfos.Add(existingUnsynced);
								}

								if (existingUnsynced != null)
								{
									// Without metadata the entry is not finalized, and the fetched
									// entity stays in fetchedEntities.
									var pendingMetadata = EntityMetadataStore.GetEntityMetadata(existingUnsynced.EntityAspect.EntityType);
									if (pendingMetadata == null)
										continue;

									// Decides whether the server data confirms the local entry.
									var isAllEqual = IsAllValuesEqual(existingUnsynced, ent, pendingMetadata);

									// Entries in any state not listed here, such as Added, are
									// left untouched.
									switch (existingUnsynced.EntityAspect.EntityState)
									{
										case EntityState.Unchanged:
										case EntityState.Deleted:
											if (isAllEqual)
											{
												// A Deleted entry that was synced before is only
												// stamped again; Unchanged entries and never-synced
												// deleted ones may also be re-keyed and merged.
												if (existingUnsynced.EntityAspect.EntityState == EntityState.Unchanged ||
													existingUnsynced.EntityAspect.LastSyncDate == null)
												{
													if (keyProperty != null && synchronizationResult.KeyMappings != null)
													{
														var value = existingUnsynced.GetValue(keyProperty);
														var keyMap = synchronizationResult.KeyMappings.FirstOrDefault(o => o.TempValue.Equals(value));

														if (keyMap != null)
														{
															// Removed under the temp key before the key changes;
															// StorePendingChangesAsync below stores it again
															// under the real key.
															await RemovePendingChangesAsync(existingUnsynced);
															existingUnsynced.SetValue(keyProperty, keyMap.RealValue);
														}
													}

													if (existingUnsynced.EntityAspect.EntityState == EntityState.Unchanged)
													{
														// Merge leaves an Unchanged entry, so it is marked
														// Modified so that the merged values are stored.
														existingUnsynced.Merge(ent);
														// Make sure that changes are stored locally. It could be the case that the local properties were untouched but the client has decided to apply new
														// local values.
														existingUnsynced.EntityAspect.EntityState = EntityState.Modified;
													}
												}

												// The local clock is used, unless the server's sync
												// date is ahead of it; then the stamp is the sync
												// date plus 100 ms. For example, a sync at
												// 10:00:05.000 with a local time of 10:00:03 gives
												// 10:00:05.100, so ModifiedDate never comes before
												// LastSyncDate.
												DateTime curNow = DateTime.Now;
												if (lastSyncingDate.Value > curNow)
												{
													DateTime temp = lastSyncingDate.Value;
													curNow = temp.AddMilliseconds(100);
												}

												existingUnsynced.EntityAspect.LastSyncDate = lastSyncingDate;
												existingUnsynced.EntityAspect.ModifiedDate = curNow;
												existingUnsynced.SetValue(pendingMetadata.SynchronizationProperty, curNow);
												await StorePendingChangesAsync(existingUnsynced);

												// Make sure we remove fetched entity so we don't reprocess them later
												finalizedEntities.Add(entity);
											}
											break;
										// A Modified entry that agrees with the server is merged
										// and stamped; one that differs is kept unchanged and
										// reported as a conflict.
										case EntityState.Modified:
											if (isAllEqual)
											{
												DateTime curNow = DateTime.Now;
												if (lastSyncingDate.Value > curNow)
												{
													DateTime temp = lastSyncingDate.Value;
													curNow = temp.AddMilliseconds(100);
												}

												existingUnsynced.Merge(ent);
												existingUnsynced.EntityAspect.LastSyncDate = lastSyncingDate;
												existingUnsynced.EntityAspect.ModifiedDate = curNow;
												existingUnsynced.SetValue(pendingMetadata.SynchronizationProperty, curNow);
												await StorePendingChangesAsync(existingUnsynced);

												// Make sure we remove fetched entity so we don't reprocess them later
												finalizedEntities.Add(entity);
											}
											else
											{
												// Keep the pending entity that differs from the server data
												conflictedEntities.Add(existingUnsynced);
											}
											break;
									}
								}
							}

							#endregion

							#region Finalize updated info for logically deleted entities
							// Pending entries that no fetched entity matched, that were never
							// synced or modified, and that are flagged deleted are removed from
							// pending storage.
							if (finalizeUnsyncDeletedItems)
							{
								// Except compares with default equality, so it excludes the same
								// object instances that were collected above.
								var scannedPendingInfos = pendingChanges.Cast<object>().Except(refreshablePendingInfos).ToList();

								var lst = new List<object>();

								foreach (IEntity entity in scannedPendingInfos)
								{
									if (!entity.EntityAspect.LastSyncDate.HasValue &&
									   !entity.EntityAspect.ModifiedDate.HasValue && entity.EntityAspect.IsDeleted)
									{
										lst.Add(entity);
									}
								}

								// Called even when the list is empty.
								await RemovePendingChangesAsync(lst);
							}
							#endregion

							// Removal is done after the loop so that fetchedEntities is not
							// changed while it is being enumerated.
							foreach (var entity in finalizedEntities)
							{
								fetchedEntities.Remove(entity);
							}

							if (keyMappings.Count > 0)
							{
								// Applies the temp-to-real key pairs to the service's own
								// container.
								this.EntityContainer.FinalizeSaveChanges(keyMappings, true);
							}
						}
						catch (Exception exc)
						{
							exceptions.Add(exc);
						}

						// Returned even if reconciliation threw partway; it holds the conflicts
						// found up to that point.
						return conflictedEntities;
					}
				}
			}
			catch (Exception exc)
			{
				LogSynchronizationError(exc, "FinalizePendingChanges");
				// Rethrown after logging, so the caller sees the failure.
				throw exc;
			}

			return null;
		}

		/// <summary>
		/// Removes the logical deleted items.
		/// </summary>
		/// <param name="synchronizationResult">The synchronization result.</param>
		/// <param name="exceptions">The list that collects the exceptions raised during the removal.</param>
		protected virtual async Task FinalizeSynchronizationResult(ISynchronizationResult synchronizationResult, List<Exception> exceptions)
		{
			// Failures are added to exceptions and never rethrown.
			try
			{
				// Uses LastSyncedDate, not LastSyncingDate. The merged result replaces
				// FetchedEntities as a List<object>, so entries can be removed from it below.
				var entities = this.EntityContainer.SynchronizeEntities(synchronizationResult.FetchedEntities,
					synchronizationResult.LastSyncedDate.Value);

				synchronizationResult.FetchedEntities = entities.Cast<object>().ToList();

				var deletedEntities = new List<object>();

				foreach (EntityBase entry in synchronizationResult.FetchedEntities)
				{
					EntityMetadata type = EntityMetadataStore.GetEntityMetadata(entry.EntityAspect.EntityType);

					// A bool flag that is true, or a bool? flag that is true, marks the entity as
					// deleted; false, null and other data types are kept.
					if (type.LogicalDeleteProperty != null)
					{
						if (type.LogicalDeleteProperty.DataType == typeof(bool))
						{
							if ((bool)entry.GetValue(type.LogicalDeleteProperty))
								deletedEntities.Add(entry);
						}
						else if (type.LogicalDeleteProperty.DataType == typeof(bool?))
						{
							bool? val = (bool?)entry.GetValue(type.LogicalDeleteProperty);
							if (val.HasValue && val.Value)
								deletedEntities.Add(entry);
						}
					}
				}

				if (deletedEntities.Count > 0)
				{
					// Iterating the separate deletedEntities list lets FetchedEntities shrink
					// without being enumerated at the same time. Each entity is deleted from the
					// repository, dropped from the results and the container, then marked Deleted.
					foreach (EntityBase e in deletedEntities)
					{
						await LocalDataRepository.DeleteAsync(e);

						synchronizationResult.FetchedEntities.Remove(e);

						EntityContainer.RemoveEntity(e);

						e.EntityAspect.EntityState = EntityState.Deleted;
					}

					// Set only when something was deleted; otherwise DeletedEntities is left as it
					// was.
					synchronizationResult.DeletedEntities = deletedEntities;
				}
			}
			catch (Exception exc)
			{
				exceptions.Add(exc);
			}
		}

		protected virtual async Task LoadLocalDataAsync(SynchronizationChannel synchronizationChannel)
		{
			var definition = synchronizationChannel.QueryDefinition;

			// Without synchronization info nothing is loaded and no event is raised.
			if (await GetSynchronizationInfoAsync() != null)
			{
				try
				{
					// After loading, the event reports how many entities are Added, Modified or
					// Deleted.
					await LoadLocalDataAsync(definition);

					// Our local data is filled with temporary items, raise load event
					this.EventSource.LoadedFromLocalStorage(this.EntityContainer.FindEntities(FindEntityState.AnyAddedModifiedOrDeleted).Count());
				}
				catch (Exception exc)
				{
					// Raises the failure event, then rethrows the error to the caller.
					this.EventSource.LoadingFormLocalStorageFailed(exc);
					throw exc;
				}
			}
		}

		#endregion
	}
}
