// Stand-in for the Salesforce REST API: the SOQL it answers, over the records it keeps:
//   SELECT field, ... FROM Object [WHERE condition] [ORDER BY field [ASC|DESC]] [LIMIT n]
// where a condition compares a field (=, !=, <>, <, <=, >, >=, LIKE with % and _, IN (...)) with
// a 'text' (\' and \\ escaped), a number, true, false or null, joined by AND, OR, NOT and parentheses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SalesforceServer
{
    /// <summary>
    /// Parses one SOQL query on creation. Tokenize splits the text, then a recursive descent over
    /// the shared token list and position fills Fields, ObjectName, the ordering and the limit. It
    /// also builds Where as a predicate over a record dictionary, with OR binding looser than AND,
    /// and AND looser than NOT. Comparisons go through Compare, which orders numbers as numbers and
    /// everything else as case-insensitive text, with null first.
    /// </summary>
    public class SoqlException : Exception
    {
        public SoqlException(string message) : base(message)
        {
        }
    }

    public class Soql
    {
        private readonly List<string> tokens;
        private int position;

        public List<string> Fields { get; private set; }

        public string ObjectName { get; private set; }

        public Func<IDictionary<string, object>, bool> Where { get; private set; }

        public string OrderBy { get; private set; }

        public bool Descending { get; private set; }

        public int? Limit { get; private set; }

        private Soql(string text)
        {
            tokens = Tokenize(text);
            Fields = new List<string>();
            Where = record => true;
        }

        public static Soql Parse(string text)
        {
            Soql query = new Soql(text ?? "");
            query.ParseQuery();
            return query;
        }

        private void ParseQuery()
        {
            Expect("SELECT");
            do
            {
                Fields.Add(Identifier());
            }
            while (Accept(","));
            Expect("FROM");
            ObjectName = Identifier();
            if (Accept("WHERE"))
            {
                Where = Or();
            }
            if (Accept("ORDER"))
            {
                Expect("BY");
                OrderBy = Identifier();
                // Only one ORDER BY field is read and NULLS FIRST or LAST is not taken, so a list
                // of fields or a nulls clause fails at the trailing-token check, whereas
                // Salesforce accepts both.
                Descending = Accept("DESC");
                if (!Descending)
                {
                    Accept("ASC");
                }
            }
            if (Accept("LIMIT"))
            {
                int limit;
                if (!int.TryParse(Next(), out limit))
                {
                    throw new SoqlException("LIMIT takes a number");
                }
                Limit = limit;
            }
            // OFFSET, GROUP BY and the other clauses Salesforce allows after these end here as an
            // unexpected token.
            if (position < tokens.Count)
            {
                throw new SoqlException("unexpected token: '" + tokens[position] + "'");
            }
        }

        private Func<IDictionary<string, object>, bool> Or()
        {
            Func<IDictionary<string, object>, bool> left = And();
            while (Accept("OR"))
            {
                Func<IDictionary<string, object>, bool> first = left, second = And();
                left = r => first(r) || second(r);
            }
            return left;
        }

        private Func<IDictionary<string, object>, bool> And()
        {
            Func<IDictionary<string, object>, bool> left = Not();
            while (Accept("AND"))
            {
                Func<IDictionary<string, object>, bool> first = left, second = Not();
                left = r => first(r) && second(r);
            }
            return left;
        }

        private Func<IDictionary<string, object>, bool> Not()
        {
            if (Accept("NOT"))
            {
                Func<IDictionary<string, object>, bool> inner = Not();
                return r => !inner(r);
            }
            if (Accept("("))
            {
                Func<IDictionary<string, object>, bool> inner = Or();
                Expect(")");
                return inner;
            }
            return Comparison();
        }

        private Func<IDictionary<string, object>, bool> Comparison()
        {
            string field = Identifier();
            // NOT IN, INCLUDES and EXCLUDES are not read, so they fail as an unknown operator,
            // although Salesforce accepts them.
            string op = Next().ToUpperInvariant();
            if (op == "IN")
            {
                Expect("(");
                List<object> values = new List<object>();
                do
                {
                    values.Add(Literal());
                }
                while (Accept(","));
                Expect(")");
                return r => values.Any(v => Compare(Value(r, field), v) == 0);
            }
            object literal = Literal();
            switch (op)
            {
                case "=": return r => Compare(Value(r, field), literal) == 0;
                case "!=":
                case "<>": return r => Compare(Value(r, field), literal) != 0;
                case "<": return r => Value(r, field) != null && Compare(Value(r, field), literal) < 0;
                case "<=": return r => Value(r, field) != null && Compare(Value(r, field), literal) <= 0;
                case ">": return r => Value(r, field) != null && Compare(Value(r, field), literal) > 0;
                case ">=": return r => Value(r, field) != null && Compare(Value(r, field), literal) >= 0;
                case "LIKE":
                    // Tokenize has already turned \_ and \% into plain _ and %, so here they act
                    // as wildcards, while Salesforce matches them literally in LIKE.
                    Regex pattern = new Regex("^" + string.Concat(Convert.ToString(literal, CultureInfo.InvariantCulture).Select(c =>
                        c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()))) + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    return r => Value(r, field) != null && pattern.IsMatch(Convert.ToString(Value(r, field), CultureInfo.InvariantCulture));
                default: throw new SoqlException("unknown operator: '" + op + "'");
            }
        }

        public static object Value(IDictionary<string, object> record, string field)
        {
            object value;
            return record.TryGetValue(field, out value) ? value : null;
        }

        /// <summary>Orders two values: numbers as numbers, the rest as text without regard to case.</summary>
        public static int Compare(object left, object right)
        {
            if (left == null || right == null)
            {
                return left == null && right == null ? 0 : left == null ? -1 : 1;
            }
            decimal a, b;
            if (decimal.TryParse(Convert.ToString(left, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out a)
                && decimal.TryParse(Convert.ToString(right, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out b))
            {
                return a.CompareTo(b);
            }
            return string.Compare(Convert.ToString(left, CultureInfo.InvariantCulture), Convert.ToString(right, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        private object Literal()
        {
            string token = Next();
            if (token.StartsWith("'"))
            {
                return token.Substring(1);
            }
            switch (token.ToUpperInvariant())
            {
                case "NULL": return null;
                case "TRUE": return true;
                case "FALSE": return false;
            }
            decimal number;
            if (decimal.TryParse(token, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            // Dates and date-times are written bare.
            return token;
        }

        private string Identifier()
        {
            string token = Next();
            if (!Regex.IsMatch(token, @"^[A-Za-z_][A-Za-z0-9_.]*$"))
            {
                throw new SoqlException("expected a name, not '" + token + "'");
            }
            return token;
        }

        private string Next()
        {
            if (position >= tokens.Count)
            {
                throw new SoqlException("unexpected end of query");
            }
            return tokens[position++];
        }

        private bool Accept(string keyword)
        {
            if (position < tokens.Count && !tokens[position].StartsWith("'") && string.Equals(tokens[position], keyword, StringComparison.OrdinalIgnoreCase))
            {
                position++;
                return true;
            }
            return false;
        }

        private void Expect(string keyword)
        {
            if (!Accept(keyword))
            {
                throw new SoqlException("expected " + keyword + (position < tokens.Count ? " at '" + tokens[position] + "'" : " at the end"));
            }
        }

        /// <summary>Splits a query into tokens; a text token is its unescaped value after a leading quote.</summary>
        private static List<string> Tokenize(string text)
        {
            List<string> result = new List<string>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '\'')
                {
                    StringBuilder value = new StringBuilder("'");
                    i++;
                    while (true)
                    {
                        if (i >= text.Length)
                        {
                            throw new SoqlException("unterminated text");
                        }
                        if (text[i] == '\\' && i + 1 < text.Length)
                        {
                            char escaped = text[i + 1];
                            value.Append(escaped == 'n' ? '\n' : escaped == 't' ? '\t' : escaped == 'r' ? '\r' : escaped);
                            i += 2;
                        }
                        else if (text[i] == '\'')
                        {
                            i++;
                            break;
                        }
                        else
                        {
                            value.Append(text[i++]);
                        }
                    }
                    result.Add(value.ToString());
                }
                else if ("(),".IndexOf(c) >= 0)
                {
                    result.Add(c.ToString());
                    i++;
                }
                else if ("=<>!".IndexOf(c) >= 0)
                {
                    int start = i++;
                    while (i < text.Length && "=<>".IndexOf(text[i]) >= 0)
                    {
                        i++;
                    }
                    result.Add(text.Substring(start, i - start));
                }
                else
                {
                    int start = i;
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && "(),=<>!'".IndexOf(text[i]) < 0)
                    {
                        i++;
                    }
                    result.Add(text.Substring(start, i - start));
                }
            }
            return result;
        }
    }
}
