// Stand-in for the platform's type TorveNor.Utilities.TemplateGenerator.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using NVelocity;

namespace TorveNor.Utilities
{
    /// <summary>
    /// Renders a Velocity template that an assembly embeds as a resource. It knows the part of the
    /// template language that templates use: references ($name, $!name, ${name}, $a.B.C, $a.M()),
    /// #foreach($x in $list) (with $velocityCount), #if/#elseif/#else with conditions (references,
    /// literals, !, &amp;&amp;, ||, ==, !=, &lt;, &gt;, &lt;=, &gt;=), #set($x = ...), #end, ## and #* *# comments,
    /// and \$ for a literal dollar. A reference that has no value is written as it stands
    /// (Velocity's rule), the quiet form $!name as nothing. A line that holds only a directive
    /// leaves no line in the output.
    /// </summary>
    public static class TemplateGenerator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCodeFromTemplateForCallingAssembly(VelocityContext context, string templateResourceName)
        {
            return GetCodeFromTemplate(Assembly.GetCallingAssembly(), context, templateResourceName);
        }

        public static string GetCodeFromTemplate(Assembly assembly, VelocityContext context, string templateResourceName)
        {
            using (Stream stream = assembly.GetManifestResourceStream(templateResourceName))
            {
                if (stream == null)
                {
                    throw new ArgumentException(string.Format("Template '{0}' is not embedded in {1}.", templateResourceName, assembly.GetName().Name));
                }
                using (StreamReader reader = new StreamReader(stream))
                {
                    return Render(reader.ReadToEnd(), context);
                }
            }
        }

        /// <summary>Renders template text with the values of the context.</summary>
        public static string Render(string template, VelocityContext context)
        {
            Parser parser = new Parser(template);
            List<Node> nodes = parser.ParseBlock();
            if (parser.Stop != null)
            {
                throw new FormatException("Unexpected #" + parser.Stop + " in template.");
            }
            StringBuilder output = new StringBuilder();
            Scope scope = new Scope(context, null);
            foreach (Node node in nodes)
            {
                node.Render(output, scope);
            }
            return output.ToString();
        }

        private class Scope
        {
            private readonly VelocityContext context;
            private readonly Scope parent;
            private readonly Dictionary<string, object> locals = new Dictionary<string, object>();

            public Scope(VelocityContext context, Scope parent)
            {
                this.context = context;
                this.parent = parent;
            }

            public bool TryGet(string name, out object value)
            {
                if (locals.TryGetValue(name, out value))
                {
                    return true;
                }
                if (parent != null)
                {
                    return parent.TryGet(name, out value);
                }
                value = context.Get(name);
                return context.ContainsKey(name);
            }

            public void SetLocal(string name, object value)
            {
                locals[name] = value;
            }

            /// <summary>
            /// A #set inside a #foreach body lands in the scope of that one pass and is gone when
            /// the pass ends; in Velocity, #set writes the shared context, so a value set inside a
            /// loop is still there after #end.
            /// </summary>
            public void Set(string name, object value)
            {
                if (parent == null)
                {
                    context.Put(name, value);
                }
                else
                {
                    locals[name] = value;
                }
            }
        }

        private abstract class Node
        {
            public abstract void Render(StringBuilder output, Scope scope);
        }

        private class TextNode : Node
        {
            public string Text;

            public override void Render(StringBuilder output, Scope scope)
            {
                output.Append(Text);
            }
        }

        private class ReferenceNode : Node
        {
            public Reference Reference;
            public string Source;

            public override void Render(StringBuilder output, Scope scope)
            {
                object value = Reference.Evaluate(scope);
                if (value != null)
                {
                    output.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                else if (!Reference.Quiet)
                {
                    output.Append(Source);
                }
            }
        }

        private class ForeachNode : Node
        {
            public string Variable;
            public Expression List;
            public List<Node> Body;

            public override void Render(StringBuilder output, Scope scope)
            {
                IEnumerable items = List.Evaluate(scope) as IEnumerable;
                if (items == null || items is string)
                {
                    return;
                }
                int count = 0;
                foreach (object item in items)
                {
                    Scope inner = new Scope(null, scope);
                    inner.SetLocal(Variable, item);
                    inner.SetLocal("velocityCount", ++count);
                    foreach (Node node in Body)
                    {
                        node.Render(output, inner);
                    }
                }
            }
        }

        private class IfNode : Node
        {
            public List<KeyValuePair<Expression, List<Node>>> Branches = new List<KeyValuePair<Expression, List<Node>>>();
            public List<Node> Else;

            public override void Render(StringBuilder output, Scope scope)
            {
                List<Node> chosen = Else;
                foreach (KeyValuePair<Expression, List<Node>> branch in Branches)
                {
                    if (IsTrue(branch.Key.Evaluate(scope)))
                    {
                        chosen = branch.Value;
                        break;
                    }
                }
                if (chosen != null)
                {
                    foreach (Node node in chosen)
                    {
                        node.Render(output, scope);
                    }
                }
            }
        }

        private class SetNode : Node
        {
            public string Variable;
            public Expression Value;

            public override void Render(StringBuilder output, Scope scope)
            {
                // A null right side is passed on as it is; by default Velocity leaves the variable
                // unchanged when the right side of #set is null.
                scope.Set(Variable, Value.Evaluate(scope));
            }
        }

        private static bool IsTrue(object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            return value != null;
        }

        private abstract class Expression
        {
            public abstract object Evaluate(Scope scope);
        }

        private class Literal : Expression
        {
            public object Value;

            public override object Evaluate(Scope scope)
            {
                return Value;
            }
        }

        private class Not : Expression
        {
            public Expression Operand;

            public override object Evaluate(Scope scope)
            {
                return !IsTrue(Operand.Evaluate(scope));
            }
        }

        private class Binary : Expression
        {
            public string Operator;
            public Expression Left;
            public Expression Right;

            public override object Evaluate(Scope scope)
            {
                if (Operator == "&&")
                {
                    return IsTrue(Left.Evaluate(scope)) && IsTrue(Right.Evaluate(scope));
                }
                if (Operator == "||")
                {
                    return IsTrue(Left.Evaluate(scope)) || IsTrue(Right.Evaluate(scope));
                }
                object left = Left.Evaluate(scope);
                object right = Right.Evaluate(scope);
                int comparison = Compare(left, right);
                switch (Operator)
                {
                    case "==": return comparison == 0;
                    case "!=": return comparison != 0;
                    case "<": return comparison < 0;
                    case ">": return comparison > 0;
                    case "<=": return comparison <= 0;
                    default: return comparison >= 0;
                }
            }

            private static int Compare(object left, object right)
            {
                if (left == null || right == null)
                {
                    return left == right ? 0 : (left == null ? -1 : 1);
                }
                double a, b;
                if (IsNumber(left, out a) && IsNumber(right, out b))
                {
                    return a.CompareTo(b);
                }
                return string.CompareOrdinal(Convert.ToString(left, CultureInfo.InvariantCulture), Convert.ToString(right, CultureInfo.InvariantCulture));
            }

            private static bool IsNumber(object value, out double number)
            {
                number = 0;
                if (value is string || value is bool || value is char || !(value is IConvertible))
                {
                    return false;
                }
                try
                {
                    number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        private class Reference : Expression
        {
            public string Name;
            public List<string> Members = new List<string>();
            public List<bool> Calls = new List<bool>();
            public bool Quiet;

            public override object Evaluate(Scope scope)
            {
                object value;
                if (!scope.TryGet(Name, out value))
                {
                    return null;
                }
                for (int i = 0; i < Members.Count && value != null; i++)
                {
                    value = GetMember(value, Members[i], Calls[i]);
                }
                return value;
            }

            private static object GetMember(object target, string name, bool call)
            {
                Type type = target.GetType();
                const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
                if (!call)
                {
                    PropertyInfo property = type.GetProperty(name, flags, null, null, Type.EmptyTypes, null);
                    if (property != null)
                    {
                        return property.GetValue(target, null);
                    }
                    FieldInfo field = type.GetField(name, flags);
                    if (field != null)
                    {
                        return field.GetValue(target);
                    }
                    IDictionary dictionary = target as IDictionary;
                    if (dictionary != null)
                    {
                        return dictionary.Contains(name) ? dictionary[name] : null;
                    }
                }
                MethodInfo method = type.GetMethod(call ? name : "Get" + name, flags, null, Type.EmptyTypes, null);
                return method != null ? method.Invoke(target, null) : null;
            }
        }

        private class Parser
        {
            private readonly string text;
            private int position;

            public Parser(string text)
            {
                this.text = text;
            }

            /// <summary>The directive (else, elseif, end) that ended the last block, or null at the end.</summary>
            public string Stop;

            public Expression StopCondition;

            /// <summary>Whether the directive being parsed stands alone on its line.</summary>
            private bool alone;

            public List<Node> ParseBlock()
            {
                List<Node> nodes = new List<Node>();
                StringBuilder pending = new StringBuilder();
                Stop = null;
                while (position < text.Length)
                {
                    char c = text[position];
                    // The backslash is always dropped, so \$name gives $name whether or not name
                    // has a value, and a run of backslashes gets no special treatment. In
                    // Velocity, an escaped reference without a value keeps its backslash, and
                    // backslashes before a reference escape in pairs.
                    if (c == '\\' && position + 1 < text.Length && (text[position + 1] == '$' || text[position + 1] == '#'))
                    {
                        pending.Append(text[position + 1]);
                        position += 2;
                        continue;
                    }
                    if (c == '$')
                    {
                        int start = position;
                        Reference reference = TryParseReference();
                        if (reference != null)
                        {
                            Flush(nodes, pending);
                            nodes.Add(new ReferenceNode { Reference = reference, Source = text.Substring(start, position - start) });
                            continue;
                        }
                        pending.Append(c);
                        position++;
                        continue;
                    }
                    if (c == '#')
                    {
                        if (Match("##"))
                        {
                            int end = text.IndexOf('\n', position);
                            position = end < 0 ? text.Length : end + 1;
                            continue;
                        }
                        if (Match("#*"))
                        {
                            int end = text.IndexOf("*#", position, StringComparison.Ordinal);
                            position = end < 0 ? text.Length : end + 2;
                            continue;
                        }
                        int lineStart = LineStart(pending);
                        string directive = DirectiveName();
                        if (directive != null)
                        {
                            // A directive alone on its line takes the line with it.
                            if (lineStart >= 0)
                            {
                                pending.Length = lineStart;
                            }
                            Flush(nodes, pending);
                            alone = lineStart >= 0;
                            Node node = ParseDirective(directive);
                            if (lineStart >= 0 && directive != "foreach" && directive != "if")
                            {
                                SkipRestOfLine();
                            }
                            if (Stop != null)
                            {
                                return nodes;
                            }
                            if (node != null)
                            {
                                nodes.Add(node);
                            }
                            continue;
                        }
                    }
                    pending.Append(c);
                    position++;
                }
                Flush(nodes, pending);
                return nodes;
            }

            private Node ParseDirective(string directive)
            {
                switch (directive)
                {
                    case "end":
                    case "else":
                        Stop = directive;
                        return null;
                    case "elseif":
                        StopCondition = ParseCondition();
                        Stop = directive;
                        return null;
                    case "set":
                        return ParseSet();
                    case "foreach":
                        return ParseForeach();
                    default:
                        return ParseIf();
                }
            }

            private Node ParseSet()
            {
                Expect('(');
                SkipSpaces();
                Reference variable = TryParseReference();
                SkipSpaces();
                Expect('=');
                Expression value = ParseOr();
                SkipSpaces();
                Expect(')');
                return new SetNode { Variable = variable.Name, Value = value };
            }

            private Node ParseForeach()
            {
                bool headerAlone = alone;
                Expect('(');
                SkipSpaces();
                Reference variable = TryParseReference();
                SkipSpaces();
                if (!Match("in"))
                {
                    throw Error("'in' expected in #foreach");
                }
                Expression list = ParseOr();
                SkipSpaces();
                Expect(')');
                if (headerAlone)
                {
                    SkipRestOfLine();
                }
                List<Node> body = ParseBlock();
                if (Stop != "end")
                {
                    throw Error("#end expected after #foreach");
                }
                Stop = null;
                return new ForeachNode { Variable = variable.Name, List = list, Body = body };
            }

            private Node ParseIf()
            {
                bool headerAlone = alone;
                IfNode node = new IfNode();
                Expression condition = ParseCondition();
                if (headerAlone)
                {
                    SkipRestOfLine();
                }
                while (true)
                {
                    List<Node> body = ParseBlock();
                    string stop = Stop;
                    Stop = null;
                    if (condition != null)
                    {
                        node.Branches.Add(new KeyValuePair<Expression, List<Node>>(condition, body));
                    }
                    else
                    {
                        node.Else = body;
                    }
                    if (stop == "end")
                    {
                        return node;
                    }
                    if (stop == "elseif" && condition != null)
                    {
                        condition = StopCondition;
                    }
                    else if (stop == "else" && condition != null)
                    {
                        condition = null;
                    }
                    else
                    {
                        throw Error("#end expected after #if");
                    }
                }
            }

            private Expression ParseCondition()
            {
                SkipSpaces();
                Expect('(');
                Expression condition = ParseOr();
                SkipSpaces();
                Expect(')');
                return condition;
            }

            /// <summary>
            /// Only the symbol forms are parsed. Velocity's word operators and, or, not, eq, ne,
            /// lt, gt, le and ge are not known here: a condition such as ($a and $b) stops at the
            /// word and ends in a FormatException.
            /// </summary>
            private Expression ParseOr()
            {
                Expression left = ParseAnd();
                while (true)
                {
                    SkipSpaces();
                    if (!Match("||"))
                    {
                        return left;
                    }
                    left = new Binary { Operator = "||", Left = left, Right = ParseAnd() };
                }
            }

            private Expression ParseAnd()
            {
                Expression left = ParseComparison();
                while (true)
                {
                    SkipSpaces();
                    if (!Match("&&"))
                    {
                        return left;
                    }
                    left = new Binary { Operator = "&&", Left = left, Right = ParseComparison() };
                }
            }

            private Expression ParseComparison()
            {
                Expression left = ParseUnary();
                SkipSpaces();
                foreach (string op in new[] { "==", "!=", "<=", ">=", "<", ">" })
                {
                    if (Match(op))
                    {
                        return new Binary { Operator = op, Left = left, Right = ParseUnary() };
                    }
                }
                return left;
            }

            private Expression ParseUnary()
            {
                SkipSpaces();
                if (Match("!"))
                {
                    return new Not { Operand = ParseUnary() };
                }
                if (Match("("))
                {
                    Expression inner = ParseOr();
                    SkipSpaces();
                    Expect(')');
                    return inner;
                }
                // Quoted text is taken verbatim up to the next matching quote, with no escapes.
                // Velocity interpolates references and directives inside a double-quoted string.
                if (position < text.Length && (text[position] == '"' || text[position] == '\''))
                {
                    char quote = text[position++];
                    int end = text.IndexOf(quote, position);
                    if (end < 0)
                    {
                        throw Error("Unclosed string");
                    }
                    string value = text.Substring(position, end - position);
                    position = end + 1;
                    return new Literal { Value = value };
                }
                if (position < text.Length && text[position] == '$')
                {
                    Reference reference = TryParseReference();
                    if (reference != null)
                    {
                        return reference;
                    }
                }
                // Only true, false and numbers remain, each number kept as a double. Velocity's
                // arithmetic operators, [a, b] lists and [1..n] ranges are not parsed here, so a
                // #foreach over a range throws "Value expected".
                int start = position;
                while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '.' || text[position] == '-'))
                {
                    position++;
                }
                string word = text.Substring(start, position - start);
                if (word == "true" || word == "false")
                {
                    return new Literal { Value = word == "true" };
                }
                double number;
                if (double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    return new Literal { Value = number };
                }
                throw Error("Value expected");
            }

            private Reference TryParseReference()
            {
                int start = position;
                position++;
                Reference reference = new Reference();
                if (Match("!"))
                {
                    reference.Quiet = true;
                }
                bool braced = Match("{");
                string name = Identifier();
                if (name == null)
                {
                    position = start;
                    return null;
                }
                reference.Name = name;
                while (position + 1 < text.Length && text[position] == '.' && IsIdentifierStart(text[position + 1]))
                {
                    position++;
                    reference.Members.Add(Identifier());
                    // Only an empty pair of parentheses makes a call. With $a.M($x), the reference
                    // ends at M, which is then read as a property, field, key or GetM method. The
                    // parentheses and what they hold render as ordinary template text, whereas
                    // Velocity would call M with the argument.
                    bool call = position + 1 < text.Length && text[position] == '(' && text[position + 1] == ')';
                    if (call)
                    {
                        position += 2;
                    }
                    reference.Calls.Add(call);
                }
                if (braced && !Match("}"))
                {
                    position = start;
                    return null;
                }
                return reference;
            }

            private string DirectiveName()
            {
                int start = position;
                position++;
                bool braced = Match("{");
                string name = Identifier();
                if (name == null || Array.IndexOf(new[] { "foreach", "if", "elseif", "else", "end", "set" }, name) < 0 || (braced && !Match("}")))
                {
                    position = start;
                    return null;
                }
                return name;
            }

            private string Identifier()
            {
                if (position >= text.Length || !IsIdentifierStart(text[position]))
                {
                    return null;
                }
                int start = position;
                while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_' || text[position] == '-'))
                {
                    position++;
                }
                return text.Substring(start, position - start);
            }

            private static bool IsIdentifierStart(char c)
            {
                return char.IsLetter(c) || c == '_';
            }

            /// <summary>Where the current line starts in the pending text, if it holds only blanks.</summary>
            private int LineStart(StringBuilder pending)
            {
                int i = pending.Length;
                while (i > 0 && (pending[i - 1] == ' ' || pending[i - 1] == '\t'))
                {
                    i--;
                }
                if (i > 0 && pending[i - 1] != '\n')
                {
                    return -1;
                }
                if (i == 0 && position - pending.Length > 0)
                {
                    // Text before the pending text (a reference) sits on this line.
                    int before = position - (pending.Length - i) - 1;
                    if (before >= 0 && text[before] != '\n')
                    {
                        return -1;
                    }
                }
                return i;
            }

            private void SkipRestOfLine()
            {
                int i = position;
                while (i < text.Length && (text[i] == ' ' || text[i] == '\t' || text[i] == '\r'))
                {
                    i++;
                }
                if (i == text.Length || text[i] == '\n')
                {
                    position = Math.Min(i + 1, text.Length);
                }
            }

            private void SkipSpaces()
            {
                while (position < text.Length && char.IsWhiteSpace(text[position]))
                {
                    position++;
                }
            }

            private bool Match(string token)
            {
                if (string.CompareOrdinal(text, position, token, 0, token.Length) == 0)
                {
                    position += token.Length;
                    return true;
                }
                return false;
            }

            private void Expect(char c)
            {
                SkipSpaces();
                if (position >= text.Length || text[position] != c)
                {
                    throw Error("'" + c + "' expected");
                }
                position++;
            }

            private Exception Error(string message)
            {
                int line = 1;
                for (int i = 0; i < position && i < text.Length; i++)
                {
                    if (text[i] == '\n')
                    {
                        line++;
                    }
                }
                return new FormatException(message + " at line " + line + " of the template.");
            }

            private static void Flush(List<Node> nodes, StringBuilder pending)
            {
                if (pending.Length > 0)
                {
                    nodes.Add(new TextNode { Text = pending.ToString() });
                    pending.Length = 0;
                }
            }
        }
    }
}
