/*
 * Writes debug, info and error log entries for the synchronization service: channels entering and
 * leaving the queue and the running, pending and immediate collections, local storage loading and
 * initialization, and sync status reports. Most channel methods attach a snapshot of one or more
 * of those collections as comma-joined channel names. The private Get helpers build each snapshot
 * from the service resolved through Service at the moment of the call. The snapshot therefore
 * shows whatever state the service holds when the method is invoked, so calling it before or after
 * the service updates a collection changes what is logged. Error statuses are expanded into
 * detailed exception text plus the REST account with its passwordhash member removed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Intersoft.Crosslight;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ModelServices;
using System.Text.RegularExpressions;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework
{
    public class SynchronizationServiceEventSource : RestServiceEventSource<SynchronizationService>
    {
        /// <summary>
        /// Both constructors only forward to the base class; the Type overload passes its argument
        /// on unchanged.
        /// </summary>
        public SynchronizationServiceEventSource()
            : base()
        { }

        public SynchronizationServiceEventSource(Type type)
            : base(type)
        { }

        public SynchronizationService Service
        {
            // Resolves the service anew on every access and casts it with as, so the result is
            // null when the resolved object is not a SynchronizationService. The Get helpers below
            // dereference it directly and would then throw NullReferenceException.
            get { return ServiceProvider.GetService<ISynchronizationService>() as SynchronizationService; }
        }

        public void AddChannelToImmediateChannels(SynchronizationChannel synchronizationChannel)
        {
            // The message names the channel being added, while the property shows the immediate
            // collection as the service holds it when this runs, which may or may not already
            // include that channel.
            string message = string.Format("Add {0} channel to immediate channels.", synchronizationChannel.Name);

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                { "ImmediateChannels", this.GetImmediateChannels()}
            };

            Logger.Debug(message, properties);
        }

        public void AddChannelToPendingChannels(SynchronizationChannel synchronizationChannel)
        {
            // Same pattern as the immediate case, with the pending collection as the snapshot.
            string message = string.Format("Add {0} channel to pending channels.", synchronizationChannel.Name);

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"PendingChannels", this.GetPendingChannels() }
            };

            Logger.Debug(message, properties);
        }

        public void AddChannelToQueue(SynchronizationChannel synchronizationChannel)
        {
            // The snapshot here is the synchronization queue rather than one of the channel
            // collections.
            string message = string.Format("Add {0} channel to queue.", synchronizationChannel.Name);

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"SynchronizationQueue", this.GetSynchronizationQueue() }
            };

            Logger.Debug(message, properties);
        }

        public void AddChannelToRunningChannels(SynchronizationChannel synchronizationChannel)
        {
            // Same pattern again, snapshotting the running collection.
            string message = string.Format("Add {0} channel to running channels.", synchronizationChannel.Name);

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"RunningChannels", this.GetRunningChannels() }
            };

            Logger.Debug(message, properties);
        }

        public void ChannelExistInRunningChannel(SynchronizationChannel synchronizationChannel)
        {
            // Logs the channel name only, with no collection snapshot.
            Logger.DebugFormat("Channel {0} exist in running channels.", synchronizationChannel.Name);
        }

        public void ExecuteChannel(SynchronizationChannel synchronizationChannel)
        {
            Logger.DebugFormat("Execute {0} channel.", synchronizationChannel.Name);
        }

        string GetImmediateChannels()
        {
            // Projects each channel to its Name and joins with commas and no spaces. Channels
            // Orders and Customers give "Orders,Customers", and an empty collection gives an empty
            // string. The order is the collection's enumeration order.
            return string.Join(",", Service.ImmediateChannels.Select(o => o.Name).ToArray());
        }

        string GetPendingChannels()
        {
            // Same shape as GetImmediateChannels, over the pending collection.
            return string.Join(",", Service.PendingChannels.Select(o => o.Name).ToArray());
        }

        string GetRunningChannels()
        {
            return string.Join(",", Service.RunningChannels.Select(o => o.Name).ToArray());
        }

        string GetSynchronizationQueue()
        {
            // Same shape, over the synchronization queue.
            return string.Join(",", Service.SynchronizationQueue.Select(o => o.Name).ToArray());
        }

        public void HasNewerPendingChanges(SynchronizationChannel synchronizationChannel)
        {
            Logger.DebugFormat("Channel {0} has newer pending changes.", synchronizationChannel.Name);
        }

        public void LoadedFromLocalStorage(int itemCount)
        {
            Logger.DebugFormat("Loaded from local storage, {0} items.", itemCount);
        }

        public void LoadingFormLocalStorageFailed(Exception exception)
        {
            // Logged at Debug level, unlike LocalStorageInitializationFailed which uses Error. The
            // exception must not be null because all three entries dereference it.
            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                { "Exception", exception.ToString() }, 
                { "Message", exception.Message },
                { "StackTrace", exception.StackTrace }
            };

            Logger.Debug("Local storage loading failed.", properties);
        }

        public void LocalStorageInitializationFailed(Type[] types, Exception exception)
        {
            // Types are listed by short Name without namespace, so Customer and Order give "Types
            // : Customer,Order". The types array and the exception must both be non-null.
            string message = string.Format("Local storage initialization failed. Types : {0}",
                string.Join(",", types.Select(o => o.Name).ToArray()));

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                { "Exception", exception.ToString() }, 
                { "Message", exception.Message },
                { "StackTrace", exception.StackTrace }
            };

            Logger.Error(message, properties);
        }

        public void LocalStorageInitialized(Type[] types)
        {
            Logger.DebugFormat("Local storage initialized. Types : {0}",
                string.Join(",", types.Select(o => o.Name).ToArray()));
        }

        public void NoConnection()
        {
            Logger.Debug("No connection. Sync process is halted.");
        }

        public void RemoveChannelFromImmediateChannels(SynchronizationChannel synchronizationChannel)
        {
            // As with the add methods, the snapshot is taken now, so whether the removed channel
            // still appears depends on whether the service removed it before calling.
            string message = string.Format("Remove {0} channel from immediate channels.", synchronizationChannel.Name);

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"ImmediateChannels", this.GetImmediateChannels() }
            };

            Logger.Debug(message, properties);
        }

        public void RemoveChannelFromPendingChannels(SynchronizationChannel synchronizationChannel)
        {
            string message = string.Format("Remove {0} channel from pending channels.", synchronizationChannel.Name);

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"PendingChannels", this.GetPendingChannels() }
            };

            Logger.Debug(message, properties);
        }

        public void RemoveChannelFromQueue(SynchronizationChannel synchronizationChannel)
        {
            string message = string.Format("Remove {0} channel from queue.", synchronizationChannel.Name);

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"SynchronizationQueue", this.GetSynchronizationQueue() }
            };

            Logger.Debug(message, properties);
        }

        public void RemoveChannelFromRunningChannels(SynchronizationChannel synchronizationChannel)
        {
            string message = string.Format("Remove {0} channel from running channels.", synchronizationChannel.Name);

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"RunningChannels", this.GetRunningChannels() }
            };

            Logger.Debug(message, properties);
        }

        public void RunSynchronizationQueue()
        {
            // Logs all four collections together, giving a full picture of the service's channel
            // collections at the moment the queue is run.
            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"SynchronizationQueue", this.GetSynchronizationQueue() },
                {"RunningChannels", this.GetRunningChannels() },
                {"ImmediateChannels", this.GetImmediateChannels() },
                {"PendingChannels", this.GetPendingChannels() }
            };

            Logger.Debug("Run synchronization queue.", properties);
        }

        public void ShowImmediateChannels()
        {
            // string.Format with no arguments just returns the text; these Show methods log a
            // snapshot without naming any channel.
            string message = string.Format("Immediate Channels");
            
            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"ImmediateChannels", this.GetImmediateChannels()}
            };

            Logger.Debug(message, properties);
        }

        public void ShowPendingChannels()
        {
            string message = string.Format("Pending Channels");
            
            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"PendingChannels", this.GetPendingChannels()}
            };

            Logger.Debug(message, properties);
        }

        public void ShowRunningChannels()
        {
            string message = string.Format("Running Channels");

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"RunningChannels", this.GetRunningChannels()}
            };

            Logger.Debug(message, properties);
        }

        public void ShowSychronizationQeueue()
        {
            string message = string.Format("Synchronization Queue");
            
            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"SynchronizationQueue", this.GetSynchronizationQueue()}
            };

            Logger.Debug(message, properties);
        }

        public void StartChannel(SynchronizationChannel synchronizationChannel)
        {
            string message;

            // Action decides the wording. A non-null Action is rendered with its string form, e.g.
            // "Start Orders channel with Upload action." when that form is Upload; otherwise the
            // action part is left out.
            if (synchronizationChannel.Action != null)
            {
                message = string.Format("Start {0} channel with {1} action.", synchronizationChannel.Name, synchronizationChannel.Action);
            }
            else
            {
                message = string.Format("Start {0} channel.", synchronizationChannel.Name);
            }

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"SynchronizationQueue", this.GetSynchronizationQueue() },
                {"RunningChannels", this.GetRunningChannels() },
                {"ImmediateChannels", this.GetImmediateChannels() },
                {"PendingChannels", this.GetPendingChannels() }
            };

            Logger.Debug(message, properties);
        }

        public void StartChannelImmediately(SynchronizationChannel synchronizationChannel)
        {
            string message = string.Format("Start {0} channel immediately.", synchronizationChannel.Name);

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"SynchronizationQueue", this.GetSynchronizationQueue() },
                {"RunningChannels", this.GetRunningChannels() },
                {"ImmediateChannels", this.GetImmediateChannels() },
                {"PendingChannels", this.GetPendingChannels() }
            };

            Logger.Debug(message, properties);
        }

        public void StartPendingChannel(SynchronizationChannel synchronizationChannel)
        {
            // {0} appears twice, so the channel name is inserted in both places: "Orders channel
            // exist in pending channel. Starting Orders channel immediately."
            string message = string.Format("{0} channel exist in pending channel. Starting {0} channel immediately.", synchronizationChannel.Name);

            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"SynchronizationQueue", this.GetSynchronizationQueue() },
                {"RunningChannels", this.GetRunningChannels() },
                {"ImmediateChannels", this.GetImmediateChannels() },
                {"PendingChannels", this.GetPendingChannels() }
            };

            Logger.Debug(message, properties);
        }

        public void StoreSynchronizationInfo(string fileName, LocalFolderKind localDatabaseLocation, string synchronizationInfo)
        {
            // Location is logged as the enum value itself, and the full synchronization info
            // string is attached unchanged.
            Dictionary<string, object> properties = new Dictionary<string, object>
            {
                {"FileName", fileName },
                {"Location", localDatabaseLocation },
                {"SynchronizationInfo", synchronizationInfo }
            };

            Logger.Debug("Store synchronization info.", properties);
        }

        public void SychronizationStatus(SynchronizationChannel synchronizationChannel, string message, Exception exception)
        {
            // The whole body is guarded, so a failure while building the entry, such as from a
            // null message, channel or exception, is caught and logged as a short error instead of
            // reaching the caller.
            try
            {
                // Only messages starting with the exact prefix "Error:" take the error path. This
                // StartsWith overload is case-sensitive, so "error: timeout" is logged as Info
                // with just the channel name.
                if (!message.StartsWith("Error:"))
                {
                    Dictionary<string, object> properties = new Dictionary<string, object>
                    {
                        { "ChannelName", synchronizationChannel.Name },                
                    };
                    Logger.Info(message, properties);
                }
                else
                {
                    object extractedException = null;
                    // An AggregateException produces a List<string> holding its own summary
                    // followed by one entry per inner exception. Any other exception produces a
                    // single string, so the Exceptions property holds one of two shapes.
                    if (exception is AggregateException)
                    {
                        extractedException = this.ExtractAggregateException((AggregateException)exception);
                    }
                    else
                    {
                        extractedException = this.ExtractException(exception);
                    }

                    Dictionary<string, object> properties = new Dictionary<string, object>
                    {
                        { "ChannelName", synchronizationChannel.Name },                
                        { "Exceptions", extractedException },
                    };

                    // The service is resolved again here rather than through Service. If it is not
                    // a SynchronizationService, or its repository is not a RestRepository, no
                    // Account property is added at all.
                    var service = ServiceProvider.GetService<ISynchronizationService>() as SynchronizationService;
                    if (service != null)
                    {
                        var repository = service.SynchronizationRepository as RestRepository;
                        if (repository != null)
                        {
                            // "Null" is the text logged when the repository has no REST client or
                            // the client has no account.
                            string accValue = "Null";
                            if (repository.RestClient != null && repository.RestClient.Account != null)
                            {
                                accValue = SimpleJson.SerializeObject(repository.RestClient.Account);
                                // The passwordhash member is removed from the serialized account
                                // before logging, matched case-insensitively together with its
                                // value (a quoted string allowing escaped characters, or an
                                // unquoted token up to the next comma or brace) and one trailing
                                // comma. So {"name":"a","passwordhash":"x","id":1} becomes
                                // {"name":"a","id":1}.
                                accValue = Regex.Replace(accValue, "\"passwordhash\"\\s*:\\s*(\"(?:\\\\.|[^\"\\\\])*\"|[^,}]*),?", string.Empty, RegexOptions.IgnoreCase);
                            }
                            properties.Add("Account", accValue);
                        }
                    }

                    Logger.Error(message, properties);
                }
            }
            catch (Exception ex)
            {
                // Only the message of the logging failure is kept, not its stack trace.
                Logger.Error("Error when logging synchronization status", ex.Message);
            }
        }

        private List<string> ExtractAggregateException(AggregateException aggregateException)
        {
            List<string> exceptions = new List<string>();
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

            // The first list entry describes the aggregate itself: ToString, then Message, then
            // StackTrace, one per line.
            stringBuilder.AppendLine(aggregateException.ToString());
            stringBuilder.AppendLine(aggregateException.Message);
            stringBuilder.AppendLine(aggregateException.StackTrace);
            exceptions.Add(stringBuilder.ToString());

            // Each inner exception gets its own entry formatted by ExtractException, and deeper
            // nesting is expanded only as far as that method goes.
            foreach (var exception in aggregateException.InnerExceptions)
            {
                exceptions.Add(this.ExtractException(exception));
            }

            return exceptions;
        }

        private string ExtractException(Exception exception)
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

            // A SynchronizationException gets a richer layout: its ExceptionKind plus, when
            // present, the server's error kind, message and per-entity errors. Its InnerException
            // is not written out separately.
            var syncException = exception as SynchronizationException;
            if (syncException != null)
            {
                stringBuilder.AppendLine(syncException.ToString());
                stringBuilder.AppendLine(syncException.ExceptionKind.ToString());
                stringBuilder.AppendLine(syncException.Message);
                stringBuilder.AppendLine(syncException.StackTrace);
                // A blank line separates the exception header from the server details.
                stringBuilder.AppendLine("");

                if (syncException.ServerException != null)
                {
                    stringBuilder.AppendLine(syncException.ServerException.ErrorKind.ToString());
                    stringBuilder.AppendLine(syncException.ServerException.ErrorMessage);
                    // Any() requires EntitiesWithErrors to be non-null whenever ServerException is
                    // set.
                    if (syncException.ServerException.EntitiesWithErrors.Any())
                    {
                        stringBuilder.AppendLine("Entity Errors: ");
                        stringBuilder.AppendLine("");
                        // count numbers the entities from zero so that the five lines of each
                        // entity share one prefix; for example, every line of the second entity
                        // starts with [1].
                        int count = 0;
                        foreach (EntityError ent in syncException.ServerException.EntitiesWithErrors)
                        {
                            stringBuilder.AppendLine(string.Format("[{0}] EntityTypeName : {1}", count, ent.EntityTypeName));
                            stringBuilder.AppendLine(string.Format("[{0}] ErrorMessage : {1}", count, ent.ErrorMessage));
                            stringBuilder.AppendLine(string.Format("[{0}] ErrorName : {1}", count, ent.ErrorName));
                            stringBuilder.AppendLine(string.Format("[{0}] KeyValues : {1}", count, string.Join(",", ent.KeyValues)));
                            // A null PropertyNames is written as an empty value, whereas KeyValues
                            // is passed straight to string.Join.
                            stringBuilder.AppendLine(string.Format("[{0}] PropertyNames : {1}", count, ent.PropertyNames != null ? string.Join(",", ent.PropertyNames) : ""));
                            ++count;
                        }
                    }
                }
            }
            else
            {
                stringBuilder.AppendLine(exception.ToString());
                stringBuilder.AppendLine(exception.Message);
                stringBuilder.AppendLine(exception.StackTrace);
                // Only the immediate InnerException gets its own three lines; deeper ones appear
                // only inside the ToString text, which in .NET includes nested inner exceptions.
                if (exception.InnerException != null)
                {
                    stringBuilder.AppendLine(exception.InnerException.ToString());
                    stringBuilder.AppendLine(exception.InnerException.Message);
                    stringBuilder.AppendLine(exception.InnerException.StackTrace);   
                }
            }

            return stringBuilder.ToString();
        }


    }
}
