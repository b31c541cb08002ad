using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Marks a member of form metadata as a section.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class SectionAttribute : Attribute
    {
        public SectionLayoutStyle Style { get; set; }

        public string Header { get; set; }

        public string HeaderKey { get; set; }

        public string Footer { get; set; }

        public string FooterKey { get; set; }
    }
}
