/*
 * Holds four named integer priority levels for location requests as constants; instances carry no
 * state.
 */
namespace Intersoft.Crosslight.Android
{
	public class LocationRequestPriority
	{
		public const int BalancedPowerAccuracy = 102;

		public const int HighAccuracy = 100;

		public const int LowPower = 104;

		public const int NoPower = 105;

		public LocationRequestPriority()
		{
		}
	}
}
