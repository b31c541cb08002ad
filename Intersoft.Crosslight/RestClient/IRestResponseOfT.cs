namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// The answer of a REST service with its content read as a T.
    /// </summary>
    public interface IRestResponse<T> : IRestResponse
    {
        /// <summary>Gets the content read as a T, or the default of T when there is no content or an error.</summary>
        T Data { get; }
    }
}
