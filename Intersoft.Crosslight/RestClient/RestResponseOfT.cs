namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// The answer of a REST service with its content read as a T.
    /// </summary>
    public class RestResponse<T> : RestResponse, IRestResponse<T>
    {
        public T Data { get; set; }
    }
}
