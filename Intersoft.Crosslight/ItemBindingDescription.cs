using System.Collections.Generic;

namespace Intersoft.Crosslight
{
    /// <summary>
    /// Describes how each item of a list is shown: the member paths of the item read for the
    /// row's text, detail, image and navigation, and further bindings of named views in the row
    /// (<see cref="ItemBindings"/>) or in group headers (<see cref="GroupBindings"/>).
    /// </summary>
    public class ItemBindingDescription
    {
        private readonly List<BindingContext> itemBindings = new List<BindingContext>();
        private readonly List<BindingContext> groupBindings = new List<BindingContext>();

        public string DisplayMemberPath { get; set; }

        public string DetailMemberPath { get; set; }

        public string ImageMemberPath { get; set; }

        public string ImageModifiedDateMemberPath { get; set; }

        public string ImagePlaceholder { get; set; }

        public string ItemsMemberPath { get; set; }

        public string NavigateMemberPath { get; set; }

        public string ValueMemberPath { get; set; }

        public List<BindingContext> ItemBindings
        {
            get { return itemBindings; }
        }

        public List<BindingContext> GroupBindings
        {
            get { return groupBindings; }
        }
    }
}
