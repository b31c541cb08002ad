/*
 * Internal open and close reveal states; Showing and Hiding alias Open and Close.
 */
namespace Intersoft.Crosslight.Android.v7
{
	internal enum RevealMode
	{
		Open,
		Close,
		Showing = Open, Hiding = Close
	}
}
