/*
 * Describes a form as two lists, its sections and its properties. Each list is created empty the
 * first time its getter is read, and neither has a setter, so callers fill the lists in place and
 * never get null.
 */
using System.Collections.Generic;

namespace Intersoft.Crosslight.Android
{
    public class UIFormDefinition : UIDefinition
    {
        private List<UISectionDefinition> sections;
        public List<UISectionDefinition> Sections
        {
            get
            {
                if (this.sections == null)
                {
                    this.sections = new List<UISectionDefinition>();
                }
                return this.sections;
            }
        }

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
    }
}
