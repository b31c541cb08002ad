/*
 * Sort descriptor that names a property, which may be a dotted path, and turns it into a
 * member-access expression on the sorted item.
 */
using System;
using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data.ComponentModel
{
	public class SortDescriptor : SortDescriptorBase
	{
		private string _propertyName;

		public SortDescriptor() : base(ListSortDirection.Ascending) { }

		/// <summary>
		/// Calls the parameterless base constructor, which sets the direction to Ascending.
		/// </summary>
		public SortDescriptor(string propertyName)
		{
			_propertyName = propertyName;
		}

		public SortDescriptor(string propertyName, ListSortDirection direction)
			: base(direction)
		{
			_propertyName = propertyName;
		}

		public string PropertyName
		{
			get
			{
				return _propertyName;
			}
			set
			{
				if (_propertyName != value)
				{
					_propertyName = value;
					OnPropertyChanged("PropertyName");
				}
			}
		}

		protected override Expression CreateSortExpression(ParameterExpression parameterExpression)
		{
			Expression resultExpression = parameterExpression;

			// Each dotted segment becomes one member access, so "Customer.Name" yields
			// item.Customer.Name. PropertyName must be set before this runs.
			string[] parts = PropertyName.Split('.');
			foreach (string part in parts)
			{
				resultExpression = Expression.PropertyOrField(resultExpression, part);
			}

			return resultExpression;
		}
	}
}
