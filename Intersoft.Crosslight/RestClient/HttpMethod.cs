namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// The HTTP methods of a request. The upper-case names are other names of the same methods.
    /// </summary>
    public enum HttpMethod
    {
        Get,
        Post,
        Put,
        Delete,
        Head,
        Options,
        Patch,
        GET = Get,
        POST = Post,
        PUT = Put,
        DELETE = Delete
    }
}
