/*
 * Holds a group name and an alias as two settable strings, with no change notification or
 * validation; the parameterless constructor leaves both null.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
    public class GroupDescriptor
    {
        #region Fields

        private string name;
        private string alias;
        #endregion

        #region Constructors

        public GroupDescriptor()
        {
        }

        /// <summary>
        /// Assigns through the properties, storing null or empty values exactly as given.
        /// </summary>
        public GroupDescriptor(string name, string alias)
        {
            this.Name  = name;
            this.Alias = alias;
        }

        #endregion

        #region Public Properties

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string Alias
        {
            get
            {
                return this.alias;
            }
            set
            {
                this.alias = value;
            }
        }
        #endregion
    }
}
