using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;
#if WINSTORE
    using Windows.Storage;
    using Windows.Storage.Search;
#else

#endif

#if __ANDROID__
#endif

namespace Intersoft.AppFramework.Services
{
    public partial class SynchronizationService : ISynchronizationService
    {
        private async Task ExecuteSynchronizeSmartPagedDataAsync(SynchronizationChannel synchronizationChannel,
                                                                      SynchronizeAction action,
                                                                      SynchronizationUserInfo synchronizationInfo,
                                                                      ChannelSyncInfo channelSyncInfo,
                                                                      Intersoft.Crosslight.Data.EntityModel.SynchronizationInfo syncInfo,
                                                                      List<Exception> exceptions,
                                                                      bool finalizeUnsyncNewDeletedItems)
        {
            bool canFinalize = true;
            DateTime? newClientSyncingDate = null, newServerSyncingDate = null;
            List<ISynchronizationResult> results = new List<ISynchronizationResult>();
            syncInfo.Mode = SynchronizationMode.FromServer.ToString();
            var result =
                await ExecuteSynchronizeDataAsyncFromSmartPaging(synchronizationChannel, action, synchronizationInfo,
                                                                 channelSyncInfo, null, syncInfo, exceptions,
                                                                 results, finalizeUnsyncNewDeletedItems);

            newClientSyncingDate = result.LastSyncingDate;

            List<Type> pagedTypes = new List<Type>();
            foreach (var type in synchronizationChannel.Types)
            {
                var pagedEntity = result.PagedEntities != null
                                      ? result.PagedEntities.FirstOrDefault(o => o.Type == type.FullName)
                                      : null;
                if (pagedEntity != null)
                    continue;
                var typeSyncInfo = channelSyncInfo.GetTypeSyncInfo(type.Name);
                typeSyncInfo.TotalPages = 1;
                typeSyncInfo.LastSyncingPageIndex = null;
                typeSyncInfo.LastSyncedPageIndex = null;
                typeSyncInfo.TotalPages = null;
                if (result.FetchedEntities != null)
                {
                    typeSyncInfo.LastFetchedEntities =
                        result.FetchedEntities.Where(o => o.GetType().Name == type.Name).Count();
                }
                if (typeSyncInfo.TotalFetchedEntities != null)
                {
                    typeSyncInfo.TotalFetchedEntities = typeSyncInfo.TotalFetchedEntities.Value +
                                                        typeSyncInfo.LastFetchedEntities;
                }
                await StoreSynchronizationInfoAsync(synchronizationInfo);
            }
            if ((result.PagedEntities != null) && (result.PagedEntities.Count > 0))
            {
                foreach (var entity in result.PagedEntities)
                {
                    var type =
                        synchronizationChannel.Types.FirstOrDefault(
                            o => o.FullName == entity.Type);
                    if (type != null)
                        pagedTypes.Add(type);
                }

                int index = -1;
                double totalProgress = 0;

                double progressIndex = 100.0/pagedTypes.Count();

                foreach (Type pagedType in pagedTypes)
                {
                    index++;
                    totalProgress = (100*index)/pagedTypes.Count();
                    var pagedTypeSyncInfo = channelSyncInfo.GetTypeSyncInfo(pagedType.Name);
                    syncInfo.PageIndex = 0;
                    syncInfo.SyncTypes = new List<string> {pagedType.Name};

                    if (pagedTypeSyncInfo.LastSyncingPageIndex == null)
                    {
                        syncInfo.LastSyncDate = channelSyncInfo.LastServerSyncingDate;
                    }
                    else
                    {
                        syncInfo.LastSyncDate = pagedTypeSyncInfo.LastServerSyncingDate;
                        syncInfo.IncludeLastSyncDateRecords = true;
                    }
                    var tResult =
                        await
                        ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo,
                                                         channelSyncInfo, pagedTypeSyncInfo, syncInfo, exceptions,
                                                         results, finalizeUnsyncNewDeletedItems);
                    if (tResult == null)
                    {
                        canFinalize = false;
                        break;
                    }
                    tResult.PagedType = pagedType.Name;
                    newClientSyncingDate = tResult.LastSyncingDate;
                    newServerSyncingDate = tResult.LastSyncedDate;

                    int totalItemCount = tResult.TotalItemCount;
                    int pageCount = (int) Math.Ceiling((double) totalItemCount/syncInfo.PageSize);
                    pagedTypeSyncInfo.TotalPages = pageCount;

                    int pagedEntitiesCount = tResult.FetchedEntities.Count;

                    // increment the page index and get the next batch
                    syncInfo.PageIndex++;

                    PublishPagedProgress(tResult, pagedEntitiesCount, totalItemCount, pageCount,
                                         progressIndex, totalProgress);

                    while (syncInfo.PageIndex < pageCount)
                    {
                        tResult =
                            await
                            ExecuteSynchronizePagedDataAsync(synchronizationChannel, action, synchronizationInfo,
                                                             channelSyncInfo, pagedTypeSyncInfo, syncInfo, exceptions,
                                                             results, finalizeUnsyncNewDeletedItems);
                        if (tResult == null)
                        {
                            canFinalize = false;
                            break;
                        }
                        newClientSyncingDate = tResult.LastSyncingDate;
                        newServerSyncingDate = tResult.LastSyncedDate;
                        pagedEntitiesCount += tResult.FetchedEntities.Count;

                        // increment the page index and get the next batch
                        syncInfo.PageIndex++;

                        PublishPagedProgress(tResult, pagedEntitiesCount, totalItemCount, pageCount,
                                             progressIndex, totalProgress);
                    }

                    if (canFinalize)
                    {
                        pagedTypeSyncInfo.LastSyncingPageIndex = null;
                        pagedTypeSyncInfo.LastSyncedPageIndex = null;
                        pagedTypeSyncInfo.TotalPages = null;
                        pagedTypeSyncInfo.LastFetchedEntities = pagedEntitiesCount;
                        if (pagedTypeSyncInfo.TotalFetchedEntities != null)
                        {
                            pagedTypeSyncInfo.TotalFetchedEntities = pagedTypeSyncInfo.TotalFetchedEntities.Value +
                                                                     pagedEntitiesCount;
                        }
                        else
                        {
                            pagedTypeSyncInfo.TotalFetchedEntities = pagedEntitiesCount;
                        }
                        await StoreSynchronizationInfoAsync(synchronizationInfo);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            else if ((exceptions != null) && (exceptions.Count > 0))
            {
                canFinalize = false;
            }

            FinalizePagedSync(canFinalize, channelSyncInfo, newClientSyncingDate, newServerSyncingDate, results,
                              synchronizationInfo, synchronizationChannel, exceptions, finalizeUnsyncNewDeletedItems);
        }
    }
}
