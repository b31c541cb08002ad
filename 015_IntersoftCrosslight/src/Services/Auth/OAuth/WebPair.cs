namespace Intersoft.Crosslight.Services.Auth.OAuth
{
    /// <summary>
    /// A name and a value of a web request (a parameter of a signature base string, for example).
    /// </summary>
    public class WebPair
    {
        public WebPair(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; set; }
    }
}
