/*
 * Enumerations for kinds of property values and for the join and cap styles of shape strokes.
 */
using System;
using System.Linq;

namespace Intersoft.Crosslight.Android.Controls
{
	public enum PropertyTypes
	{
		Reference = 0,
		String = 1,
		Color = 2,
		Dimension = 3,
		Boolean = 4,
		Integer = 5,
		Float = 6,
		Fraction = 7,
		Enum = 8,
		Flag = 9,
		BindableProperty = 10,
		ComplexObject = 11,
		Enumerable = 12,
		Decimal = 13,
		Default = 14, EnumStyleOrBool = 15, Bindable = 16, AffectsMeasure = 17, DependencyProperty = 18, Layout = 19, Indirected = 20, Context = 21,
		/// <summary>
		/// These aliases reuse existing values: Enumeration equals Enum (8), Identifier equals
		/// Reference (0), and Object equals ComplexObject (11).
		/// </summary>
		Enumeration = Enum, Identifier = Reference, Object = ComplexObject
	}

	public enum StrokeJoin
	{
		Bevel = 0,
		Miter = 1,
		Round = 2
	}

	public enum StrokeCap
	{
		Butt = 0,
		Round = 1,
		Square = 2
	}
}
