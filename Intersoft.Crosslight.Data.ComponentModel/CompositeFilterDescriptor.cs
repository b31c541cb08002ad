using System.Collections;
using System.Collections.Specialized;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// A filter made of other filters, joined with "and" or "or".
    /// </summary>
    [DataContract]
    public class CompositeFilterDescriptor : FilterDescriptorBase, ICompositeFilterDescriptor
    {
        private FilterDescriptorCollection _filterDescriptors;
        private FilterCompositionLogicalOperator _logicalOperator;

        [DataMember]
        public FilterDescriptorCollection FilterDescriptors
        {
            get
            {
                if (this._filterDescriptors == null)
                    this.SetFilterDescriptors(new FilterDescriptorCollection());

                return this._filterDescriptors;
            }
            set
            {
                if (value != this._filterDescriptors)
                {
                    this.SetFilterDescriptors(value);
                    this.OnPropertyChanged("FilterDescriptors");
                }
            }
        }

        [DataMember]
        public FilterCompositionLogicalOperator LogicalOperator
        {
            get { return this._logicalOperator; }
            set
            {
                if (value != this._logicalOperator)
                {
                    this._logicalOperator = value;
                    this.OnPropertyChanged("LogicalOperator");
                }
            }
        }

        IList ICompositeFilter.Filters
        {
            get { return this.FilterDescriptors; }
        }

        protected override Expression CreateFilterExpression(ParameterExpression parameterExpression)
        {
            Expression body = null;
            foreach (IFilterDescriptor filter in this.FilterDescriptors)
            {
                FilterDescriptorExpressionBuilderBase.InitializeOptions(filter, this.ExpressionBuilderOptions);
                Expression condition = filter.CreateFilterExpression(parameterExpression);
                body = body == null ? condition : FilterDescriptorExpressionBuilderBase.ComposeExpressions(body, condition, this.LogicalOperator);
            }

            return body ?? Expression.Constant(true);
        }

        private void SetFilterDescriptors(FilterDescriptorCollection value)
        {
            if (this._filterDescriptors != null)
                this._filterDescriptors.CollectionChanged -= this.OnFilterDescriptorsCollectionChanged;

            this._filterDescriptors = value;

            if (this._filterDescriptors != null)
                this._filterDescriptors.CollectionChanged += this.OnFilterDescriptorsCollectionChanged;
        }

        private void OnFilterDescriptorsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnPropertyChanged("FilterDescriptors");
        }
    }
}
