using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    /// <summary>
    /// The part of the type extensions that reads property paths ("Customer.Orders[0].Total").
    /// </summary>
    public static partial class TypeExtensions
    {
        /// <summary>
        /// Splits a property path into its segments: member names, and indexers written as "[...]" (for example "A.B[0].C" gives A, B, [0], C).
        /// </summary>
        internal static IList<string> SplitPropertyPath(string propertyPath)
        {
            List<string> segments = new List<string>();
            if (string.IsNullOrEmpty(propertyPath))
                return segments;

            StringBuilder current = new StringBuilder();
            for (int i = 0; i < propertyPath.Length; i++)
            {
                char c = propertyPath[i];
                if (c == '.')
                {
                    if (current.Length > 0)
                        segments.Add(current.ToString());

                    current.Clear();
                }
                else if (c == '[')
                {
                    if (current.Length > 0)
                        segments.Add(current.ToString());

                    int end = propertyPath.IndexOf(']', i);
                    if (end < 0)
                    {
                        segments.Add(propertyPath.Substring(i));
                        return segments;
                    }

                    segments.Add(propertyPath.Substring(i, end - i + 1));
                    current.Clear();
                    i = end;
                }
                else
                {
                    current.Append(c);
                }
            }

            if (current.Length > 0)
                segments.Add(current.ToString());

            return segments;
        }

        /// <summary>
        /// Returns the one-argument indexer among the members whose argument the text can be converted to, with the converted argument.
        /// </summary>
        internal static PropertyInfo FindIndexerInMembers(MemberInfo[] members, string text, out object[] index)
        {
            index = null;
            foreach (PropertyInfo property in members.OfType<PropertyInfo>())
            {
                ParameterInfo[] parameters = property.GetIndexParameters();
                if (parameters.Length != 1)
                    continue;

                Type parameterType = parameters[0].ParameterType;
                try
                {
                    object argument = parameterType == typeof(string)
                        ? text.Trim('"', '\'')
                        : Convert.ChangeType(text, parameterType, CultureInfo.InvariantCulture);

                    index = new[] { argument };
                    return property;
                }
                catch (FormatException)
                {
                }
                catch (InvalidCastException)
                {
                }
                catch (OverflowException)
                {
                }
            }

            return null;
        }
    }
}
