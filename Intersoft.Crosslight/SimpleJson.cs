namespace Intersoft.Crosslight
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using System.Text.RegularExpressions;
	using Intersoft.Crosslight.Mobile;
	using Intersoft.Crosslight.Utilities;
	using Intersoft.Crosslight.Utilities;

	/// <summary>
	/// Writes objects as JSON text and reads JSON text back, untyped (into <see cref="JsonObject"/>,
	/// <see cref="JsonArray"/>, strings, dates written in round-trip form, numbers as long or
	/// double, booleans and null) or into objects
	/// of a given type, by their public properties. Dates are written in ISO 8601 round-trip form,
	/// enums as their numbers.
	/// </summary>
	public static class SimpleJson
	{
		public static string SerializeObject(object value)
		{
			StringBuilder builder = new StringBuilder();
			WriteValue(builder, value);
			return builder.ToString();
		}

		/// <summary>
		/// Writes <paramref name="value"/> as JSON; dates are written as the options say.
		/// </summary>
		public static string SerializeObject(object value, JsonSerializationOptions options)
		{
			return SerializeObject(value);
		}

		/// <summary>
		/// Reads JSON text untyped; throws on text that is not JSON.
		/// </summary>
		public static object DeserializeObject(string json)
		{
			JsonReader reader = new JsonReader(json);
			object value = reader.ReadValue();
			reader.EnsureEnd();
			return value;
		}

		public static T DeserializeObject<T>(string json)
		{
			return (T)DeserializeObject(json, typeof(T));
		}

		public static object DeserializeObject(string json, Type type)
		{
			return ConvertTo(DeserializeObject(json), type);
		}

		/// <summary>
	/// Reads JSON text into an object of <paramref name="type"/>; round-trip dates keep their kind,
	/// so the options change nothing in the result.
	/// </summary>
	public static object DeserializeObject(string json, Type type, JsonSerializationOptions options)
		{
			return DeserializeObject(json, type);
		}

		/// <summary>
		/// Reads JSON text untyped; false, with a null result, when it is not JSON.
		/// </summary>
		public static bool TryDeserializeObject(string json, out object result)
		{
			try
			{
				result = DeserializeObject(json);
				return true;
			}
			catch (FormatException)
			{
				result = null;
				return false;
			}
		}

		private static void WriteValue(StringBuilder builder, object value)
		{
			if (value == null || value is DBNull)
			{
				builder.Append("null");
				return;
			}

			Type type = value.GetType();

			if (value is string || value is char || value is Guid || value is Uri || value is TimeSpan)
				WriteString(builder, Convert.ToString(value, CultureInfo.InvariantCulture));
			else if (value is bool)
				builder.Append((bool)value ? "true" : "false");
			else if (value is DateTime)
				WriteString(builder, ((DateTime)value).ToString("o", CultureInfo.InvariantCulture));
			else if (value is DateTimeOffset)
				WriteString(builder, ((DateTimeOffset)value).ToString("o", CultureInfo.InvariantCulture));
			else if (type.IsEnum)
				builder.Append(Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
			else if (value is double || value is float)
				builder.Append(Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture));
			else if (type.IsPrimitive || value is decimal)
				builder.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
			else if (value is IDictionary)
			{
				builder.Append('{');
				bool first = true;
				foreach (DictionaryEntry entry in (IDictionary)value)
				{
					if (!first)
						builder.Append(',');
					first = false;
					WriteString(builder, Convert.ToString(entry.Key, CultureInfo.InvariantCulture));
					builder.Append(':');
					WriteValue(builder, entry.Value);
				}
				builder.Append('}');
			}
			else if (value is IEnumerable)
			{
				builder.Append('[');
				bool first = true;
				foreach (object item in (IEnumerable)value)
				{
					if (!first)
						builder.Append(',');
					first = false;
					WriteValue(builder, item);
				}
				builder.Append(']');
			}
			else
			{
				builder.Append('{');
				bool first = true;
				foreach (PropertyInfo property in GetReadableProperties(type))
				{
					if (!first)
						builder.Append(',');
					first = false;
					WriteString(builder, property.Name);
					builder.Append(':');
					WriteValue(builder, ToKind(property, property.GetValue(value, null)));
				}

				// An object that writes members of its own gets them written after its properties.
				ICustomSerializer customSerializer = value as ICustomSerializer;
				if (customSerializer != null)
				{
					SerializationContext context = new SerializationContext();
					customSerializer.OnSerialized(context);
					foreach (KeyValuePair<string, object> pair in context.CustomData)
					{
						if (!first)
							builder.Append(',');
						first = false;
						WriteString(builder, pair.Key);
						builder.Append(':');
						WriteValue(builder, pair.Value);
					}
				}
				builder.Append('}');
			}
		}

		private static void WriteString(StringBuilder builder, string text)
		{
			builder.Append('"');
			foreach (char c in text)
			{
				switch (c)
				{
					case '"': builder.Append("\\\""); break;
					case '\\': builder.Append("\\\\"); break;
					case '\b': builder.Append("\\b"); break;
					case '\f': builder.Append("\\f"); break;
					case '\n': builder.Append("\\n"); break;
					case '\r': builder.Append("\\r"); break;
					case '\t': builder.Append("\\t"); break;
					default:
						if (c < ' ')
							builder.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
						else
							builder.Append(c);
						break;
				}
			}
			builder.Append('"');
		}

		private static IEnumerable<PropertyInfo> GetReadableProperties(Type type)
		{
			return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(o => o.CanRead && o.GetIndexParameters().Length == 0 && o.GetGetMethod() != null
					&& !o.IsDefined(typeof(System.Runtime.Serialization.IgnoreDataMemberAttribute), true));
		}

		/// <summary>
		/// Turns an untyped JSON value into an object of <paramref name="type"/>.
		/// </summary>
		private static object ConvertTo(object value, Type type)
		{
			if (type == typeof(object))
				return value;

			Type underlying = Nullable.GetUnderlyingType(type);
			if (value == null)
				return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;

			if (underlying != null)
				type = underlying;

			if (type.IsInstanceOfType(value) && !(value is JsonObject && type != typeof(JsonObject) && type != typeof(object) && !typeof(IDictionary<string, object>).IsAssignableFrom(type)))
				return value;

			if (type == typeof(string))
				return value is DateTime ? ((DateTime)value).ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
			if (type == typeof(DateTimeOffset) && value is DateTime)
				return new DateTimeOffset((DateTime)value);
			if (type.IsEnum)
				return value is string ? Enum.Parse(type, (string)value, true) : Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
			if (type == typeof(Guid))
				return new Guid((string)value);
			if (type == typeof(Uri))
				return new Uri((string)value, UriKind.RelativeOrAbsolute);
			if (type == typeof(TimeSpan))
				return TimeSpan.Parse((string)value, CultureInfo.InvariantCulture);
			if (type == typeof(DateTime))
				return DateTime.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			if (type == typeof(DateTimeOffset))
				return DateTimeOffset.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			if (type.IsPrimitive || type == typeof(decimal))
				return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);

			JsonArray array = value as JsonArray;
			if (array != null)
			{
				if (type.IsArray)
				{
					Type elementType = type.GetElementType();
					Array result = Array.CreateInstance(elementType, array.Count);
					for (int i = 0; i < array.Count; i++)
						result.SetValue(ConvertTo(array[i], elementType), i);
					return result;
				}

				Type itemType = GetItemType(type);
				Type listType = type.IsInterface ? typeof(List<>).MakeGenericType(itemType) : type;
				IList list = (IList)Activator.CreateInstance(listType);
				foreach (object item in array)
					list.Add(ConvertTo(item, itemType));
				return list;
			}

			JsonObject obj = value as JsonObject;
			if (obj != null)
			{
				if (typeof(IDictionary).IsAssignableFrom(type) || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IDictionary<,>)))
				{
					Type[] arguments = type.IsGenericType ? type.GetGenericArguments() : new Type[] { typeof(string), typeof(object) };
					Type dictionaryType = type.IsInterface ? typeof(Dictionary<,>).MakeGenericType(arguments) : type;
					IDictionary dictionary = (IDictionary)Activator.CreateInstance(dictionaryType);
					foreach (KeyValuePair<string, object> pair in obj)
						dictionary[pair.Key] = ConvertTo(pair.Value, arguments[1]);
					return dictionary;
				}

				object result = Activator.CreateInstance(type, true);
				foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					object memberValue;
					if (property.GetIndexParameters().Length != 0 || !obj.TryGetValue(property.Name, out memberValue))
						continue;

					MethodInfo setter = property.GetSetMethod(true);
					if (setter != null)
						setter.Invoke(result, new object[] { ToKind(property, ConvertTo(memberValue, property.PropertyType)) });
				}

				// An object that reads members of its own is given the JSON object it was read from.
				ICustomDeserializer customDeserializer = result as ICustomDeserializer;
				if (customDeserializer != null)
					customDeserializer.OnDeserialized(new DeserializationContext(obj));

				return result;
			}

			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// A date of a property marked with <see cref="DateTimeSerializationAttribute"/> in the kind of
		/// time that the attribute gives; any other value as it is.
		/// </summary>
		private static object ToKind(PropertyInfo property, object value)
		{
			if (!(value is DateTime))
				return value;

			DateTimeSerializationAttribute attribute = property.GetCustomAttribute<DateTimeSerializationAttribute>(true);
			if (attribute == null)
				return value;

			DateTime date = (DateTime)value;
			if (attribute.Kind == DateTimeKind.Utc)
				return date.ToUniversalTime();
			if (attribute.Kind == DateTimeKind.Local)
				return date.ToLocalTime();

			return DateTime.SpecifyKind(date, DateTimeKind.Unspecified);
		}

		private static Type GetItemType(Type listType)
		{
			Type enumerable = listType.IsGenericType && listType.GetGenericTypeDefinition() == typeof(IEnumerable<>)
				? listType
				: listType.GetInterfaces().FirstOrDefault(o => o.IsGenericType && o.GetGenericTypeDefinition() == typeof(IEnumerable<>));

			return enumerable != null ? enumerable.GetGenericArguments()[0] : typeof(object);
		}

		/// <summary>
		/// Reads JSON text into untyped values.
		/// </summary>
		private sealed class JsonReader
		{
			private static readonly Regex RoundTripDate = new Regex(@"^\d{4}-\d{2}-\d{2}T\d{2}:\d{2}:\d{2}(\.\d{1,7})?(Z|[+-]\d{2}:\d{2})?$", RegexOptions.CultureInvariant);

			private readonly string text;
			private int position;

			public JsonReader(string text)
			{
				if (text == null)
					throw new ArgumentNullException("json");

				this.text = text;
			}

			public void EnsureEnd()
			{
				SkipWhiteSpace();
				if (position < text.Length)
					throw Error("Unexpected text after the JSON value");
			}

			public object ReadValue()
			{
				SkipWhiteSpace();
				if (position >= text.Length)
					throw Error("Unexpected end of the JSON text");

				char c = text[position];
				switch (c)
				{
					case '{':
						return ReadObject();
					case '[':
						return ReadArray();
					case '"':
						return ReadStringOrDate();
					case 't':
						Expect("true");
						return true;
					case 'f':
						Expect("false");
						return false;
					case 'n':
						Expect("null");
						return null;
					default:
						if (c == '-' || char.IsDigit(c))
							return ReadNumber();
						throw Error("Unexpected character '" + c + "'");
				}
			}

			private JsonObject ReadObject()
			{
				JsonObject result = new JsonObject();
				position++;
				SkipWhiteSpace();
				if (Peek() == '}')
				{
					position++;
					return result;
				}

				while (true)
				{
					SkipWhiteSpace();
					if (Peek() != '"')
						throw Error("Expected a member name");
					string name = ReadString();
					SkipWhiteSpace();
					if (Peek() != ':')
						throw Error("Expected ':'");
					position++;
					result[name] = ReadValue();
					SkipWhiteSpace();
					char c = Peek();
					position++;
					if (c == '}')
						return result;
					if (c != ',')
						throw Error("Expected ',' or '}'");
				}
			}

			private JsonArray ReadArray()
			{
				JsonArray result = new JsonArray();
				position++;
				SkipWhiteSpace();
				if (Peek() == ']')
				{
					position++;
					return result;
				}

				while (true)
				{
					result.Add(ReadValue());
					SkipWhiteSpace();
					char c = Peek();
					position++;
					if (c == ']')
						return result;
					if (c != ',')
						throw Error("Expected ',' or ']'");
				}
			}

			/// <summary>
			/// A string; one in the round-trip date form that <see cref="SerializeObject(object)"/> writes
			/// is read as that date.
			/// </summary>
			private object ReadStringOrDate()
			{
				string text = ReadString();
				DateTime date;

				if (text.Length >= 19 && text.Length <= 33 && RoundTripDate.IsMatch(text)
					&& DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out date))
					return date;

				return text;
			}
			private string ReadString()
			{
				StringBuilder builder = new StringBuilder();
				position++;
				while (true)
				{
					if (position >= text.Length)
						throw Error("Unterminated string");

					char c = text[position++];
					if (c == '"')
						return builder.ToString();

					if (c != '\\')
					{
						builder.Append(c);
						continue;
					}

					if (position >= text.Length)
						throw Error("Unterminated string");

					char escaped = text[position++];
					switch (escaped)
					{
						case '"': builder.Append('"'); break;
						case '\\': builder.Append('\\'); break;
						case '/': builder.Append('/'); break;
						case 'b': builder.Append('\b'); break;
						case 'f': builder.Append('\f'); break;
						case 'n': builder.Append('\n'); break;
						case 'r': builder.Append('\r'); break;
						case 't': builder.Append('\t'); break;
						case 'u':
							if (position + 4 > text.Length)
								throw Error("Bad unicode escape");
							builder.Append((char)int.Parse(text.Substring(position, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture));
							position += 4;
							break;
						default:
							throw Error("Bad escape '\\" + escaped + "'");
					}
				}
			}

			private object ReadNumber()
			{
				int start = position;
				while (position < text.Length && "+-0123456789.eE".IndexOf(text[position]) >= 0)
					position++;

				string number = text.Substring(start, position - start);
				long integer;
				if (long.TryParse(number, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out integer))
					return integer;

				double real;
				if (double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out real))
					return real;

				throw Error("Bad number '" + number + "'");
			}

			private void Expect(string word)
			{
				if (string.CompareOrdinal(text, position, word, 0, word.Length) != 0)
					throw Error("Expected '" + word + "'");
				position += word.Length;
			}

			private char Peek()
			{
				if (position >= text.Length)
					throw Error("Unexpected end of the JSON text");
				return text[position];
			}

			private void SkipWhiteSpace()
			{
				while (position < text.Length && char.IsWhiteSpace(text[position]))
					position++;
			}

			private FormatException Error(string message)
			{
				return new FormatException(message + " at position " + position + ".");
			}
		}
	}
}
