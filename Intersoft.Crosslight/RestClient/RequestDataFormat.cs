namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// How the body of a request is written.
    /// </summary>
    public enum RequestDataFormat
    {
        Json,
        Xml
    }
}
