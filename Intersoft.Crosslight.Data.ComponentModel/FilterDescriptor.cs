namespace Intersoft.Crosslight.Data.ComponentModel
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a filter descriptor that defines a comparison between a property of a specific type
    /// and a provided value.
    /// </summary>
    public class FilterDescriptor : FilterDescriptorBase, IFilterValue
    {
        #region Fields

        FilterOperator operatorValue;
        string             operatorDisplayName;
        object             value;
        bool               caseSensitive;
        string             propertyName;
        string             propertyDisplayName;
        object             tag;
        Type               propertyType;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterDescriptor"/>. 
        /// </summary>
        public FilterDescriptor()
            : this(string.Empty, FilterOperator.IsEqualTo, FilterValue.UnsetValue)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterDescriptor"/> using the specified filter expression properties.
        /// </summary>
        /// <param name="propertyName">The property name to be used in the filter expression.</param>
        /// <param name="filterOperator">The filter operator to be used by the filter expression.</param>
        /// <param name="filterValue">The filter value to be used by the filter expression.</param>
        public FilterDescriptor(string propertyName, FilterOperator filterOperator, object filterValue)
        {
            // Preset to the unset marker so the Value setter below compares against it; passing
            // FilterValue.UnsetValue therefore raises no Value change.
            this.value = FilterValue.UnsetValue;

            // Assigned through the setters, so every argument that differs from the field raises
            // its own change notification during construction.
            this.PropertyName = propertyName;
            this.Operator = filterOperator;
            this.Value = filterValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FilterDescriptor"/> using the specified filter expression properties.
        /// </summary>
        /// <param name="propertyName">The property name to be used in the filter expression.</param>
        /// <param name="filterOperator">The filter operator to be used by the filter expression.</param>
        /// <param name="filterValue">The filter value to be used by the filter expression.</param>
        /// <param name="caseSensitive">Specifies whether the case of the filter value is to be enforced by the filter expression.</param>
        public FilterDescriptor(string propertyName, FilterOperator filterOperator, object filterValue, bool caseSensitive)
            : this(propertyName, filterOperator, filterValue)
        {
            // Set after the chained constructor has run, so true raises an IsCaseSensitive change
            // and false, already the field's value, raises none.
            IsCaseSensitive = caseSensitive;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the localized string representation of the filter operator.
        /// </summary>
        [DataMember]
        public string OperatorDisplayName
        {
            get
            {
                // Null and empty both count as unset and fall back to the enum name, e.g.
                // "IsEqualTo".
                return String.IsNullOrEmpty(this.operatorDisplayName) ? this.Operator.ToString() : this.operatorDisplayName;
            }
            set
            {
                if (this.operatorDisplayName != value)
                {
                    this.operatorDisplayName = value;
                    OnPropertyChanged("OperatorDisplayName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the localized display name of the filter property.
        /// </summary>
        [DefaultValue("")]
        [DataMember]
        public string PropertyDisplayName
        {
            get
            {
                // Falls back to PropertyName when no display name is set, so the result can still
                // be null.
                return String.IsNullOrEmpty(this.propertyDisplayName) ? PropertyName : this.propertyDisplayName;
            }
            set
            {
                if (this.propertyDisplayName != value)
                {
                    this.propertyDisplayName = value;
                    OnPropertyChanged("PropertyDisplayName");
                }
            }
        }

        /// <summary>
        /// Gets or sets a custom physical information about the filter descriptor.
        /// </summary>
        public object Tag
        {
            get
            {
                return this.tag;
            }
            set
            {
                // Reference comparison: an equal but separately boxed value still counts as a
                // change.
                if (this.tag != value)
                {
                    this.tag = value;
                    OnPropertyChanged("Tag");
                }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates the LINQ filter expression that represents the filter descriptor and its associating descriptors.
        /// </summary>
        /// <param name="parameterExpression">The parameter expression to use when creating the expression from the descriptor.</param>
        /// <returns>A <see cref="Expression"/> containing the filter expression that represents the descriptor.</returns>
        protected override Expression CreateFilterExpression(ParameterExpression parameterExpression)
        {
            // Options are taken from this descriptor's ExpressionBuilderOptions at call time,
            // before the body is built.
            FilterDescriptorBuilder descriptorBuilder = new FilterDescriptorBuilder(parameterExpression, this);
            descriptorBuilder.Options.CopyFrom(this.ExpressionBuilderOptions);

            return descriptorBuilder.CreateBodyExpression();
        }

        #endregion

        #region Object Overrides

        /// <summary>
        /// Gets a string representation of the filter descriptor.
        /// </summary>
        /// <returns>A <see cref="String"/> that represents the object.</returns>
        public override string ToString()
        {
            string filterValue;
            // Reference test against the marker, whose own ToString gives empty text, so it is
            // spelled out here; null is shown as "null".
            if (this.value == FilterValue.UnsetValue)
                filterValue = "<Unset>";
            else
                filterValue = this.value != null ? this.value.ToString() : "null";

            // The format is culture-invariant, but the value's own ToString is not, so numbers and
            // dates use the current culture. Example: "Name IsEqualTo Bob MC"; without case
            // sensitivity the text keeps a trailing space.
            return String.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}",
                this.propertyName ?? "null", 
                this.operatorValue, filterValue,
                this.caseSensitive ? "MC" : "");
        }

        #endregion

        #region IPropertyFilterDescriptor Members

        /// <summary>
        /// Gets or sets a value indicating whether the filter is case-sensitive.
        /// </summary>
        [DefaultValue(false)]
        [DataMember]
        public bool IsCaseSensitive
        {
            get
            {
                return this.caseSensitive;
            }
            set
            {
                if (this.caseSensitive != value)
                {
                    this.caseSensitive = value;
                    OnPropertyChanged("IsCaseSensitive");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the class or structure property to filter.
        /// </summary>
        [DefaultValue("")]
        [DataMember]
        public string PropertyName
        {
            get
            {
                return this.propertyName;
            }
            set
            {
                if (this.propertyName != value)
                {
                    this.propertyName = value;
                    OnPropertyChanged("PropertyName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the property filtered.
        /// </summary>
        [IgnoreDataMember]
        public Type PropertyType 
        {
            get
            {
                return this.propertyType; 
            }
            set
            {
                // Unlike the other properties, this raises no change notification and is not
                // serialized.
                this.propertyType = value;
            }
        }

        /// <summary>
        /// Gets or sets the operator used to compare the property value with the provided value.
        /// </summary>
        [DataMember]
        public FilterOperator Operator
        {
            get
            {
                return this.operatorValue;
            }
            set
            {
                // Enum comparison by value, so only a different operator notifies.
                if (this.operatorValue != value)
                {
                    this.operatorValue = value;
                    OnPropertyChanged("Operator");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value to compare the property value with using the operator.
        /// </summary>
        [DefaultValue(null)]
        [DataMember]
        public object Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // object != compares references, so two separately boxed 5s count as a change;
                // only the same instance or the same reference suppresses the notification.
                if (this.value != value)
                {
                    this.value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        #endregion
    }
}
