using System;

namespace Intersoft.Crosslight.Forms
{
    /// <summary>
    /// Names the form metadata type of a view model.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class FormMetadataAttribute : Attribute
    {
        public FormMetadataAttribute(Type metadataType)
        {
            this.MetadataType = metadataType;
        }

        public Type MetadataType { get; private set; }
    }
}
