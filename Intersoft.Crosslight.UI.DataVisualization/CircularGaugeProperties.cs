/*
 * Registers one bindable property, CircularGaugeProperty, typed as object, on a BindableProperties
 * subclass that adds nothing else.
 */
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class CircularGaugeProperties : BindableProperties
	{
		public CircularGaugeProperties()
		{
		}

		public static readonly BindableProperty CircularGaugeProperty = BindableProperty.Register("CircularGaugeProperty", typeof(object));
	}
}
