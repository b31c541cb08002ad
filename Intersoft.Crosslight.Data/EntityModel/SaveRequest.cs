using System.Collections.Generic;
using System.Collections;
using System.Linq.Expressions;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Contains the entities and options for a save request.
    /// </summary>
    public class SaveRequest
    {
        /// <summary>
        /// A non-generic IList is used because one request can hold entities of different types.
        /// </summary>
        private IList _entities;
        private SaveOptions _saveOptions;

        /// <summary>
        /// Gets or sets the entities to save.
        /// </summary>
        public IList Entities
        {
            get { return this._entities; }
            set { this._entities = value; }
        }

        /// <summary>
        /// Gets or sets save options of the request.
        /// </summary>
        public SaveOptions SaveOptions
        {
            // May be null; this class does not fill in defaults.
            get { return _saveOptions; }
            set { _saveOptions = value; }
        }
    }
}
