// Stand-in for the NanoHTTPD Java library (org.nanohttpd): the HTTP statuses the server answers with.
namespace Org.Nanohttpd.Protocols.Http.Response
{
    public sealed class Status : Java.Lang.Object
    {
        private Status(int code, string description)
        {
            Code = code;
            Description = description;
        }

        public static Status Ok { get; } = new Status(200, "OK");

        internal static Status InternalError { get; } = new Status(500, "Internal Server Error");

        public int Code { get; }

        public string Description { get; }
    }
}
