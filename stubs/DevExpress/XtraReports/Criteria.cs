// Part of the DevExpress.XtraReports stand-in (not served): the report's data scope (member paths such as
// "CalculationResult.DCR_Split" over the bound object and the current item of each detail report) and the
// criteria texts of formatting rules: [path], numbers, 'text', true/false/null, = == != <> < <= > >=,
// ! not, && and, || or, parentheses, Trim(x), IsNull(x), and ".count" after a list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    internal sealed class DataScope
    {
        private readonly object root;
        private readonly DataScope outer;
        private readonly string member;
        private readonly object item;

        public DataScope(object root) : this(root, null, null, null) { }

        private DataScope(object root, DataScope outer, string member, object item)
        {
            this.root = root;
            this.outer = outer;
            this.member = member;
            this.item = item;
        }

        /// <summary>A scope in which the member path stands for one item of its list.</summary>
        public DataScope With(string memberPath, object current) => new DataScope(root, this, memberPath, current);

        /// <summary>The items of a list reached by a member path; a single value counts as one item.</summary>
        public IList<object> List(string path)
        {
            var items = new List<object>();
            object value = Resolve(path);
            if (value is IEnumerable sequence && !(value is string))
            {
                foreach (object entry in sequence)
                    items.Add(entry);
            }
            else if (value != null)
            {
                items.Add(value);
            }
            return items;
        }

        /// <summary>The value a member path reaches; null where a member is missing or a step is null.</summary>
        public object Resolve(string path)
        {
            if (string.IsNullOrEmpty(path))
                return item ?? root;
            for (DataScope scope = this; scope != null && scope.member != null; scope = scope.outer)
            {
                if (path == scope.member)
                    return scope.item;
                if (path.StartsWith(scope.member + ".", StringComparison.Ordinal))
                    return Walk(scope.item, path.Substring(scope.member.Length + 1).Split('.'));
            }
            string[] steps = path.Split('.');
            if (item != null && FindMember(root?.GetType(), steps[0]) == null)
                return Walk(item, steps);
            return Walk(root, steps);
        }

        private static object Walk(object value, string[] steps)
        {
            foreach (string step in steps)
            {
                if (value == null)
                    return null;
                if (value is IEnumerable sequence && !(value is string) && FindMember(value.GetType(), step) == null)
                {
                    IEnumerator first = sequence.GetEnumerator();
                    value = first.MoveNext() ? first.Current : null;
                    if (value == null)
                        return null;
                }
                MemberInfo info = FindMember(value.GetType(), step);
                if (info == null)
                    return null;
                value = info is PropertyInfo property ? property.GetValue(value, null) : ((FieldInfo)info).GetValue(value);
            }
            return value;
        }

        private static MemberInfo FindMember(Type type, string name)
        {
            if (type == null)
                return null;
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            foreach (BindingFlags extra in new[] { BindingFlags.Default, BindingFlags.IgnoreCase })
            {
                PropertyInfo property = null;
                foreach (PropertyInfo candidate in type.GetProperties(flags | extra))
                    if (candidate.GetIndexParameters().Length == 0 && string.Equals(candidate.Name, name,
                        extra == BindingFlags.Default ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
                    {
                        property = candidate;
                        break;
                    }
                if (property != null)
                    return property;
                FieldInfo field = type.GetField(name, flags | extra);
                if (field != null)
                    return field;
            }
            return null;
        }
    }

    /// <summary>Evaluates a formatting rule's condition over a data scope.</summary>
    internal sealed class Criteria
    {
        private readonly List<string> tokens;
        private readonly DataScope scope;
        private int position;

        private Criteria(string text, DataScope scope)
        {
            tokens = Tokenize(text);
            this.scope = scope;
        }

        public static bool IsTrue(string condition, DataScope scope)
        {
            if (string.IsNullOrWhiteSpace(condition))
                return false;
            var criteria = new Criteria(condition, scope);
            object value = criteria.Or();
            if (criteria.position != criteria.tokens.Count)
                throw new FormatException($"Unexpected '{criteria.tokens[criteria.position]}' in condition '{condition}'.");
            return Truth(value);
        }

        private string Peek => position < tokens.Count ? tokens[position] : null;

        private bool Accept(params string[] options)
        {
            string token = Peek;
            foreach (string option in options)
                if (token != null && string.Equals(token, option, StringComparison.OrdinalIgnoreCase))
                {
                    position++;
                    return true;
                }
            return false;
        }

        private void Expect(string token)
        {
            if (!Accept(token))
                throw new FormatException($"Expected '{token}' but found '{Peek}'.");
        }

        private object Or()
        {
            object left = And();
            while (Accept("||", "or"))
            {
                object right = And();
                left = Truth(left) || Truth(right);
            }
            return left;
        }

        private object And()
        {
            object left = Not();
            while (Accept("&&", "and"))
            {
                object right = Not();
                left = Truth(left) && Truth(right);
            }
            return left;
        }

        private object Not()
        {
            if (Accept("!", "not"))
                return !Truth(Not());
            return Comparison();
        }

        private object Comparison()
        {
            object left = Primary();
            string op = Peek;
            switch (op)
            {
                case "=":
                case "==":
                    position++;
                    return AreEqual(left, Primary());
                case "!=":
                case "<>":
                    position++;
                    return !AreEqual(left, Primary());
                case "<":
                case "<=":
                case ">":
                case ">=":
                    position++;
                    object right = Primary();
                    if (left == null || right == null)
                        return false;
                    int order = Order(left, right);
                    return op == "<" ? order < 0 : op == "<=" ? order <= 0 : op == ">" ? order > 0 : order >= 0;
                default:
                    // A leftover token such as In, Between or Like, which the DevExpress criteria
                    // language accepts as an operator, is not consumed here, so the parse ends in
                    // a FormatException at it.
                    return left;
            }
        }

        private object Primary()
        {
            string token = Peek;
            if (token == null)
                throw new FormatException("The condition ends too early.");
            position++;
            object value;
            if (token == "(")
            {
                value = Or();
                Expect(")");
            }
            else if (token.StartsWith("[", StringComparison.Ordinal))
            {
                value = scope.Resolve(token.Substring(1, token.Length - 2).Trim());
            }
            else if (token.StartsWith("'", StringComparison.Ordinal))
            {
                value = token.Substring(1, token.Length - 2).Replace("''", "'");
            }
            else if (char.IsDigit(token[0]))
            {
                value = double.Parse(token, CultureInfo.InvariantCulture);
            }
            else if (string.Equals(token, "true", StringComparison.OrdinalIgnoreCase))
            {
                value = true;
            }
            else if (string.Equals(token, "false", StringComparison.OrdinalIgnoreCase))
            {
                value = false;
            }
            else if (string.Equals(token, "null", StringComparison.OrdinalIgnoreCase))
            {
                value = null;
            }
            else
            {
                value = Function(token);
            }
            while (Accept(".count"))
                value = Count(value);
            return value;
        }

        private object Function(string name)
        {
            Expect("(");
            var arguments = new List<object>();
            if (!Accept(")"))
            {
                do
                    arguments.Add(Or());
                while (Accept(","));
                Expect(")");
            }
            switch (name.ToLowerInvariant())
            {
                case "trim":
                    return arguments[0]?.ToString().Trim();
                case "isnull":
                    return arguments.Count == 1 ? arguments[0] == null : arguments[0] ?? arguments[1];
                default:
                    // Only Trim and IsNull are known in this stub, and any other name throws,
                    // while the DevExpress criteria language also offers functions such as Iif,
                    // Len and Upper.
                    throw new FormatException($"Unknown function '{name}' in a condition.");
            }
        }

        private static int Count(object value)
        {
            if (value == null)
                return 0;
            if (value is ICollection collection)
                return collection.Count;
            int count = 0;
            if (value is IEnumerable sequence && !(value is string))
                foreach (object unused in sequence)
                    count++;
            return count;
        }

        private static bool Truth(object value)
        {
            if (value is bool flag)
                return flag;
            if (value == null)
                return false;
            if (TryNumber(value, out double number))
                return number != 0;
            return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        private static bool TryNumber(object value, out double number)
        {
            number = 0;
            switch (value)
            {
                case null:
                case bool _:
                    return false;
                case Enum e:
                    number = Convert.ToDouble(e, CultureInfo.InvariantCulture);
                    return true;
                case string text:
                    return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
                case IConvertible convertible:
                    TypeCode code = convertible.GetTypeCode();
                    if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
                    {
                        number = convertible.ToDouble(CultureInfo.InvariantCulture);
                        return true;
                    }
                    return false;
                default:
                    return false;
            }
        }

        private static bool AreEqual(object left, object right)
        {
            if (left == null || right == null)
                return left == null && right == null;
            if (left is bool || right is bool)
                return Truth(left) == Truth(right);
            if (!(left is string && right is string) && TryNumber(left, out double a) && TryNumber(right, out double b))
                return a == b;
            return string.Equals(left.ToString(), right.ToString(), StringComparison.Ordinal);
        }

        private static int Order(object left, object right)
        {
            if (TryNumber(left, out double a) && TryNumber(right, out double b))
                return a.CompareTo(b);
            return string.CompareOrdinal(left.ToString(), right.ToString());
        }

        private static List<string> Tokenize(string text)
        {
            var result = new List<string>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '[')
                {
                    int end = text.IndexOf(']', i);
                    if (end < 0)
                        throw new FormatException($"Unclosed '[' in condition '{text}'.");
                    result.Add(text.Substring(i, end - i + 1));
                    i = end + 1;
                }
                else if (c == '\'')
                {
                    var quoted = new StringBuilder("'");
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == '\'' && i + 1 < text.Length && text[i + 1] == '\'')
                        {
                            quoted.Append("''");
                            i += 2;
                        }
                        else if (text[i] == '\'')
                        {
                            break;
                        }
                        else
                        {
                            quoted.Append(text[i++]);
                        }
                    }
                    result.Add(quoted.Append('\'').ToString());
                    i++;
                }
                else if (char.IsDigit(c))
                {
                    int start = i;
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.'))
                        i++;
                    result.Add(text.Substring(start, i - start));
                }
                else if (c == '.' && i + 1 < text.Length && char.IsLetter(text[i + 1]))
                {
                    int start = ++i;
                    while (i < text.Length && char.IsLetterOrDigit(text[i]))
                        i++;
                    result.Add("." + text.Substring(start, i - start).ToLowerInvariant());
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int start = i;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_'))
                        i++;
                    result.Add(text.Substring(start, i - start));
                }
                else
                {
                    string two = i + 1 < text.Length ? text.Substring(i, 2) : null;
                    if (two == "==" || two == "!=" || two == "<>" || two == "<=" || two == ">=" || two == "&&" || two == "||")
                    {
                        result.Add(two);
                        i += 2;
                    }
                    else
                    {
                        // Any other character becomes a one-character token, so unary minus, the
                        // arithmetic operators + - * /, date literals in #...# and parameters such
                        // as ?p, which the DevExpress criteria language accepts, end in a
                        // FormatException here.
                        result.Add(c.ToString());
                        i++;
                    }
                }
            }
            return result;
        }
    }
}
