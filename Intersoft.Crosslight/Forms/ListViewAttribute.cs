using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// How a list property is shown.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ListViewAttribute : Attribute
    {
        public string DetailMemberPath { get; set; }

        public string DisplayMemberPath { get; set; }

        public string ImageMemberPath { get; set; }

        public ListViewInteractionMode InteractionMode { get; set; }

        public string ImagePlaceholder { get; set; }

        public string NavigateMemberPath { get; set; }

        public ListViewCellStyle Style { get; set; }
    }
}
