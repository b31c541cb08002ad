// Stand-in for the NanoHTTPD Java library (org.nanohttpd): reads a request's line, headers and body.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Org.Nanohttpd.Protocols.Http
{
    internal class HttpSession : IHTTPSession
    {
        private byte[] body;

        public string Method { get; private set; }

        public string Uri { get; private set; }

        public IDictionary<string, string> Headers { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public IDictionary<string, string> PostData { get; private set; }

        public void ParseBody()
        {
            if (Method == "POST" || Method == "PUT")
                PostData = new Dictionary<string, string> { { "postData", Encoding.UTF8.GetString(body) } };
        }

        internal static HttpSession Read(Stream stream)
        {
            string requestLine = ReadLine(stream);
            if (string.IsNullOrEmpty(requestLine))
                return null;

            var parts = requestLine.Split(' ');
            var session = new HttpSession { Method = parts[0].ToUpperInvariant(), Uri = parts.Length > 1 ? parts[1] : "/" };
            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                    session.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }

            int length = session.Headers.TryGetValue("Content-Length", out var text) && int.TryParse(text, out var n) ? n : 0;
            session.body = new byte[length];
            for (int read = 0; read < length;)
            {
                int got = stream.Read(session.body, read, length - read);
                if (got <= 0)
                    throw new IOException("the connection closed in the request's body");
                read += got;
            }
            return session;
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
                if (b != '\r')
                    line.Append((char)b);
            return b < 0 && line.Length == 0 ? null : line.ToString();
        }
    }
}
