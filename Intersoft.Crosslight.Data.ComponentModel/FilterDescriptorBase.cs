using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// The base of filters: each makes the condition of an item from the parameter that stands for it.
    /// </summary>
    [DataContract]
    public abstract class FilterDescriptorBase : IDescription, IFilterDescriptor, INotifyPropertyChanged
    {
        private ExpressionBuilderOptions _options;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the options that the condition is built with.
        /// </summary>
        public ExpressionBuilderOptions ExpressionBuilderOptions
        {
            get { return this._options ?? (this._options = new ExpressionBuilderOptions()); }
        }

        /// <summary>
        /// Returns the condition of the item that the expression stands for.
        /// </summary>
        public virtual Expression CreateFilterExpression(Expression instance)
        {
            ParameterExpression parameter = instance as ParameterExpression;
            if (parameter == null)
            {
                parameter = Expression.Parameter(instance.Type, "item");
                return Expression.Invoke(Expression.Lambda(this.CreateFilterExpression(parameter), parameter), instance);
            }

            return this.CreateFilterExpression(parameter);
        }

        /// <summary>
        /// Returns the condition of the item; the base one is always true.
        /// </summary>
        protected virtual Expression CreateFilterExpression(ParameterExpression parameterExpression)
        {
            return Expression.Constant(true);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
