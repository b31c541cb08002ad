// Stand-in for the NanoHTTPD Java library (org.nanohttpd): a request as the server read it.
using System.Collections.Generic;

namespace Org.Nanohttpd.Protocols.Http
{
    public interface IHTTPSession
    {
        // Reads the request's body: the raw text of a POST or PUT body stands under "postData".
        void ParseBody();

        IDictionary<string, string> PostData { get; }
    }
}
