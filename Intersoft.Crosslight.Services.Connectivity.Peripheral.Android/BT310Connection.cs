/*
 * BT310 connections reuse BT380Connection unchanged, including its message handling.
 */
using Android.OS;

namespace Intersoft.Crosslight.Services.Connectivity.Peripheral.Android
{
	public class BT310Connection : BT380Connection
	{
		public BT310Connection(PeripheralDevice device) : base(device)
		{
		}
	}
}
