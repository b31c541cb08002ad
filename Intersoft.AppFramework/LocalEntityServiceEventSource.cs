using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.EntityModel;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// A helper class used to log information when using a Crosslight entity service.
    /// </summary>
    /// <typeparam name="TEntity">The type of entity</typeparam>
    public class LocalEntityServiceEventSource<TEntity> : EventSource<LocalEntityRepository<TEntity>>
        where TEntity : class, IEntity, new()
    {
        /// <summary>
        /// Constructs an instance of the LocalEntityServiceEventSource class.
        /// </summary>
        public LocalEntityServiceEventSource()
        {
        }

        /// <summary>
        /// Constructs an instance of the LocalEntityServiceEventSource class.
        /// </summary>
        /// <param name="type">The type the event source will be associated to.</param>
        public LocalEntityServiceEventSource(Type type)
            : base(type)
        {
        }
        
        /// <summary>
        /// Logs an error while retrieving entities from the local table.
        /// </summary>
        /// <param name="selectParameter">The parameter used to retrieve entities.</param>        
        /// <param name="exception">The exception that occurred while retrieving the entities.</param>
        public virtual void OnError(ISelectParameter selectParameter, Exception exception)
        {
            // Only the entity type name is logged; the select parameter itself is not included in
            // the message.
            var formattedMsg = String.Format("Error while retrieving entities from local table \"{0}\"", typeof(TEntity).Name);
            var formatValues = new Dictionary<string, object>() {
                {"Exception", exception.ToString()},
                {"Message", exception.Message},
                {"StackTrace", exception.StackTrace}
            };

            Logger.Error(formattedMsg, formatValues);
        }

        /// <summary>
        /// Logs an error while retrieving an entity from the local table.
        /// </summary>
        /// <param name="key">The key of the entity to be retrieved.</param>        
        /// <param name="exception">The exception that occurred while retrieving the entity.</param>
        public virtual void OnError(object key, Exception exception)
        {
            // The key is formatted with its own ToString, so composite or custom key types print
            // however they override it.
            var formattedMsg = String.Format("Error while retrieving entity[{0}] from local table \"{1}\"", key, typeof(TEntity).Name);
            var formatValues = new Dictionary<string, object>() {
                {"Exception", exception.ToString()},
                {"Message", exception.Message},
                {"StackTrace", exception.StackTrace}
            };

            Logger.Error(formattedMsg, formatValues);
        }

        /// <summary>
        /// Logs an error while retrieving an entity from the local table.
        /// </summary>
        /// <param name="keys">The keys of the entity to be retrieved.</param>        
        /// <param name="exception">The exception that occurred while retrieving the entity.</param>
        public virtual void OnError(Dictionary<string, object> keys, Exception exception)
        {
            // A Dictionary does not override ToString, so this prints the dictionary type name
            // rather than the key values.
            var formattedMsg = String.Format("Error while retrieving entity[{0}] from local table \"{1}\"", keys, typeof(TEntity).Name);
            var formatValues = new Dictionary<string, object>() {
                {"Exception", exception.ToString()},
                {"Message", exception.Message},
                {"StackTrace", exception.StackTrace}
            };

            Logger.Error(formattedMsg, formatValues);
        }

        /// <summary>
        /// Logs an error when saving entities
        /// </summary>
        /// <param name="entities">The entities that were to be saved.</param>
        /// <param name="exception">The exception that occurred while saving the entities.</param>
        public virtual void OnSaveError(IEnumerable entities, Exception exception)
        {
            // The message has no placeholders, so the empty argument array leaves the text
            // unchanged.
            var formattedMsg = String.Format(
                "Error while saving entities", new object[0]);

            // Items that are not IEntity are silently skipped; each remaining entity becomes its
            // key values joined by commas, e.g. keys 5 and "A" give "5,A".
            var items = from p in entities.OfType<IEntity>()
                        let keys = p.EntityAspect.EntityKeys.Values
                        let keysValue = from k in keys select k.ToString()
                        select String.Join(",", keysValue.ToArray());

            // The query is lazy and runs here, when serialized; a null key value would throw
            // inside ToString at that point.
            var formatValues = new Dictionary<string, object>() {
                {"Entities", Crosslight.SimpleJson.SerializeObject(items)},
                {"Exception", exception.ToString()},
                {"Message", exception.Message},
                {"StackTrace", exception.StackTrace}
            };

            Logger.Error(formattedMsg, formatValues);
        }

        /// <summary>
        /// Logs a successful save operation.
        /// </summary>        
        /// <param name="saveResult">The result of the save operation.</param>
        public virtual void OnSaveSuccess(Crosslight.Data.EntityModel.SaveResult saveResult)
        {
            // Logged at debug level only; failures are reported through OnSaveError instead.
            var formattedMsg = String.Format("Save success, affected rows {0}", saveResult.AffectedRows);
            Logger.Debug(formattedMsg);
        }

        /// <summary>
        /// Logs a successful entity selection.
        /// </summary>
        /// <param name="key">The key of the entity that was retrieved.</param>
        /// <param name="result">The returned result of the entity that was retrieved.</param>
        public virtual void OnSuccess(object key, TEntity result)
        {
            // The full entity is serialized into the log, so every property value ends up in debug
            // output.
            var formattedMsg = String.Format("Entity[{0}] retrieved from table \"{1}\"", key, typeof(TEntity).Name);
            var formatValues = new Dictionary<string, object>() {
                {"Result", Crosslight.SimpleJson.SerializeObject(result)},
            };

            Logger.Debug(formattedMsg, formatValues);
        }

        /// <summary>
        /// Logs a successful entity selection.
        /// </summary>
        /// <param name="keys">The key of the entity that was retrieved</param>
        /// <param name="result">The returned result of the entity that was retrieved.</param>
        public virtual void OnSuccess(Dictionary<string, object> keys, TEntity result)
        {
            // As with the dictionary OnError overload, the keys print as the dictionary type name.
            var formattedMsg = String.Format("Entity[{0}] retrieved from table \"{1}\"", keys, typeof(TEntity).Name);
            var formatValues = new Dictionary<string, object>() {
                {"Result", Crosslight.SimpleJson.SerializeObject(result)},
            };

            Logger.Debug(formattedMsg, formatValues);
        }

        /// <summary>
        /// Logs a successful entity selection.
        /// </summary>
        /// <param name="selectParameter">The parameter used to retrieve entities.</param>        
        /// <param name="selectionResult">The selection result that was retrieved.</param>
        public virtual void OnSuccess(ISelectParameter selectParameter, ISelectResult<TEntity> selectionResult)
        {
            // Only the item count is logged, not the items themselves.
            var formattedMsg = String.Format("Entities retrieved from table \"{0}\" : {1}", typeof(TEntity).Name, selectionResult.Items.Count);
            Logger.Debug(formattedMsg);
        }
    }
}
