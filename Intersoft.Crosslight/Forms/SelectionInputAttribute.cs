using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Where a selection property takes its choices from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class SelectionInputAttribute : Attribute
    {
        public string DisplayMemberPath { get; set; }

        public Type ListSourceType { get; set; }

        public SelectionMode SelectionMode { get; set; }

        public string ListSourceMemberPath { get; set; }
    }
}
