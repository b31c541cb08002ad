using System;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public class GaugeProperties : BindableProperties
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GaugeProperties"/> class.
        /// </summary>
        public GaugeProperties()
            : base()
        {
        }

        /// <summary>
        /// Registered with type Object, so any value can be bound to it without a type check here.
        /// </summary>
        public static readonly BindableProperty GaugeProperty = BindableProperty.Register("GaugeProperty",  typeof(Object));

    }
}
