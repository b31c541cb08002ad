// Stand-in for the remote service: reads the $filter expressions that the app's query descriptors write.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace RemoteService
{
    /// <summary>
    /// Turns a $filter expression into a test of a record. It reads what the query descriptors
    /// write: comparisons (eq, ne, lt, le, gt, ge) of a property with a literal ('text', numbers,
    /// true/false, null, guid'..', datetime'..'), "not (..)", "and"/"or", parentheses, and
    /// startswith/endswith (followed by "eq true"). Property paths use "/".
    /// </summary>
    public class ODataFilter
    {
        private readonly List<string> _tokens;
        private int _position;

        private ODataFilter(string text)
        {
            _tokens = Tokenize(text);
        }

        public static Func<JsonObject, bool> Parse(string text)
        {
            var parser = new ODataFilter(text);
            Func<JsonObject, object> expression = parser.ParseOr();

            if (parser._position < parser._tokens.Count)
                throw new FormatException("Unexpected '" + parser._tokens[parser._position] + "' in $filter.");

            return record => expression(record) as bool? == true;
        }

        private string Peek()
        {
            return _position < _tokens.Count ? _tokens[_position] : null;
        }

        private bool Accept(string token)
        {
            if (string.Equals(Peek(), token, StringComparison.OrdinalIgnoreCase))
            {
                _position++;
                return true;
            }

            return false;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
                throw new FormatException("Expected '" + token + "' in $filter.");
        }

        private Func<JsonObject, object> ParseOr()
        {
            var left = ParseAnd();
            while (Accept("or"))
            {
                var l = left;
                var r = ParseAnd();
                left = o => (l(o) as bool? == true) || (r(o) as bool? == true);
            }

            return left;
        }

        private Func<JsonObject, object> ParseAnd()
        {
            var left = ParseUnary();
            while (Accept("and"))
            {
                var l = left;
                var r = ParseUnary();
                left = o => (l(o) as bool? == true) && (r(o) as bool? == true);
            }

            return left;
        }

        private Func<JsonObject, object> ParseUnary()
        {
            if (Accept("not"))
            {
                var operand = ParseUnary();
                return o => !(operand(o) as bool? == true);
            }

            return ParseComparison();
        }

        private Func<JsonObject, object> ParseComparison()
        {
            var left = ParseOperand();
            string op = Peek() != null ? Peek().ToLowerInvariant() : null;

            switch (op)
            {
                case "eq":
                case "ne":
                case "lt":
                case "le":
                case "gt":
                case "ge":
                    _position++;
                    var right = ParseOperand();
                    return o => Test(op, left(o), right(o));
                default:
                    return left;
            }
        }

        private Func<JsonObject, object> ParseOperand()
        {
            string token = Peek();
            if (token == null)
                throw new FormatException("The $filter ends too early.");

            if (Accept("("))
            {
                var inner = ParseOr();
                Expect(")");
                return inner;
            }

            _position++;

            if (token.StartsWith("'", StringComparison.Ordinal))
            {
                string text = token.Substring(1, token.Length - 2).Replace("''", "'");
                return o => text;
            }

            int quote = token.IndexOf('\'');
            if (quote > 0)
            {
                string prefix = token.Substring(0, quote).ToLowerInvariant();
                string text = token.Substring(quote + 1, token.Length - quote - 2);

                if (prefix == "guid")
                {
                    Guid guid = Guid.Parse(text);
                    return o => guid;
                }

                if (prefix == "datetime" || prefix == "datetimeoffset")
                {
                    DateTime date = ParseDate(text);
                    return o => date;
                }

                throw new FormatException("Unknown literal " + token + " in $filter.");
            }

            switch (token.ToLowerInvariant())
            {
                case "true":
                    return o => true;
                case "false":
                    return o => false;
                case "null":
                    return o => null;
            }

            decimal number;
            if ((char.IsDigit(token[0]) || token[0] == '-') && decimal.TryParse(token.TrimEnd('m', 'M', 'd', 'D', 'f', 'F', 'L', 'l'), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return o => number;

            if (token.EndsWith("/any", StringComparison.OrdinalIgnoreCase) || token.EndsWith("/all", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Filters on related lists (any/all) are not supported: the service's records hold no lists.");

            if (Accept("("))
                return ParseFunction(token.ToLowerInvariant());

            string path = token;
            return o => GetValue(o, path);
        }

        private Func<JsonObject, object> ParseFunction(string name)
        {
            var arguments = new List<Func<JsonObject, object>>();
            if (!Accept(")"))
            {
                do
                {
                    arguments.Add(ParseOr());
                }
                while (Accept(","));
                Expect(")");
            }

            switch (name)
            {
                case "startswith":
                    return o => Text(arguments[0](o)) is string s && Text(arguments[1](o)) is string p && s.StartsWith(p, StringComparison.Ordinal);
                case "endswith":
                    return o => Text(arguments[0](o)) is string s && Text(arguments[1](o)) is string p && s.EndsWith(p, StringComparison.Ordinal);
                default:
                    throw new NotSupportedException("The $filter function " + name + " is not supported.");
            }
        }

        private static string Text(object value)
        {
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The value of a property (path "A/B") of a record: text, number, true/false or null.</summary>
        public static object GetValue(JsonObject record, string path)
        {
            JsonNode node = record;
            foreach (string part in path.Split('/'))
            {
                var obj = node as JsonObject;
                if (obj == null)
                    return null;

                JsonNode next;
                if (!obj.TryGetPropertyValue(part, out next))
                {
                    next = null;
                    foreach (var property in obj)
                    {
                        if (string.Equals(property.Key, part, StringComparison.OrdinalIgnoreCase))
                        {
                            next = property.Value;
                            break;
                        }
                    }
                }

                node = next;
            }

            var value = node as JsonValue;
            if (value == null)
                return null;

            switch (value.GetValueKind())
            {
                case JsonValueKind.String:
                    return value.GetValue<string>();
                case JsonValueKind.Number:
                    return decimal.Parse(value.ToJsonString(), NumberStyles.Float, CultureInfo.InvariantCulture);
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }

        /// <summary>Compares two values as the literal's kind says (dates, numbers, keys, true/false or text); null sorts first.</summary>
        public static int Compare(object left, object right)
        {
            if (left == null || right == null)
                return left == null ? (right == null ? 0 : -1) : 1;

            if (left is DateTime || right is DateTime)
            {
                DateTime? l = ToDate(left), r = ToDate(right);
                if (l != null && r != null)
                    return l.Value.CompareTo(r.Value);
            }

            if (left is decimal || right is decimal)
            {
                decimal l, r;
                if (decimal.TryParse(Text(left), NumberStyles.Float, CultureInfo.InvariantCulture, out l)
                    && decimal.TryParse(Text(right), NumberStyles.Float, CultureInfo.InvariantCulture, out r))
                    return l.CompareTo(r);
            }

            if (left is Guid || right is Guid || left is bool || right is bool)
                return string.Compare(Text(left), Text(right), StringComparison.OrdinalIgnoreCase);

            return string.CompareOrdinal(Text(left), Text(right));
        }

        private static bool Test(string op, object left, object right)
        {
            if (left == null || right == null)
            {
                bool same = left == null && right == null;
                return op == "eq" ? same : op == "ne" ? !same : false;
            }

            int compared = Compare(left, right);
            switch (op)
            {
                case "eq": return compared == 0;
                case "ne": return compared != 0;
                case "lt": return compared < 0;
                case "le": return compared <= 0;
                case "gt": return compared > 0;
                default: return compared >= 0;
            }
        }

        private static DateTime? ToDate(object value)
        {
            if (value is DateTime)
                return (DateTime)value;

            DateTime date;
            if (value is string && TryParseDate((string)value, out date))
                return date;

            return null;
        }

        /// <summary>Reads a date; one without a zone is taken as UTC. The result is in UTC.</summary>
        public static bool TryParseDate(string text, out DateTime date)
        {
            DateTimeOffset offset;
            if (DateTimeOffset.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out offset))
            {
                date = offset.UtcDateTime;
                return true;
            }

            date = default(DateTime);
            return false;
        }

        private static DateTime ParseDate(string text)
        {
            DateTime date;
            if (!TryParseDate(text, out date))
                throw new FormatException("The date '" + text + "' in $filter cannot be read.");

            return date;
        }

        private static List<string> Tokenize(string text)
        {
            var tokens = new List<string>();
            int i = 0;

            while (i < text.Length)
            {
                char c = text[i];

                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '(' || c == ')' || c == ',' || c == ':')
                {
                    tokens.Add(c.ToString());
                    i++;
                }
                else
                {
                    var token = new StringBuilder();
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && text[i] != '(' && text[i] != ')' && text[i] != ',' && text[i] != ':')
                    {
                        if (text[i] == '\'')
                        {
                            // A quoted text runs to its closing quote; '' stands for one quote.
                            token.Append(text[i++]);
                            while (i < text.Length)
                            {
                                if (text[i] == '\'' && i + 1 < text.Length && text[i + 1] == '\'')
                                {
                                    token.Append("''");
                                    i += 2;
                                }
                                else if (text[i] == '\'')
                                {
                                    break;
                                }
                                else
                                {
                                    token.Append(text[i++]);
                                }
                            }

                            if (i >= text.Length)
                                throw new FormatException("A quoted text in $filter is not closed.");

                            token.Append(text[i++]);
                        }
                        else
                        {
                            token.Append(text[i++]);
                        }
                    }

                    tokens.Add(token.ToString());
                }
            }

            return tokens;
        }
    }
}
