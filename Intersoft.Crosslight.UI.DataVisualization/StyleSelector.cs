/*
 * Implements IDataPointColorSelector by calling a stored delegate with the dependent and
 * independent values and returning the ColorBase it gives back.
 */
namespace Intersoft.Crosslight.UI.DataVisualization
{
	public class StyleSelector : IDataPointColorSelector
	{
		private System.Func<object, double, ColorBase> selector;

		public System.Func<object, double, ColorBase> Selector
		{
			get
			{
				// When no delegate is set, or after null is assigned, the getter installs one that
				// returns null for every point, so GetDataPointColor always has a delegate to
				// call.
				bool flag = this.selector == null;
				if (flag)
				{
					this.selector = new System.Func<object, double, ColorBase>((dependentValue, independentValue) => null);
				}
				return this.selector;
			}
			set
			{
				this.selector = value;
			}
		}

		public ColorBase GetDataPointColor(object dependentValue, double independentValue)
		{
			return this.Selector(dependentValue, independentValue);
		}

		public StyleSelector()
		{
		}
	}
}
