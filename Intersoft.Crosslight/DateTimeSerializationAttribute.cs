namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Marks a date property to be written as JSON, and read back, in one kind of time (UTC or local).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class DateTimeSerializationAttribute : Attribute
	{
		public DateTimeSerializationAttribute(DateTimeKind kind)
		{
			this.Kind = kind;
		}

		public DateTimeKind Kind { get; private set; }
	}
}
