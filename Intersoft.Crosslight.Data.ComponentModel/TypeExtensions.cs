/*
 * Reflection helpers that answer type questions for data binding: resolving dotted and bracketed
 * property paths to PropertyInfo (optionally reading values along the way), locating properties,
 * fields and indexers through base classes or inherited interfaces, and classifying types as
 * nullable, enum, numeric, enumerable or implicitly convertible. Path resolution goes segment by
 * segment through GetPropertyOrIndexer, and each step's property type, with Nullable unwrapped,
 * becomes the type searched by the next segment. Member lookup walks SelfAndBaseTypes, which
 * switches between the class chain and a collected interface graph.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Intersoft.Crosslight.Data.ComponentModel
{
	public static partial class TypeExtensions
	{
		/// <summary>
		/// Depth-first collection of an interface and everything it inherits; the Contains check
		/// stops shared ancestors in diamond-shaped hierarchies from being added or descended into
		/// twice.
		/// </summary>
		static void AddInterface (List<Type> types, Type type)
		{
			if (types.Contains (type))
				return;
			types.Add (type);
			foreach (var t in type.GetInterfaces ())
				AddInterface (types, t);
		}

		/// <summary>
		/// Matches by exact type equality and position, not assignability, so an int argument does
		/// not match an object or long parameter.
		/// </summary>
		static bool AreArgumentsApplicable (IEnumerable<Type> arguments, IEnumerable<ParameterInfo> parameters)
		{
			var args = arguments.ToList ();
			var pars = parameters.ToList ();
			if (args.Count != pars.Count)
				return false;
			for (int i = 0; i < args.Count; i++)
				if (pars [i].ParameterType != args [i])
					return false;
			return true;
		}

		/// <summary>
		/// Value types get their zeroed default, so int gives 0; Nullable&lt;T&gt; yields null
		/// here, as do all reference types.
		/// </summary>
		internal static object DefaultValue (this Type type)
		{
			return type.IsValueType ? Activator.CreateInstance (type) : null;
		}

		/// <summary>
		/// Walks the class chain and, only when the target definition is an interface, searches
		/// each level's interfaces recursively, returning the first constructed match, e.g.
		/// List&lt;int&gt; with IEnumerable&lt;&gt; yields IEnumerable&lt;int&gt;.
		/// </summary>
		internal static Type FindGenericType (this Type type, Type genericType)
		{
			while (type != null && type != typeof (object)) {
				if (type.IsGenericType && type.GetGenericTypeDefinition () == genericType)
					return type;
				if (genericType.IsInterface)
					foreach (var intface in type.GetInterfaces ()) {
						var found = intface.FindGenericType (genericType);
						if (found != null)
							return found;
					}

				type = type.BaseType;
			}

			return null;
		}

		/// <summary>
		/// Instance members are preferred; static members are tried only when no instance property
		/// or field of that name exists anywhere in the hierarchy.
		/// </summary>
		internal static MemberInfo FindPropertyOrField (this Type type, string memberName)
		{
			return type.FindPropertyOrField (memberName, false) ?? type.FindPropertyOrField (memberName, true);
		}

		internal static MemberInfo FindPropertyOrField (this Type type, string memberName, bool staticAccess)
		{
			// DeclaredOnly makes each level answer for itself, so the nearest declaring type wins,
			// and at one level a property wins over a field.
			var flags = BindingFlags.Public | BindingFlags.DeclaredOnly | (staticAccess ? BindingFlags.Static : BindingFlags.Instance);
			foreach (var t in type.SelfAndBaseTypes ()) {
				var member = t.GetProperty (memberName, flags);
				if (member != null)
					return member;
				var property = t.GetField (memberName, flags);
				if (property != null)
					return property;
			}

			return null;
		}

		internal static string GetDefaultMemberName (this Type type)
		{
			// Inherited attributes count, and anything other than exactly one match gives null.
			var array = (type as MemberInfo).GetCustomAttributes (typeof (DefaultMemberAttribute), true);
			if (array == null || array.Length != 1)
				return null;
			var attribute = array [0] as DefaultMemberAttribute;
			return attribute?.MemberName;
		}

		internal static Type GetEnumerableItemType (this Type enumerableType)
		{
			// A type that is not enumerable comes back unchanged; string yields char because it
			// implements IEnumerable<char>.
			var type = enumerableType.FindGenericType (typeof (IEnumerable<>));
			return type != null ? type.GetGenericArguments () [0] : enumerableType;
		}

		internal static PropertyInfo GetIndexerPropertyInfo (this Type type, params Type [] indexerArguments)
		{
			// Returns the first public property whose index parameters equal the arguments; with
			// no arguments, any ordinary non-indexed property qualifies.
			return type.GetProperties ().Where (p => AreArgumentsApplicable (indexerArguments, p.GetIndexParameters ())).FirstOrDefault ();
		}

		internal static PropertyInfo GetNestedProperty (this Type parentType, string propertyPath)
		{
			if (parentType == null)
				return null;
			// A null item makes the walk resolve types only, never invoking getters.
			object dataItem = null;
			return parentType.GetNestedProperty (propertyPath, ref dataItem);
		}

		/// <summary>
		/// Same walk as the ref overload, but an unreadable segment is reported through exception
		/// rather than read; an unknown segment returns null with exception left null.
		/// </summary>
		internal static PropertyInfo GetNestedProperty (this Type parentType, string propertyPath, out Exception exception, ref object item)
		{
			exception = null;
			var currentType = parentType;
			var list = SplitPropertyPath (propertyPath);
			var propertyInfo = (PropertyInfo)null;
			object[] array;
			for (var i = 0; i < list.Count; i++) {
				propertyInfo = GetPropertyOrIndexer (currentType, list [i], out array);
				if (propertyInfo == null) {
					item = null;
					return null;
				}

				if (!propertyInfo.CanRead) {
					exception = new InvalidOperationException (string.Format (CultureInfo.InvariantCulture, "The property named '{0}' on type '{1}' cannot be read.", new object[] { list [i], currentType.Name }));
					item = null;
					return null;
				}

				// Once a getter returns null, later segments are still resolved by type but no
				// longer evaluated, so item ends as null.
				if (item != null)
					item = propertyInfo.GetValue (item, array);
				// Unwrapping Nullable lets a path continue through an int? property into the
				// members of int.
				currentType = propertyInfo.PropertyType.GetNonNullableType ();
			}

			return propertyInfo;
		}

		/// <summary>
		/// On success item holds the value at the end of the path when it started non-null; any
		/// failure resets it to null.
		/// </summary>
		internal static PropertyInfo GetNestedProperty (this Type parentType, string propertyPath, ref object item)
		{
			if (parentType == null || string.IsNullOrEmpty (propertyPath)) {
				item = null;
				return null;
			}

			var currentType = parentType;
			var list = SplitPropertyPath (propertyPath);
			var propertyInfo = (PropertyInfo)null;
			object[] array;
			for (var i = 0; i < list.Count; i++) {
				propertyInfo = GetPropertyOrIndexer (currentType, list [i], out array);
				if (propertyInfo == null) {
					item = null;
					return null;
				}

				if (item != null)
					item = propertyInfo.GetValue (item, array);
				currentType = propertyInfo.PropertyType.GetNonNullableType ();
			}

			return propertyInfo;
		}

		/// <summary>
		/// An empty path resolves to the parent type itself; an unresolvable path gives null, while
		/// a resolved Nullable property type is returned without unwrapping.
		/// </summary>
		internal static Type GetNestedPropertyType (this Type parentType, string propertyPath)
		{
			if (parentType == null || string.IsNullOrEmpty (propertyPath))
				return parentType;
			var propertyInfo = parentType.GetNestedProperty (propertyPath);
			if (propertyInfo != null)
				return propertyInfo.PropertyType;

			return null;
		}

		internal static Type GetNonNullableType (this Type type)
		{
			return type.IsNullableType () ? type.GetGenericArguments () [0] : type;
		}

		/// <summary>
		/// Kinds are 0 for non-numeric, 1 for char, floating point and decimal, 2 for signed
		/// integers, 3 for unsigned integers. The enum test must come first because GetTypeCode
		/// reports an enum's underlying integer code.
		/// </summary>
		internal static int GetNumericTypeKind (this Type type)
		{
			var nonNullableType = type.GetNonNullableType ();
			if (nonNullableType.IsEnum)
				return 0;
			switch (Type.GetTypeCode (nonNullableType)) {
				case TypeCode.Char:
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
					return 1;
				case TypeCode.SByte:
				case TypeCode.Int16:
				case TypeCode.Int32:
				case TypeCode.Int64:
					return 2;
				case TypeCode.Byte:
				case TypeCode.UInt16:
				case TypeCode.UInt32:
				case TypeCode.UInt64:
					return 3;
				default:
					return 0;
			}
		}

		/// <summary>
		/// A segment such as "[0]" selects an indexer and hands the text between the brackets to
		/// FindIndexerInMembers, which also fills index; other segments are plain public properties
		/// with index left null.
		/// </summary>
		internal static PropertyInfo GetPropertyOrIndexer (this Type type, string propertyPath, out object[] index)
		{
			var text = (string)null;
			index = null;
			if (!string.IsNullOrEmpty (propertyPath) && propertyPath [0] == '[') {
				// "[" alone or "[abc" without a closing bracket fails here instead of reaching
				// Substring.
				if (propertyPath.Length < 2 || propertyPath [propertyPath.Length - 1] != ']')
					return null;
				PropertyInfo result = null;
				text = propertyPath.Substring (1, propertyPath.Length - 2);
				result = FindIndexerInMembers (type.GetDefaultMembers (), text, out index);
				if (result != null)
					return result;
				// Types that expose no suitable default member of their own, such as arrays, fall
				// back to the IList indexer.
				if (typeof (IList).IsAssignableFrom (type))
					result = FindIndexerInMembers (typeof (IList).GetDefaultMembers (), text, out index);
				return result;
			}

			return type.GetProperty (propertyPath);
		}

		internal static string GetTypeName (this Type type)
		{
			var type2 = type.GetNonNullableType ();
			// Nullable types get a trailing question mark, so int? gives "Int32?".
			return type2 == type ? type2.Name : type2.GetTypeName () + "?";
		}

		public static bool IsClass (this Type type)
		{
			// The type.IsClass here is the reflection property, not this extension; strings are
			// excluded.
			return type.IsClass && type != typeof (string);
		}

		public static bool IsCollection (this Type type)
		{
			// Because of the final IEnumerable<T> check, any type implementing IEnumerable<T>,
			// string included, counts as a collection.
			if (type.IsGenericType && typeof (IList).IsAssignableFrom (type.GetGenericTypeDefinition ()) || type.GetInterfaces ().Any (x => x.IsGenericType && x.GetGenericTypeDefinition () == typeof (IList<>)) || type.IsGenericType && typeof (IEnumerable).IsAssignableFrom (type.GetGenericTypeDefinition ()))
				return true;
			return type.GetInterfaces ().Any (x => x.IsGenericType && x.GetGenericTypeDefinition () == typeof (IEnumerable<>));
		}

		/// <summary>
		/// Decides whether a value of source could be used as target by widening. Reference targets
		/// fall back to IsAssignableFrom.
		/// </summary>
		internal static bool IsCompatibleWith (this Type source, Type target)
		{
			if (source == target)
				return true;
			if (!target.IsValueType)
				return target.IsAssignableFrom (source);
			var nonNullableType = source.GetNonNullableType ();
			var nonNullableType2 = target.GetNonNullableType ();
			// A nullable source can only go to a nullable target, so int? to long is false while
			// int? to long? is checked on int and long.
			if (nonNullableType != source) {
				if (nonNullableType2 == target)
					return false;
			}

			// Enums map to Object so they land in the default case and must match exactly after
			// Nullable unwrapping.
			var typeCode = nonNullableType.IsEnum ? TypeCode.Object : Type.GetTypeCode (nonNullableType);
			var typeCode2 = nonNullableType2.IsEnum ? TypeCode.Object : Type.GetTypeCode (nonNullableType2);
			switch (typeCode) {
				case TypeCode.SByte:
					switch (typeCode2) {
						case TypeCode.SByte:
						case TypeCode.Int16:
						case TypeCode.Int32:
						case TypeCode.Int64:
						case TypeCode.Single:
						case TypeCode.Double:
						case TypeCode.Decimal:
							break;
						default:
							return false;
					}
					break;
				case TypeCode.Byte:
					// These range checks rely on TypeCode's declared order Byte, Int16, UInt16,
					// Int32, UInt32, Int64, UInt64, Single, Double, Decimal; e.g. UInt16 to Int64
					// lies inside UInt16..Decimal and passes.
					if (typeCode2 < TypeCode.Byte || typeCode2 > TypeCode.Decimal)
						return false;
					break;
				case TypeCode.Int16:
					switch (typeCode2) {
						case TypeCode.Int16:
						case TypeCode.Int32:
						case TypeCode.Int64:
						case TypeCode.Single:
						case TypeCode.Double:
						case TypeCode.Decimal:
							break;
						default:
							return false;
					}
					break;
				case TypeCode.UInt16:
					if (typeCode2 < TypeCode.UInt16 || typeCode2 > TypeCode.Decimal)
						return false;
					break;
				case TypeCode.Int32:
					switch (typeCode2) {
						case TypeCode.Int32:
						case TypeCode.Int64:
						case TypeCode.Single:
						case TypeCode.Double:
						case TypeCode.Decimal:
							break;
						default:
							return false;
					}
					break;
				case TypeCode.UInt32:
					if (typeCode2 < TypeCode.UInt32 || typeCode2 > TypeCode.Decimal)
						return false;
					break;
				case TypeCode.Int64:
					if (typeCode2 != TypeCode.Int64 && (typeCode2 < TypeCode.Single || typeCode2 > TypeCode.Decimal))
						return false;
					break;
				case TypeCode.UInt64:
					if (typeCode2 < TypeCode.UInt64 || typeCode2 > TypeCode.Decimal)
						return false;
					break;
				case TypeCode.Single:
					// Single widens only to Single or Double, never to Decimal.
					if (typeCode2 < TypeCode.Single || typeCode2 > TypeCode.Double)
						return false;
					break;
				default:
					if (nonNullableType != nonNullableType2)
						return false;
					break;
			}

			return true;
		}

		internal static bool IsEnumType (this Type type)
		{
			var nonNullableType = type.GetNonNullableType ();
			return nonNullableType.IsEnum;
		}

		public static bool IsEnumerable (this Type type)
		{
			if (type.IsGenericType && typeof (IEnumerable).IsAssignableFrom (type.GetGenericTypeDefinition ()))
				return true;
			return type.GetInterfaces ().Any (x => x.IsGenericType && x.GetGenericTypeDefinition () == typeof (IEnumerable<>));
		}

		internal static bool IsEnumerableType (this Type enumerableType)
		{
			return enumerableType.FindGenericType (typeof (IEnumerable<>)) != null;
		}

		/// <summary>
		/// True for something like DayOfWeek? but false for DayOfWeek itself.
		/// </summary>
		internal static bool IsNullableEnum (this Type type)
		{
			if (type.IsNullableType () && type.GetGenericArguments ().Length == 1)
				return type.GetGenericArguments () [0].IsEnum;

			return false;
		}

		internal static bool IsNullableType (this Type type)
		{
			if (type != null && type.IsGenericType)
				return type.GetGenericTypeDefinition () == typeof (Nullable<>);

			return false;
		}

		public static bool IsNumeric (this Type type)
		{
			// Recognizes the listed integer and floating types and their nullable forms only;
			// unlike IsNumericType, char gives false here.
			if (type != typeof (byte) && type != typeof (Nullable<byte>) && type != typeof (sbyte) && type != typeof (Nullable<sbyte>) && type != typeof (ushort) && type != typeof (Nullable<ushort>) && type != typeof (short) && type != typeof (Nullable<short>) && type != typeof (uint) && type != typeof (Nullable<uint>) && type != typeof (int) && type != typeof (Nullable<int>) && type != typeof (ulong) && type != typeof (Nullable<ulong>) && type != typeof (long) && type != typeof (Nullable<long>) && type != typeof (decimal) && type != typeof (Nullable<decimal>) && type != typeof (float) && type != typeof (Nullable<float>) && type != typeof (double))
				return type == typeof (Nullable<double>);
			return true;
		}

		internal static bool IsNumericType (this Type type)
		{
			// Enums give false despite their integral underlying type, while char gives true.
			return type.GetNumericTypeKind () != 0;
		}

		/// <summary>
		/// Lazy sequence from the type up to and including object; interfaces stop after themselves
		/// since their BaseType is null.
		/// </summary>
		internal static IEnumerable<Type> SelfAndBaseClasses (this Type type)
		{
			while (type != null) {
				yield return type;
				type = type.BaseType;
			}
		}

		internal static IEnumerable<Type> SelfAndBaseTypes (this Type type)
		{
			// Interfaces do not reach inherited interfaces through BaseType, so their hierarchy is
			// collected eagerly instead.
			if (type.IsInterface) {
				var types = new List<Type> ();
				AddInterface (types, type);
				return types;
			}

			return SelfAndBaseClasses (type);
		}
	}
}
