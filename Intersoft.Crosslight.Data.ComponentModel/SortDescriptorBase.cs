/*
 * Base for sort descriptors that holds the sort direction, property-change notification and
 * expression options. Callers use the public CreateSortExpression, which requires a
 * ParameterExpression and passes it to the protected overload that subclasses replace. The base
 * version of that overload returns the parameter itself. Direction, like the subclass properties,
 * raises PropertyChanged only when the value actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Linq.Expressions;

namespace Intersoft.Crosslight.Data.ComponentModel
{
	public abstract class SortDescriptorBase : IDescription, ISort, INotifyPropertyChanged
	{
		private ListSortDirection _direction;
		private ExpressionBuilderOptions _options;
		private PropertyChangedEventHandler _propertyChanged;

		public SortDescriptorBase()
		{
			_direction = ListSortDirection.Ascending;
		}

		public SortDescriptorBase(ListSortDirection direction)
		{
			_direction = direction;
		}

		protected virtual Expression CreateSortExpression(ParameterExpression parameterExpression)
		{
			// Without an override, the sort key is the item itself.
			return parameterExpression;
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public ExpressionBuilderOptions ExpressionBuilderOptions
		{
			get
			{
				// The options object is created on first read and then kept.
				// LiftMemberAccessToNull is set to false at creation, and later changes made
				// through the getter persist.
				if (_options == null)
				{
					_options = new ExpressionBuilderOptions();
					_options.LiftMemberAccessToNull = false;
				}

				return _options;
			}
		}

		#region ISort Members

		public ListSortDirection Direction
		{
			get
			{
				return _direction;
			}
			set
			{
				if (_direction != value)
				{
					_direction = value;
					OnPropertyChanged("Direction");
				}
			}
		}

		public virtual Expression CreateSortExpression(Expression itemExpression)
		{
			ParameterExpression parameterExpression = itemExpression as ParameterExpression;
			// Any other kind of expression, including null, is rejected with ArgumentException.
			if (parameterExpression == null)
			{
				throw new ArgumentException("Parameter should be of type ParameterExpression", 
					"itemExpression");
			}

			return CreateSortExpression(parameterExpression);
		}

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler initial;
				PropertyChangedEventHandler current = _propertyChanged;

				// Lock-free subscribe: combine the handler with a snapshot of the field, publish
				// only if the field still holds that snapshot, and otherwise retry with the newer
				// value.
				do
				{
					initial = current;

					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)
						Delegate.Combine(initial, value);

					current = Interlocked.CompareExchange<PropertyChangedEventHandler>(
						ref _propertyChanged, combined, initial);
				} while (current != initial);
			}
			remove
			{
				PropertyChangedEventHandler initial;
				PropertyChangedEventHandler current = _propertyChanged;

				// Uses the same retry loop as add, but with Delegate.Remove.
				do
				{
					initial = current;

					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)
						Delegate.Remove(initial, value);

					current = Interlocked.CompareExchange<PropertyChangedEventHandler>(
						ref _propertyChanged, combined, initial);
				} while (current != initial);
			}
		}

		#endregion
	}
}
