/*
 * Holds the object, property name and value being validated, and finds the matching PropertyInfo
 * on demand.
 */
using System;
using System.Reflection;

namespace Intersoft.Crosslight.Data.ComponentModel
{
	public class ValidationContext
	{
		PropertyInfo propertyInfo;
		public ValidationContext(Object source, String propertyName, Object value)
		{
			Source = source;
			PropertyName = propertyName;
			Value = value;
		}

		/// <summary>
		/// Looked up once by name on the public properties of Source's runtime type. The lookup
		/// needs Source to be non-null, and it gives null if no such property exists.
		/// </summary>
		public PropertyInfo PropertyInfo
		{
			get
			{
				if (propertyInfo == null)
				{
					propertyInfo = Source.GetType().GetProperty(PropertyName);
				}
				return propertyInfo;
			}
		}

		public string					PropertyName { get; set; }
		public Object					Source { get; set; }
		public Object					Value { get; set; }
	}
}
