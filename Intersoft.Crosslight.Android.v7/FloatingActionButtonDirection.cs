/*
 * Expansion direction flags that can be combined with bitwise OR; HorizontalLeft equals Left.
 */
using System;

namespace Intersoft.Crosslight.Android.v7
{
	[Flags]
	public enum FloatingActionButtonDirection
	{
		Up = 1,
		Down = 2,
		Left = 4,
		Right = 8,
		HorizontalLeft = Left
	}
}
