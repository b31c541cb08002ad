using System.Linq.Expressions;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Provides features for securing the data store concurrency when performing operations.
    /// </summary>
    public class SaveOptions
    {
        private OptimisticConcurrencyStrategy _concurrencyStrategy;
        private string _resourceName;
        private bool _returnSavedEntities;
        private object _tag;

        /// <summary>
        /// By default the saved entities are sent back and the default concurrency strategy is
        /// used; callers only set values that differ.
        /// </summary>
        public SaveOptions()
        {
            ConcurrencyStrategy = OptimisticConcurrencyStrategy.Default;
            ReturnSavedEntities = true;
        }

        /// <summary>
        /// Defines a strategy to secure concurrent conflicts.
        /// </summary>
        public OptimisticConcurrencyStrategy ConcurrencyStrategy
        {
            get { return this._concurrencyStrategy; }
            set { this._concurrencyStrategy = value; }
        }

        /// <summary>
        /// Specifies the custom data method to use when processing the request.
        /// </summary>
        public string ResourceName
        {
            // When this is null, the resource name in each entity's metadata applies.
            get { return _resourceName; }
            set { _resourceName = value; }
        }

        /// <summary>
        /// Specifies a value indicating whether to retrieve the saved entities.
        /// </summary>
        public bool ReturnSavedEntities
        {
            get { return _returnSavedEntities; }
            set { _returnSavedEntities = value; }
        }

        /// <summary>
        /// User defined object that can be used inside the service.
        /// </summary>
        public object Tag
        {
            // Never read by the code here; it is passed through as-is.
            get { return _tag; }
            set { _tag = value; }
        }
    }
}
