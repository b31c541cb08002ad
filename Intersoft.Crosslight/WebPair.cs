namespace Intersoft.Crosslight
{
	/// <summary>
	/// A name and value of a web request (a query or form parameter).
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
