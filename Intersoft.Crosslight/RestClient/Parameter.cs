namespace Intersoft.Crosslight.RestClient
{
    /// <summary>
    /// A parameter of a request.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }

        public object Value { get; set; }

        public RequestParameterType Type { get; set; }

        public override string ToString()
        {
            return this.Name + "=" + this.Value;
        }
    }
}
