using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Linq.Expressions;
using Intersoft.Crosslight.Data.ComponentModel;

namespace Intersoft.Crosslight.Data.EntityModel
{
    /// <summary>
    /// Contains the response of a save request.
    /// </summary>
    public class SaveResult
    {
        private IList _entities;
        private EntityServerError _errors;
        /// <summary>
        /// Each mapping pairs an entity's original key with the key it was given when saved.
        /// </summary>
        private IList<KeyMapping> _keyMappings;
        /// <summary>
        /// Defaults to 0 when the server does not set it.
        /// </summary>
        private int _affectedRows;
        private string _info;

        /// <summary>
        /// Gets or sets the saved or updated entities after the save request.
        /// </summary>
        public IList Entities
        {
            // May be null, for example when ReturnSavedEntities was false.
            get { return this._entities; }
            set { this._entities = value; }
        }

        /// <summary>
        /// Gets or sets the errors occurred while processing the save request.
        /// </summary>
        public EntityServerError Errors
        {
            get { return _errors; }
            set { _errors = value; }
        }

        /// <summary>
        /// Gets or sets the key mappings between the entity and the original keys.
        /// </summary>
        public IList<KeyMapping> KeyMappings
        {
            get { return _keyMappings; }
            set { _keyMappings = value; }
        }

        /// <summary>
        /// Gets or sets the total affected rows after the save request.
        /// </summary>
        public int AffectedRows
        {
            get { return _affectedRows; }
            set { _affectedRows = value; }
        }

        /// <summary>
        /// Additional informations from the server.
        /// </summary>
        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }
    }
}
