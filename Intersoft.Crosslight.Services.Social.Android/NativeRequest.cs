/*
 * Sends a REST request over Java's HttpURLConnection and returns the body text as a
 * NativeResponse. The constructor opens the connection and sets the method. GET parameters go into
 * the URL query, while POST marks the connection for output so that GetResponseAsync writes the
 * form-encoded Parameters as the body. GetResponseAsync runs the whole exchange on a new Java
 * thread and completes a task source with the response, the exception or a cancellation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.OS;
using Java.IO;
using Java.Net;
using Intersoft.Crosslight.RestClient;
using Intersoft.Crosslight.Services.Auth;
using Thread = Java.Lang.Thread;
using URL = Java.Net.URL;
using URLEncoder = Java.Net.URLEncoder;

namespace Intersoft.Crosslight.Services.Social.Android
{
    public class NativeRequest : ExtendedRestRequest
    {
        public override IAccount Account { get; set; }

        /// <summary>
        /// Opened in the constructor; OpenConnection does not connect, so the network exchange only
        /// starts in GetResponseAsync.
        /// </summary>
        private HttpURLConnection __request;

        public NativeRequest(Uri uri, HttpMethod method, IAccount account, IDictionary<string, string> parameters) : base(uri, method, account, parameters)
        {
            // A GET sends its parameters as the URL's query.
            URL url = new URL(method == HttpMethod.Get && parameters != null && parameters.Count > 0 ? uri + "?" + GetQuery(new Dictionary<string, string>(parameters)) : uri.ToString());
            Account = account;
            var request = (HttpURLConnection) url.OpenConnection();

            // Switches on the enum's name in lower case; any other method, such as Put, throws
            // NotSupportedException after the connection object is already created.
            switch (method.ToString().ToLowerInvariant())
            {
                case "post":
                    request.RequestMethod = "POST";
                    // DoOutput is the flag GetResponseAsync checks to decide whether to write a
                    // request body.
                    request.DoOutput = true;
                    break;
                case "get":
                    request.RequestMethod = "GET";
                    break;
                case "delete":
                    request.RequestMethod = "DELETE";
                    break;
                default:
                    throw new NotSupportedException("Social framework does not support the HTTP method '" + method + "'");                    
            }

            request.DoInput = true;

            __request = request;

            base.Account = account;
        }

        /// <summary>
        /// Joins URL-encoded pairs in the dictionary's enumeration order, e.g. {"a":"1","b":"x y"}
        /// gives "a=1&amp;b=x+y", because URLEncoder turns a space into "+".
        /// </summary>
        private string GetQuery(Dictionary<string, string> dictionary)
        {
            StringBuilder result = new StringBuilder();
            bool first = true;

            foreach (var pair in dictionary)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    result.Append("&");
                }

                result.Append(URLEncoder.Encode(pair.Key, "UTF-8"));
                result.Append("=");
                result.Append(URLEncoder.Encode(pair.Value, "UTF-8"));
            }
            return result.ToString();
        }        

        public override Task<IRestResponse> GetResponseAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            var completionSource = new TaskCompletionSource<IRestResponse>();

            // Cancelling only marks the task canceled; the thread keeps running and its later
            // TrySet calls have no effect.
            cancellationToken.Register(() => completionSource.TrySetCanceled());

            Action runnable = () =>
            {
                try
                {
                    __request.Connect();

                    if (__request.DoOutput)
                    {
                        // The body must be written before InputStream is read, because reading the
                        // input stream sends the request.
                        UpdateParameters(__request);
                    }

                    var stream = __request.InputStream;
                    var reader = new BufferedReader(new InputStreamReader(stream));
                    string line;
                    var text = "";

                    // Lines are joined without separators, so line breaks in the body are lost.
                    while ((line = reader.ReadLine()) != null)
                    {
                        text += line;
                    }

                    reader.Close();
                    stream.Close();
                    __request.Disconnect();

                    completionSource.TrySetResult(new NativeResponse(text));                    
                }
                catch (System.Exception ex)
                {
                    // The task is faulted first, so whatever follows in this handler does not
                    // change its outcome.
                    completionSource.TrySetException(ex);

                    // ErrorStream is null when the server sent no error body.
                    var errorStream = __request.ErrorStream;
                    if (errorStream == null)
                    {
                        return;
                    }

                    var reader = new BufferedReader(new InputStreamReader(errorStream));
                    string line;
                    var text = "";

                    while ((line = reader.ReadLine()) != null)
                    {
                        text += line;
                    }

                    reader.Close();
                }                
            };

            // A separate Java thread keeps network I/O off the calling thread, which Android
            // forbids on the main thread.
            new Thread(() => new global::Java.Lang.Runnable(runnable).Run()).Start();
            
            return completionSource.Task;
        }
        
        /// <summary>
        /// Each value is written through ToString; duplicate parameter names make ToDictionary
        /// throw ArgumentException, which faults the response task.
        /// </summary>
        private void UpdateParameters(HttpURLConnection request)
        {
            if (Parameters == null)
            {
                return;
            }

            var dictionary = Parameters.ToDictionary(p => p.Name, p => p.Value.ToString());
            var query = GetQuery(dictionary);

            var writer = new OutputStreamWriter(request.OutputStream);

            writer.Write(query);
            writer.Close();
        }        
    }
}
