/*
 * Builds and runs REST GET requests for one entity type and turns the replies into select results
 * or single entities. Each public read goes through the ISelectParameter dispatcher, which picks
 * one of three GetAllAsync paths. Each path first builds a request, then executes it, then hands
 * the typed response to the matching OnGetAllAsyncCompleted overload. Single-entity lookups turn
 * key values into equality filters and reuse the query-only path. ResourceName and QueryString are
 * shared state read each time a request is built, so changes to them affect only later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Crosslight.Data;
using Intersoft.Crosslight.Data.ComponentModel;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.RestClient;
using Intersoft.AppFramework.Models;

namespace Intersoft.AppFramework.ModelServices
{
    public class RestRepository<TEntity> : RestRepository, IAsyncDataRepository<TEntity> where TEntity : class
    {
        #region .ctor
        public RestRepository() : base()
        {
            // By default the resource path is the entity's type name, for example "Customer" for
            // TEntity Customer. The baseUrl constructor applies the same default.
            this.ResourceName = typeof(TEntity).Name;
        }

        public RestRepository(string baseUrl) : base(baseUrl)
        {
            this.ResourceName = typeof(TEntity).Name;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Static query text that GetQuery puts before any descriptor query. It is concatenated
        /// straight onto the resource path, so a non-empty value must carry its own leading "?".
        /// </summary>
        public string QueryString { get; set; }

        /// <summary>
        /// Path segment for query-only requests. Service-descriptor requests use
        /// ServiceDescriptor.ServiceName instead and ignore this.
        /// </summary>
        public string ResourceName { get; set; }

        #endregion

        #region Methods
        protected virtual async Task<ISelectResult<TEntity>> GetAllAsync(QueryDescriptor queryDescriptor)
        {
            // Query path: the reply is read as a SelectResult envelope, whose InlineCount may
            // carry a total.
            IRestRequest request = InitializeGetAllAsyncRequest(queryDescriptor);
            IRestResponse<Intersoft.Crosslight.Data.EntityModel.SelectResult<TEntity>> response = await ExecuteAsync<Intersoft.Crosslight.Data.EntityModel.SelectResult<TEntity>>(request);

            return await OnGetAllAsyncCompleted(response);
        }

        protected virtual async Task<ISelectResult<TEntity>> GetAllAsync(ServiceDescriptor serviceDescriptor)
        {
            IRestRequest request = InitializeGetAllAsyncRequest(serviceDescriptor);
            // Service-only path: the reply is read as a bare list, so the item count can only come
            // from the list itself.
            IRestResponse<List<TEntity>> response = await ExecuteAsync<List<TEntity>>(request);

            return await OnGetAllAsyncCompleted(response);
        }

        protected virtual async Task<ISelectResult<TEntity>> GetAllAsync(ServiceDescriptor serviceDescriptor, QueryDescriptor queryDescriptor)
        {
            IRestRequest request = InitializeGetAllAsyncRequest(serviceDescriptor, queryDescriptor);
            // Named-query path: the service name plus query text, with the reply read as the same
            // envelope as the query-only path.
            IRestResponse<Intersoft.Crosslight.Data.EntityModel.SelectResult<TEntity>> response = await ExecuteAsync<Intersoft.Crosslight.Data.EntityModel.SelectResult<TEntity>>(request);

            return await OnGetAllAsyncCompleted(response);
        }

        protected virtual string GetQuery(QueryDescriptor queryDescriptor)
        {
            // Start from QueryString so its parameters come first. Descriptor output follows them.
            string query = this.QueryString;

            if (queryDescriptor != null)
            {
                string odataQuery = queryDescriptor.ToQueryString<TEntity>();

                if (!string.IsNullOrEmpty(odataQuery))
                {
                    // Example: with QueryString "?a=1" and descriptor text "b=2" the result is
                    // "?a=1&b=2". With an empty QueryString it becomes "?b=2". A null descriptor
                    // or empty descriptor text returns QueryString unchanged, even when that is
                    // null.
                    if (string.IsNullOrEmpty(query))
                        query = "?" + odataQuery;
                    else
                        query = query + "&" + odataQuery;
                }
            }
            return query;
        }

        protected virtual IRestRequest InitializeGetAllAsyncRequest(QueryDescriptor queryDescriptor)
        {
            // Concatenation puts the query straight after the resource name, e.g. "Customer?b=2".
            IRestRequest request = new RestRequest(ResourceName + GetQuery(queryDescriptor), HttpMethod.GET);
            return request;
        }
        
        protected virtual IRestRequest InitializeGetAllAsyncRequest(ServiceDescriptor serviceDescriptor)
        {
            // No query text is appended here, not even QueryString. All inputs travel as
            // descriptor parameters.
            RestRequest request = new RestRequest(serviceDescriptor.ServiceName, serviceDescriptor.HttpMethod);

            InitializeGetAllAsyncRequestParameter(request, serviceDescriptor);

            return request;
        }

        protected virtual IRestRequest InitializeGetAllAsyncRequest(ServiceDescriptor serviceDescriptor, QueryDescriptor queryDescriptor)
        {
            // Unlike the service-only overload, this one appends GetQuery output, so QueryString
            // also applies to named queries.
            RestRequest request = new RestRequest(serviceDescriptor.ServiceName + GetQuery(queryDescriptor), serviceDescriptor.HttpMethod);

            InitializeGetAllAsyncRequestParameter(request, serviceDescriptor);

            return request;
        }

        protected virtual void InitializeGetAllAsyncRequestParameter(IRestRequest request, ServiceDescriptor serviceDescriptor)
        {
            //For HTTP Method Post or Put need remain parameter on the body
            if (serviceDescriptor.HttpMethod == HttpMethod.GET)
            {
                // GET sends each parameter separately, one AddParameter call per key/value pair.
                foreach (var parameter in serviceDescriptor.Parameters)
                {
                    request.AddParameter(parameter.Key, parameter.Value);
                }
            }
            else
            {
                // Any method other than GET sends the whole parameter collection as one body
                // object.
                request.AddBody(serviceDescriptor.Parameters);
            }

        }


        /// <summary>
        /// On get all completed
        /// </summary>
        /// <param name="response">The response</param>
        /// <returns></returns>
        protected virtual async Task<ISelectResult<TEntity>> OnGetAllAsyncCompleted(IRestResponse<Intersoft.Crosslight.Data.EntityModel.SelectResult<TEntity>> response)
        {
            ISelectResult<TEntity> result;

            // The total count is copied only when the server reports InlineCount. Otherwise
            // ItemCount keeps whatever default SelectResult gives it.
            if (response.Data.InlineCount.HasValue)
            {
                result = new Intersoft.AppFramework.Models.SelectResult<TEntity>()
                {
                    Items = response.Data.Results,
                    ItemCount = response.Data.InlineCount.Value,
                };
            }
            else
            {
                result = new Intersoft.AppFramework.Models.SelectResult<TEntity>()
                {
                    Items = response.Data.Results,
                };
            }

            return result;
        }

        protected virtual async Task<ISelectResult<TEntity>> OnGetAllAsyncCompleted(IRestResponse<List<TEntity>> response)
        {
            // A bare list has no separate total, so ItemCount is the number of returned items. For
            // example, 25 entities give ItemCount 25.
            ISelectResult<TEntity> result = new Intersoft.AppFramework.Models.SelectResult<TEntity>()
            {
                Items = response.Data,
                ItemCount = response.Data.Count,
            };
            return result;
        }

        public TEntity OnGetSingleAsyncCompleted(TEntity entity)
        {
            // Returns the entity unchanged, which is null (the default for a class) when no row
            // matched. Both GetSingleAsync overloads end here.
            return entity;
        }

        #endregion

        #region DataRepository<TEntity> Members

        /// <summary>
        /// Get all asynchronously
        /// </summary>
        /// <returns>Returns the data collection asynchronously</returns>
        public virtual Task<ISelectResult<TEntity>> GetAllAsync()
        {
            // Goes through the dispatcher with a fresh SelectParameter. Which path runs depends on
            // that object's SelectMode.
            return this.GetAllAsync((ISelectParameter)new SelectParameter());
        }

        public virtual Task<ISelectResult<TEntity>> GetAllAsync(ISelectParameter selectParameter)
        {
            // StoredProcedure uses only the service descriptor and expects a bare list. NamedQuery
            // combines service and query. Every other mode uses only the query descriptor with
            // ResourceName.
            switch (selectParameter.SelectMode)
            {
                case SelectMode.StoredProcedure:
                    return this.GetAllAsync(selectParameter.ServiceDescriptor);
                case SelectMode.NamedQuery:
                    return this.GetAllAsync(selectParameter.ServiceDescriptor, selectParameter.QueryDescriptor);
                default: return this.GetAllAsync(selectParameter.QueryDescriptor);
            }
        }

        public virtual async Task<TEntity> GetSingleAsync(object key, string[] includes)
        {
            Type type = typeof(TEntity);
            // The metadata store is checked twice. If the first lookup fails, a throwaway TEntity
            // is created (Activator needs a parameterless constructor) before trying again.
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(type);
            if (metadata == null)
            {
                Activator.CreateInstance(type);
                metadata = EntityMetadataStore.GetEntityMetadata(type);
            }

            if (metadata == null)
                throw new Exception(string.Format("Entity with type {0} is not registered.", type));

            // This overload sends one filter value, so it needs exactly one key property. Zero or
            // several key properties throw before any request is sent.
            if (metadata.KeyProperties.Count == 0)
                throw new Exception(string.Format("Entity with type {0} does not have primary key.", type));

            if (metadata.KeyProperties.Count > 1)
                throw new Exception(string.Format("Entity with type {0} have multiple primary key. Use GetSingleAsync(Dictionary<string, object> keys)", type));

            DataEntityProperty property = metadata.KeyProperties.First<DataEntityProperty>();
            QueryDescriptor queryDescriptor = new QueryDescriptor();
            // The key becomes a single equality filter, for example CustomerId == 42, sent through
            // the query-only GetAllAsync path.
            queryDescriptor.FilterDescriptors.Add(new FilterDescriptor()
            {
                PropertyName = property.Name,
                Operator = FilterOperator.IsEqualTo,
                Value = key
            });

            if (includes != null)
            {
                foreach (var include in includes)
                {
                    // Includes are added in the order given, so the server can expand related data
                    // in the same reply.
                    queryDescriptor.Includes.Add(include);
                }
            }

            ISelectResult<TEntity> result = await this.GetAllAsync(queryDescriptor);

            // Only the first item is used. An empty result yields null, and any extra matches are
            // ignored.
            TEntity entity = result.Items.FirstOrDefault<TEntity>();
            if (entity != null)
            {
                IEntity entityModel = entity as IEntity;
                if (entityModel != null)
                {
                    if (includes != null)
                    {
                        foreach (var include in includes)
                        {
                            // Raises a change notification for each included property, so
                            // listeners see the expanded values loaded with the entity. This is
                            // skipped when TEntity does not implement IEntity.
                            entityModel.RaisePropertyChanged(include);
                        }
                    }
                }
            }
            return OnGetSingleAsyncCompleted(entity);
        }

        Task<TEntity> IAsyncDataRepository<TEntity>.GetSingleAsync(object key)
        {
            // Explicit implementation, reachable only through an IAsyncDataRepository<TEntity>
            // reference. It loads no related data.
            return this.GetSingleAsync(key, null);
        }

        public virtual async Task<TEntity> GetSingleAsync(Dictionary<string, object> keys, string[] includes)
        {
            Type type = typeof(TEntity);
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(type);
            if (metadata == null)
            {
                Activator.CreateInstance(type);
                metadata = EntityMetadataStore.GetEntityMetadata(type);
            }

            if (metadata == null)
                throw new Exception(string.Format("Entity with type {0} is not registered.", type));

            if (metadata.KeyProperties.Count == 0)
                throw new Exception(string.Format("Entity with type {0} does not have primary key.", type));

            QueryDescriptor queryDescriptor = new QueryDescriptor();
            // Builds one equality filter per key property, in metadata order. For keys OrderId=5
            // and LineNo=2 this yields two filters. Dictionary entries that are not key properties
            // are ignored.
            foreach (var property in metadata.KeyProperties)
            {
                if (keys.ContainsKey(property.Name))
                {
                    queryDescriptor.FilterDescriptors.Add(new FilterDescriptor()
                    {
                        PropertyName = property.Name,
                        Operator = FilterOperator.IsEqualTo,
                        Value = keys[property.Name]
                    });
                }
                else
                {
                    // Every key property must be present in the dictionary.
                    throw new Exception(string.Format("Key {0} of entity with type {1} is not specified.", property.Name, type));
                }
            }

            // From here on the steps match the single-key overload: add includes, query, take the
            // first item, then notify on the included properties.
            if (includes != null)
            {
                foreach (var include in includes)
                {
                    queryDescriptor.Includes.Add(include);
                }
            }
            var result = await this.GetAllAsync(queryDescriptor);

            TEntity entity = result.Items.FirstOrDefault<TEntity>();
            if (entity != null)
            {
                IEntity entityModel = entity as IEntity;
                if (entityModel != null)
                {
                    if (includes != null)
                    {
                        foreach (var include in includes)
                        {
                            entityModel.RaisePropertyChanged(include);
                        }
                    }
                }
            }
            return OnGetSingleAsyncCompleted(entity);
        }

        public async Task<TEntity> GetSingleAsync(Dictionary<string, object> keys)
        {
            // Convenience overload without includes. It returns the same entity or null as the
            // two-argument version.
            return await this.GetSingleAsync(keys, null);
        }
        #endregion
    }
}
