#region /****************** Using and Declarations ******************/
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using Intersoft.Crosslight.Internal;
#endregion /**************** Using and Declarations ****************/


namespace Intersoft.Crosslight.Data.ComponentModel
{
	/// <summary>
	/// Keeps an item when the collection named by NavigationProperty holds any element meeting
	/// FilterDescriptors, combined by LogicalOperator; IsNegation flips the test.
	/// </summary>
	public class AnyFilterDescriptor : FilterDescriptorBase, ICompositeFilterDescriptor, INotifyPropertyChanged
	{
		#region Private Declarations

		private FilterDescriptorCollection filterDescriptors;
		private FilterCompositionLogicalOperator logicalOperator;
		private string navigationProperty;
		private bool isNegation;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the AnyFilterDescriptor class.
		/// </summary>
		public AnyFilterDescriptor()
		{
		}

		/// <summary>
		/// Initializes a new instance of the AnyFilterDescriptor class.
		/// </summary>
		/// <param name="navigationProperty">The property of the data item that should be filtered.</param>
		public AnyFilterDescriptor(string navigationProperty)
		{
			NavigationProperty = navigationProperty;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets a collection of filter descriptors
		/// which are grouped by a logical operator.
		/// </summary>
		[DataMember]
		public FilterDescriptorCollection FilterDescriptors
		{
			get
			{
				// Created on first read so callers can add descriptors at once; the new collection
				// is subscribed without raising a property change.
				if (filterDescriptors == null)
				{
					SetFilterDescriptors(new FilterDescriptorCollection());
				}

				return filterDescriptors;
			}
			set
			{
				FilterDescriptorCollection oldValue = filterDescriptors;
				// Assigning the same instance does nothing, so no duplicate handler is attached
				// and no change is raised.
				if (value != oldValue)
				{
					SetFilterDescriptors(value);

					OnPropertyChanged("FilterDescriptors");
				}
			}
		}

		/// <summary>
		/// Gets or sets a logical operator which will be used
		/// to compose the filter descriptors when additional filter descriptors are added.
		/// </summary>
		[DataMember]
		public FilterCompositionLogicalOperator LogicalOperator
		{
			get
			{
				return logicalOperator;
			}
			set
			{
				FilterCompositionLogicalOperator oldValue = logicalOperator;
				if (value != oldValue)
				{
					logicalOperator = value;

					OnPropertyChanged("LogicalOperator");
				}
			}
		}

		/// <summary>
		/// Gets or sets the name of the navigation property.
		/// </summary>
		[DataMember]
		public string NavigationProperty
		{
			get
			{
				return navigationProperty;
			}
			set
			{
				navigationProperty = value;
			}
		}

		/// <summary>
		/// Gets or sets whether the expression should be negated.
		/// </summary>
		[DataMember]
		public bool IsNegation
		{
			get
			{
				return isNegation;
			}
			set
			{
				isNegation = value;
			}
		}

		#endregion

		#region Expression Implementation

		protected override Expression CreateFilterExpression(ParameterExpression parameterExpression)
		{
			// Moved before building so nested any-filters give their inner lambdas distinct
			// parameters instead of sharing one.
			AnyExpression.MoveParameterIndex();

			var expression = new AnyExpression(parameterExpression, this);
			// Copies the builder options so the nested expression is built under the same settings
			// as this filter.
			expression.Options.CopyFrom(ExpressionBuilderOptions);

			return expression.CreateBodyExpression();
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Adding or removing an inner descriptor is reported as a change of FilterDescriptors, so
		/// listeners rebuild the filter.
		/// </summary>
		private void OnFilterDescriptorsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			OnPropertyChanged("FilterDescriptors");
		}

		#endregion

		#region Helpers

		private void SetFilterDescriptors(FilterDescriptorCollection value)
		{
			// The old collection is unhooked first so it no longer raises changes on this filter.
			if (filterDescriptors != null)
			{
				UnsubscribeForFilterDescriptorCollectionEvents();
			}

			filterDescriptors = value;

			// Assumes value is not null; assigning null throws here when the handler is attached.
			SubscribeForFilterDescriptorCollectionEvents();
		}

		private void SubscribeForFilterDescriptorCollectionEvents()
		{
			filterDescriptors.CollectionChanged += OnFilterDescriptorsCollectionChanged;
		}

		private void UnsubscribeForFilterDescriptorCollectionEvents()
		{
			filterDescriptors.CollectionChanged -= OnFilterDescriptorsCollectionChanged;
		}

		#endregion

		#region ICompositeFilter Members

		IList ICompositeFilter.Filters
		{
			get { return FilterDescriptors; }
		}

		#endregion
	}
}
