namespace Intersoft.Crosslight
{
	/// <summary>
	/// A calendar unit by which something repeats; None does not repeat.
	/// </summary>
	public enum DateTimeInterval
	{
		None = -1,
		Second,
		Minute,
		Hour,
		Day,
		Week,
		Month,
		Year
	}
}
