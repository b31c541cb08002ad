namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// A file sent with a request as a part of a multipart form.
    /// </summary>
    public class FileParameter
    {
        public string Name { get; set; }

        public byte[] Data { get; set; }

        public string FileName { get; set; }

        public string ContentType { get; set; }
    }
}
