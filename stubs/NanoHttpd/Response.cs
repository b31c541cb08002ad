// Stand-in for the NanoHTTPD Java library (org.nanohttpd): an answer with its status, type and text.
namespace Org.Nanohttpd.Protocols.Http.Response
{
    public class Response : Java.Lang.Object
    {
        private Response(Status status, string mimeType, string text)
        {
            Status = status;
            MimeType = mimeType;
            Text = text;
        }

        public Status Status { get; }

        public string MimeType { get; }

        public string Text { get; }

        public static Response NewFixedLengthResponse(string msg)
        {
            return NewFixedLengthResponse(Status.Ok, "text/html", msg);
        }

        public static Response NewFixedLengthResponse(Status status, string mimeType, string txt)
        {
            return new Response(status, mimeType, txt);
        }
    }
}
