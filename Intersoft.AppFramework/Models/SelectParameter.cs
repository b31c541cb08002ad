/*
 * Describes a selection request with a query descriptor, a service descriptor and a select mode.
 * Both descriptor getters create an empty descriptor on first read, so they never return null;
 * assigning null only makes the next read create a fresh one.
 */
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.AppFramework.Models
{
    public class SelectParameter : ISelectParameter
    {
        private QueryDescriptor _queryDescriptor;
        private ServiceDescriptor _serviceDescriptor;

        public SelectParameter()
        {
            SelectMode = SelectMode.Entity;
        }

        /// <summary>
        /// This constructor leaves SelectMode at the enum's default value instead of the Entity
        /// mode set by the parameterless constructor.
        /// </summary>
        public SelectParameter(QueryDescriptor queryDescriptor)
        {
            _queryDescriptor = queryDescriptor;
        }

        #region ISelectParameter Members

        public QueryDescriptor QueryDescriptor
        {
            get
            {
                if (_queryDescriptor == null)
                    _queryDescriptor = new QueryDescriptor();
                return _queryDescriptor;
            }
            set { _queryDescriptor = value; }
        }


        public SelectMode SelectMode { get; set; }

        public ServiceDescriptor ServiceDescriptor
        {
            get
            {
                if (_serviceDescriptor == null)
                    _serviceDescriptor = new ServiceDescriptor();

                return _serviceDescriptor;
            }
            set { _serviceDescriptor = value; }
        }

        #endregion
    }
}
