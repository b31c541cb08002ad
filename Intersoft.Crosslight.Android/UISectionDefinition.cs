/*
 * Describes a form section as a name and a property list. The list is created empty on first read
 * and has no setter, so callers add to it in place.
 */
using System.Collections.Generic;

namespace Intersoft.Crosslight.Android
{
    public class UISectionDefinition : UIDefinition
    {
        private List<UIPropertyDefinition> properties;
        public List<UIPropertyDefinition> Properties
        {
            get
            {
                if (this.properties == null)
                {
                    this.properties = new List<UIPropertyDefinition>();
                }
                return this.properties;
            }
        }

        private string name;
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
    }
}
