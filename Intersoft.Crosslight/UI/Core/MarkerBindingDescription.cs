using System.Collections.Generic;

namespace Intersoft.Crosslight.UI.Core
{
    /// <summary>
    /// Tells which members of the items of a map give the markers their position, texts, image and color.
    /// </summary>
    public class MarkerBindingDescription
    {
        public MarkerBindingDescription()
        {
            this.ItemBindings = new List<BindingContext>();
        }

        public string PositionMemberPath { get; set; }

        public string DisplayMemberPath { get; set; }

        public string DetailMemberPath { get; set; }

        public string ImageMemberPath { get; set; }

        public string MarkerImageMemberPath { get; set; }

        public string MarkerColorMemberPath { get; set; }

        /// <summary>Gets the bindings of the views in a marker's info window to the item.</summary>
        public List<BindingContext> ItemBindings { get; private set; }
    }
}
