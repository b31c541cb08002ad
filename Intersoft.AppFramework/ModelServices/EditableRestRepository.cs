using Intersoft.Crosslight;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.RestClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Intersoft.AppFramework.ModelServices
{
    /// <summary>
    /// Provides the base implementation for a data repository that manages an editable entity collection through a REST service.
    /// </summary>
    /// <typeparam name="TEntity">The type of the entity.</typeparam>
    /// <typeparam name="TKey">The type of the entity key.</typeparam>
    /// <remarks>
    /// This class can be used as the base class for a repository that represents a complex data structure that is retrieved using a REST service.
    /// To manage a typical entity collection (a set of data entities of the same type), consider using the
    /// <see cref="EntityRepository&lt;TEntity, TKey&gt;"/> class.
    /// </remarks>
    public class EditableRestRepository<TEntity, TKey> : RestRepository<TEntity, TKey>, IAsyncEditableDataRepository<TEntity, TKey>
        where TEntity : class, new()
    {
        /// <summary>
        /// Reads the key values from the runtime type of the entity, so a derived entity type
        /// supplies its own keys.
        /// </summary>
        protected virtual Dictionary<string, object> GetKeyValues(TEntity entity)
        {
            Type t = entity.GetType();

            return t.GetKeyValues(entity);
        }

        protected virtual RestRequest InitializeDeleteAsyncRequest(TEntity entity)
        {
            // Key values are read before the request is built because the URL segment needs the
            // entity key.
            Dictionary<string, object> keyValues = GetKeyValues(entity);

            RestRequest request = new RestRequest(ResourceName + "/{id}", HttpMethod.Delete);
            request.RequestFormat = RequestDataFormat.Json;

            // Only the first key value goes into the URL, so for a composite key the remaining
            // values are not sent.
            request.AddParameter("id", keyValues.First().Value, RequestParameterType.UrlSegment);
            return request;
        }

        /// <summary>
        /// Inserts post to the resource root with the entity as the JSON body; no key is placed in
        /// the URL.
        /// </summary>
        protected virtual RestRequest InitializeInsertAsyncRequest(TEntity entity)
        {
            RestRequest request = new RestRequest(ResourceName, HttpMethod.Post);
            request.RequestFormat = RequestDataFormat.Json;

            request.AddBody(entity);
            return request;
        }

        /// <summary>
        /// Updates put to the resource path followed by the first key value, with the whole entity
        /// as the body.
        /// </summary>
        protected virtual RestRequest InitializeUpdateAsyncRequest(TEntity entity)
        {
            Dictionary<string, object> keyValues = GetKeyValues(entity);

            RestRequest request = new RestRequest(
                ResourceName + "/{id}", HttpMethod.Put);
            request.RequestFormat = RequestDataFormat.Json;

            request.AddParameter("id", keyValues.First().Value, RequestParameterType.UrlSegment);
            request.AddBody(entity);

            return request;
        }

        /// <summary>
        /// Creates a new entity.
        /// </summary>
        /// <returns>The newly created entity.</returns>
        /// <remarks>
        /// This method is useful to create a new instance of the entity when preparing to insert a new entity in the entity collection managed by this repository.
        /// </remarks>
        public TEntity Create()
        {
            return new TEntity();
        }

        /// <inheritdoc />
        public virtual async Task DeleteAsync(TEntity entity)
        {
            RestRequest request = InitializeDeleteAsyncRequest(entity);

            try
            {
                IRestResponse<TEntity> response;

                // The tracer is disposed once the response arrives, so the traced span covers only
                // the request and not the error handling.
                using (ITracer tracer = EventSource.TraceRequest(RestClient, request))
                {
                    EventSource.LogRequestBody(RestClient, request);

                    response = await RestClient.ExecuteAsync<TEntity>(request);
                }

                // A transport or deserialization error is reported through both the event source
                // and OnError, but execution continues to the success notification below.
                if (response.ErrorException != null)
                {
                    EventSource.OnError(RestClient, request, response, response.ErrorException);

                    OnError(response.ErrorException, DataAction.Delete);
                }

                EventSource.OnSuccess(RestClient, request, response);
            }
            catch (Exception ex)
            {
                EventSource.OnError(RestClient, request, ex);

                OnError(ex, DataAction.Delete);
            }            
        }

        /// <inheritdoc />
        public virtual async Task InsertAsync(TEntity entity)
        {
            RestRequest request = InitializeInsertAsyncRequest(entity);

            try
            {
                IRestResponse<TEntity> response;

                using (ITracer tracer = EventSource.TraceRequest(RestClient, request))
                {
                    EventSource.LogRequestBody(RestClient, request);

                    response = await RestClient.ExecuteAsync<TEntity>(request);
                }

                if (response.ErrorException != null)
                {
                    EventSource.OnError(RestClient, request, response, response.ErrorException);

                    OnError(response.ErrorException, DataAction.Create);
                }

                // An insert whose response has no deserialized data is treated as a failure, with
                // the raw response content used as the error message.
                else if (response.Data == null)
                {
                    Exception ex = new Exception(response.Content);

                    EventSource.OnError(RestClient, request, response, ex);

                    OnError(ex, DataAction.Create);
                }
            }
            catch (Exception ex)
            {
                EventSource.OnError(RestClient, request, ex);

                OnError(ex, DataAction.Create);
            }            
        }

        /// <inheritdoc />
        public virtual async Task UpdateAsync(TEntity entity)
        {
            RestRequest request = InitializeUpdateAsyncRequest(entity);

            try
            {
                IRestResponse<TEntity> response;

                using (ITracer tracer = EventSource.TraceRequest(RestClient, request))
                {
                    EventSource.LogRequestBody(RestClient, request);

                    response = await RestClient.ExecuteAsync<TEntity>(request);
                }

                // Unlike insert, an update with an empty response body is not treated as an error.
                if (response.ErrorException != null)
                {
                    EventSource.OnError(RestClient, request, response, response.ErrorException);

                    OnError(response.ErrorException, DataAction.Update);
                }
            }
            catch (Exception ex)
            {
                EventSource.OnError(RestClient, request, ex);

                OnError(ex, DataAction.Update);
            }            
        }
    }
}
