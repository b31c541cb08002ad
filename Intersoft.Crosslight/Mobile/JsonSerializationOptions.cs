using System;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// How JSON is written and read.
    /// </summary>
    public class JsonSerializationOptions
    {
        public JsonSerializationOptions()
        {
            this.DateTimeSerializationMode = DateTimeKind.Unspecified;
        }

        /// <summary>Gets or sets the kind that dates are written in and read back as.</summary>
        public DateTimeKind DateTimeSerializationMode { get; set; }
    }
}
