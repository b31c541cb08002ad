/*
 * Fetches a URL with an HTTP GET on an Android background thread and parses the JSON reply into T,
 * using the known types given at construction.
 */
using System;
using System.Collections.Generic;

using Android.OS;

using Java.Net;

namespace Intersoft.Crosslight.Android
{
    public class HttpGetAsyncTask<T> : AsyncTask<URL, int, T> where T : class
    {
        private readonly IEnumerable<Type> knownTypes;
        private readonly URL url;

        public HttpGetAsyncTask(URL url, IEnumerable<Type> knownTypes)
        {
            this.url = url;
            this.knownTypes = knownTypes;
        }

        /// <summary>
        /// The urls passed to Execute are ignored; the request always uses the URL stored by the
        /// constructor.
        /// </summary>
        protected override T RunInBackground(params URL[] urls)
        {
            if (url == null)
                return null;

            // Any exception from the request or the JSON parsing is swallowed, so a null result
            // covers both a missing URL and every failure.
            try
            {
                string content = AndroidUtility.ExecuteGetRequest(url);
                return AndroidUtility.ParseJson<T>(content, knownTypes);
            }
            catch
            {
                return null;
            }
        }
    }
}
