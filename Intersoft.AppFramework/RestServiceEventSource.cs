using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.RestClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// A helper class used to log information when using a Crosslight RESTful service.
    /// </summary>
    /// <typeparam name="T">The type of the request the event-source is logging.</typeparam>
    public class RestServiceEventSource<T> : EventSource<T> where T : class
    {
        /// <summary>
        /// Constructs an instance of the RestServiceEventSource class.
        /// </summary>
        public RestServiceEventSource()
        {
        }

        /// <summary>
        /// Constructs an instance of the RestServiceEventSource class.
        /// </summary>
        /// <param name="type">The type the event source will be associated to.</param>
        public RestServiceEventSource(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// Logs the request body of a given request for a REST-full service.
        /// <paramref name="client">The REST client instance that is handling the request.</paramref>
        /// <paramref name="request">The request whose content is to be logged.</paramref>
        /// </summary>        
        public virtual void LogRequestBody(IRestClient client, IRestRequest request)
        {
            // Only the first request-body parameter is logged; requests without one produce no log
            // entry at all.
            var bodyParam = request.Parameters.FirstOrDefault(o => o.Type == RequestParameterType.RequestBody);
            if (bodyParam != null) 
            {
                // A null body value would throw at ToString below.
                var formattedMsg = "Request Body.";
                var formatValues = new Dictionary<string, object>() {
                    {"Body", bodyParam.Value.ToString()}
                };

                Logger.Debug(formattedMsg, formatValues);
            }
        }		        

        /// <summary>
        /// Logs an error that occurred during the processing of a RESTful service response.
        /// <paramref name="client">The REST client instance that is handling the request.</paramref>
        /// <paramref name="request">The request whose response returned an error.</paramref>
        /// <paramref name="response">The erroneous response whose content is to be logged.</paramref>
		/// <paramref name="exception">The exception that occurred while processing the response.</paramref>
        /// </summary>        
        public virtual void OnError(IRestClient client, IRestRequest request, IRestResponse response, Exception exception)
        {
            // The full URI, including any query string, is built and written to the log.
            var formattedMsg = String.Format("Response error for request: {0} with status code {1}", client.BuildUri(request), response.StatusCode);            
            
            Dictionary<string, object> formatValues;
            if (exception is SynchronizationException)
            {
                var synException = (SynchronizationException)exception;
                // Stays empty when the server sent no exception details, so the Message entry is
                // then blank rather than the exception's own message.
                string exMessage = String.Empty;
                var serverException = synException.ServerException;
                if (serverException != null)
                {
                    // Starts with the error kind and message from the server.
                    exMessage = serverException.ErrorKind + " " + serverException.ErrorMessage;
                    var entities = serverException.EntitiesWithErrors;
                    if (entities != null && entities.Count > 0)
                    {
                        // When individual entities failed, their messages replace the general
                        // server message entirely, one per line.
                        exMessage = String.Join("\n", from p in entities
                                                        select p.ErrorMessage);
                    }
                }
                
                // Message holds the server-derived text instead of exception.Message for
                // synchronization failures.
                formatValues = new Dictionary<string, object>() {
                    {"Exception", exception.ToString()},
                    {"Message", exMessage},
                    {"StackTrace", exception.StackTrace}
                };
            }
            else
            {
                formatValues = new Dictionary<string, object>() {
                    {"Exception", exception.ToString()},
                    {"Message", exception.Message},
                    {"StackTrace", exception.StackTrace}
                };
            }            

            Logger.Error(formattedMsg, formatValues);
		}

        /// <summary>
        /// Logs an error that occurred during the processing of a RESTful service response.
        /// <paramref name="client">The REST client instance that is handling the request.</paramref>
        /// <paramref name="request">The request whose response returned an error.</paramref>
		/// <paramref name="exception">The exception that occurred while processing the response.</paramref>
        /// </summary>	
        public virtual void OnError(IRestClient client, IRestRequest request, Exception exception)
        {
            // Used when no response is available, so the exception type is logged in place of a
            // status code.
            var formattedMsg = String.Format("Response error for request: {0} with exception type {1}", client.BuildUri(request), exception.GetType());            
            
            var formatValues = new Dictionary<string, object>() {
                {"Exception", exception.ToString()},
                {"Message", exception.Message},
                {"StackTrace", exception.StackTrace}
            };

            Logger.Error(formattedMsg, formatValues);
        }

        /// <summary>
        /// Logs a successfully returned RESTful service response.
        /// <paramref name="client">The REST client instance that is handling the request.</paramref>
        /// <paramref name="request">The request whose response was returned.</paramref>
        /// <paramref name="response">The successful response returned by the server.</paramref>
        /// </summary>        
        public virtual void OnSuccess(IRestClient client, IRestRequest request, IRestResponse response)
        {
            // Response content is logged in full, so large payloads produce large debug entries.
            var formattedMsg = String.Format(
                "Response content for request: {0} - {1} bytes.", client.BuildUri(request), response.ContentLength);

            var formatValues = new Dictionary<string, object>() {
                {"Content", response.Content}
            };

            Logger.Debug(formattedMsg, formatValues);
        }

        /// <summary>
        /// Logs a successful synchronization of a given channel type and sync type.
        /// <paramref name="client">The REST client instance that is handling the request.</paramref>
        /// <paramref name="request">The request whose response was returned.</paramref>
        /// <paramref name="response">The successful response returned by the server.</paramref>
        /// <paramref name="syncInfo">Information about the sync channel and type that was synchronized.</paramref>
        /// </summary>        
        public virtual void OnSynchronizationSuccess(IRestClient client, IRestRequest request, IRestResponse response, SynchronizationInfo syncInfo)
        {
            // The message mirrors OnSuccess; the channel and sync types are what distinguish this
            // entry.
            var formattedMsg = String.Format(
                "Response content for request: {0} - {1} bytes.", client.BuildUri(request), response.ContentLength);

            var formatValues = new Dictionary<string, object>() {
                {"Channel Name", syncInfo.ChannelName},
                {"Type", String.Join(", ", syncInfo.SyncTypes)}
            };

            Logger.Debug(formattedMsg, formatValues);
        }

        /// <summary>
        /// Logs a successful synchronization of a given channel type and sync type.
        /// <paramref name="syncInfo">Information about the sync channel and type that was synchronized.</paramref>
        /// </summary>        
        public virtual void OnSynchronizationSuccess(SynchronizationInfo syncInfo)
        {
            var formattedMsg = String.Format(
                "Synchronization success.");

            var formatValues = new Dictionary<string, object>() {
                {"Channel Name", syncInfo.ChannelName},
                {"Type", String.Join(", ", syncInfo.SyncTypes)}
            };

            Logger.Debug(formattedMsg, formatValues);
        }

        /// <summary>
        /// Returns a Crosslight ITracer instance used to log and measure information about the duration
        /// of an IRestClient's request.
        /// <paramref name="client">The REST client instance that is handling the request.</paramref>
        /// <paramref name="request">The request to be traced.</paramref>
        /// </summary>        
        public ITracer TraceRequest(IRestClient client, IRestRequest request)
        {
            // The returned tracer measures duration from this call, so it should be created just
            // before the request is sent.
            return Logger.TraceFormat("Request: {0} {1}", request.Method, client.BuildUri(request));
        }
    }
}
