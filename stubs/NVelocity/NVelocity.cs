// Stand-in for NVelocity (the .NET port of the Velocity template engine), written from its
// callers in 003 TemplateEngine.cs: the engine with the assembly resource loader, the context and
// Template.Merge over the part of the template language the project's templates use
// ($ref, $!ref, ${ref}, properties, fields, methods with arguments, #if/#elseif/#else/#end,
// #foreach, #set, ## and #* *# comments).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using NVelocity.Runtime;

namespace Commons.Collections
{
	public class ExtendedProperties : Hashtable
	{
		public void AddProperty(string key, object value)
		{
			// A repeated key overwrites the earlier value here, whereas
			// ExtendedProperties.AddProperty in NVelocity keeps both values as a list.
			this[key] = value;
		}

		public string GetString(string key)
		{
			return this[key] == null ? null : this[key].ToString();
		}
	}
}

namespace NVelocity.App
{
	public class VelocityEngine
	{
		private Commons.Collections.ExtendedProperties _properties = new Commons.Collections.ExtendedProperties();

		public void Init(Commons.Collections.ExtendedProperties properties)
		{
			// The properties are only stored, and GetTemplate reads just
			// assembly.resource.loader.assembly, so the choice of resource loader and other engine
			// settings have no effect, unlike in NVelocity.
			_properties = properties;
		}

		/// <summary>Reads the template from the manifest resource of that name in the configured assembly.</summary>
		public Template GetTemplate(string name)
		{
			string assemblyName = _properties.GetString("assembly.resource.loader.assembly");
			Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName)
			                    ?? Assembly.Load(assemblyName);
			using (Stream stream = assembly.GetManifestResourceStream(name))
			{
				if (stream == null)
					throw new ResourceNotFoundException("Unable to find resource '" + name + "'");
				// The resource is always read as UTF-8, whereas NVelocity takes the encoding from
				// its input.encoding setting.
				using (var reader = new StreamReader(stream, Encoding.UTF8))
					return new Template(name, reader.ReadToEnd());
			}
		}
	}
}

namespace NVelocity.Runtime
{
	public class ResourceNotFoundException : Exception
	{
		public ResourceNotFoundException(string message) : base(message) { }
	}

	public class ParseErrorException : Exception
	{
		public ParseErrorException(string message) : base(message) { }
	}
}

namespace NVelocity
{
	public class VelocityContext
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

		public object Put(string key, object value)
		{
			_values.TryGetValue(key, out object old);
			_values[key] = value;
			return old;
		}

		public object Get(string key)
		{
			_values.TryGetValue(key, out object value);
			return value;
		}
	}

	public class Template
	{
		private readonly List<Node> _nodes;

		public string Name { get; private set; }

		public Template(string name, string text)
		{
			Name = name;
			var parser = new Parser(text, name);
			_nodes = parser.ParseBlock(out string end);
			if (end != null)
				throw new ParseErrorException(name + ": #" + end + " without #if/#foreach");
		}

		public void Merge(VelocityContext context, TextWriter writer)
		{
			Node.Render(_nodes, context, writer);
		}

		// ---------- tree ----------
		private abstract class Node
		{
			public abstract void Render(VelocityContext c, TextWriter w);

			public static void Render(List<Node> nodes, VelocityContext c, TextWriter w)
			{
				foreach (Node n in nodes) n.Render(c, w);
			}
		}

		private sealed class TextNode : Node
		{
			public string Text;
			public override void Render(VelocityContext c, TextWriter w) { w.Write(Text); }
		}

		private sealed class RefNode : Node
		{
			public Expr Ref; public bool Quiet; public string Source;
			public override void Render(VelocityContext c, TextWriter w)
			{
				object value = Ref.Eval(c);
				w.Write(value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : (Quiet ? "" : Source));
			}
		}

		private sealed class IfNode : Node
		{
			public List<KeyValuePair<Expr, List<Node>>> Branches = new List<KeyValuePair<Expr, List<Node>>>();
			public List<Node> Else;
			public override void Render(VelocityContext c, TextWriter w)
			{
				foreach (var b in Branches)
					if (Expr.IsTrue(b.Key.Eval(c))) { Render(b.Value, c, w); return; }
				if (Else != null) Render(Else, c, w);
			}
		}

		private sealed class ForeachNode : Node
		{
			public string Var; public Expr Source; public List<Node> Body;
			public override void Render(VelocityContext c, TextWriter w)
			{
				var items = Source.Eval(c) as IEnumerable;
				if (items == null || items is string) return;
				object old = c.Get(Var), oldCount = c.Get("velocityCount");
				int count = 0;
				foreach (object item in items)
				{
					c.Put(Var, item);
					c.Put("velocityCount", ++count);
					Render(Body, c, w);
				}
				c.Put(Var, old);
				c.Put("velocityCount", oldCount);
			}
		}

		private sealed class SetNode : Node
		{
			public string Var; public Expr Value;
			/// <summary>
			/// A null value is stored here, which clears the variable; NVelocity instead leaves the
			/// variable unchanged when the right-hand side is null.
			/// </summary>
			public override void Render(VelocityContext c, TextWriter w) { c.Put(Var, Value.Eval(c)); }
		}

		// ---------- expressions ----------
		private abstract class Expr
		{
			public abstract object Eval(VelocityContext c);

			public static bool IsTrue(object v)
			{
				return v is bool ? (bool)v : v != null;
			}
		}

		private sealed class Literal : Expr
		{
			public object Value;
			public override object Eval(VelocityContext c) { return Value; }
		}

		private sealed class Unary : Expr
		{
			public Expr Operand;
			public override object Eval(VelocityContext c) { return !IsTrue(Operand.Eval(c)); }
		}

		private sealed class Binary : Expr
		{
			public string Op; public Expr Left, Right;
			public override object Eval(VelocityContext c)
			{
				if (Op == "&&") return IsTrue(Left.Eval(c)) && IsTrue(Right.Eval(c));
				if (Op == "||") return IsTrue(Left.Eval(c)) || IsTrue(Right.Eval(c));
				object a = Left.Eval(c), b = Right.Eval(c);
				if (IsNumber(a) && IsNumber(b))
				{
					int cmp = Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
					switch (Op)
					{
						case "==": return cmp == 0;
						case "!=": return cmp != 0;
						case "<": return cmp < 0;
						case ">": return cmp > 0;
						case "<=": return cmp <= 0;
						default: return cmp >= 0;
					}
				}
				bool equal = a == null || b == null ? a == b : Equals(a, b) || a.ToString() == b.ToString();
				if (Op == "==") return equal;
				if (Op == "!=") return !equal;
				throw new ParseErrorException("operator " + Op + " needs numbers");
			}

			private static bool IsNumber(object v)
			{
				return v is int || v is long || v is double || v is float || v is decimal || v is short || v is byte;
			}
		}

		/// <summary>A reference: context variable followed by properties, fields, methods and indexes.</summary>
		private sealed class Reference : Expr
		{
			public string Root;
			public List<Step> Steps = new List<Step>();

			public override object Eval(VelocityContext c)
			{
				object current = c.Get(Root);
				foreach (Step step in Steps)
				{
					if (current == null) return null;
					object[] args = step.Args == null ? null : step.Args.Select(a => a.Eval(c)).ToArray();
					current = step.Index != null ? Index(current, step.Index.Eval(c)) : Member(current, step.Name, args);
				}
				return current;
			}

			private static object Index(object target, object index)
			{
				if (target is IList list) return list[Convert.ToInt32(index)];
				if (target is IDictionary dict) return dict[index];
				return Member(target, "get_Item", new[] { index });
			}

			private static object Member(object target, string name, object[] args)
			{
				// A type put into the context exposes its static members.
				Type type = target as Type ?? target.GetType();
				BindingFlags flags = BindingFlags.Public | BindingFlags.Static | (target is Type ? 0 : BindingFlags.Instance);
				object instance = target is Type ? null : target;
				if (args == null)
				{
					PropertyInfo property = type.GetProperties(flags).FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
					if (property != null) return property.GetValue(instance, null);
					FieldInfo field = type.GetField(name, flags);
					if (field != null) return field.GetValue(instance);
					if (target is IDictionary dict && dict.Contains(name)) return dict[name];
					args = new object[0];
				}
				// Methods by name and argument count; those of the most derived type come first.
				MethodInfo method = type.GetMethods(flags)
				                        .Where(m => m.Name == name && m.GetParameters().Length == args.Length && Fits(m.GetParameters(), args))
				                        .OrderBy(m => Depth(type, m.DeclaringType))
				                        .FirstOrDefault();
				if (method == null) return null;
				ParameterInfo[] parameters = method.GetParameters();
				object[] converted = new object[args.Length];
				for (int i = 0; i < args.Length; i++)
					converted[i] = ConvertArg(args[i], parameters[i].ParameterType);
				try
				{
					return method.Invoke(method.IsStatic ? null : instance, converted);
				}
				catch (TargetInvocationException ex)
				{
					throw new MethodInvocationException(type.Name + "." + name + " threw " + ex.InnerException.Message, ex.InnerException);
				}
			}

			private static int Depth(Type type, Type declaring)
			{
				int depth = 0;
				for (Type t = type; t != null && t != declaring; t = t.BaseType) depth++;
				return depth;
			}

			private static bool Fits(ParameterInfo[] parameters, object[] args)
			{
				for (int i = 0; i < args.Length; i++)
				{
					Type p = parameters[i].ParameterType;
					if (args[i] == null ? p.IsValueType && Nullable.GetUnderlyingType(p) == null
					                    : !p.IsInstanceOfType(args[i]) && !(args[i] is IConvertible && typeof(IConvertible).IsAssignableFrom(p)))
						return false;
				}
				return true;
			}

			private static object ConvertArg(object arg, Type type)
			{
				if (arg == null || type.IsInstanceOfType(arg)) return arg;
				Type target = Nullable.GetUnderlyingType(type) ?? type;
				if (target.IsEnum) return Enum.ToObject(target, arg);
				return Convert.ChangeType(arg, target, CultureInfo.InvariantCulture);
			}
		}

		private sealed class Step
		{
			public string Name; public List<Expr> Args; public Expr Index;
		}

		public class MethodInvocationException : Exception
		{
			public MethodInvocationException(string message, Exception inner) : base(message, inner) { }
		}

		// ---------- parser ----------
		private sealed class Parser
		{
			/// <summary>
			/// #macro, #parse and #include are not in this list, so they stay in the output as
			/// plain text, while NVelocity runs them.
			/// </summary>
			private static readonly string[] Directives = { "foreach", "elseif", "else", "end", "set", "if" };
			private readonly string _t;
			private readonly string _name;
			private int _p;

			public Parser(string text, string name)
			{
				_t = text;
				_name = name;
			}

			/// <summary>Parses nodes up to #end, #else or #elseif (named in <paramref name="end"/>) or the end of text.</summary>
			public List<Node> ParseBlock(out string end)
			{
				var nodes = new List<Node>();
				var text = new StringBuilder();
				end = null;
				while (_p < _t.Length)
				{
					if (At("##"))
					{
						int nl = _t.IndexOf('\n', _p);
						_p = nl < 0 ? _t.Length : nl + 1;
						continue;
					}
					if (At("#*"))
					{
						int close = _t.IndexOf("*#", _p + 2, StringComparison.Ordinal);
						_p = close < 0 ? _t.Length : close + 2;
						continue;
					}
					string directive = _t[_p] == '#' ? DirectiveAt() : null;
					if (directive != null)
					{
						Flush(nodes, text);
						if (directive == "end" || directive == "else" || directive == "elseif")
						{
							end = directive;
							return nodes;
						}
						nodes.Add(ParseDirective(directive));
						continue;
					}
					// A backslash before $ is no escape here: it is copied as text and the
					// reference is still evaluated, whereas NVelocity prints an escaped reference
					// literally.
					if (_t[_p] == '$' && IsReferenceStart(_p))
					{
						Flush(nodes, text);
						int start = _p;
						bool quiet;
						Expr r = ParseReference(out quiet);
						nodes.Add(new RefNode { Ref = r, Quiet = quiet, Source = _t.Substring(start, _p - start) });
						continue;
					}
					text.Append(_t[_p++]);
				}
				Flush(nodes, text);
				return nodes;
			}

			private static void Flush(List<Node> nodes, StringBuilder text)
			{
				if (text.Length == 0) return;
				nodes.Add(new TextNode { Text = text.ToString() });
				text.Clear();
			}

			private bool At(string s)
			{
				return string.CompareOrdinal(_t, _p, s, 0, s.Length) == 0;
			}

			/// <summary>The directive name at '#' (plain or in braces), consumed; null when none.</summary>
			private string DirectiveAt()
			{
				bool braced = _p + 1 < _t.Length && _t[_p + 1] == '{';
				int start = _p + (braced ? 2 : 1);
				foreach (string d in Directives)
				{
					if (string.CompareOrdinal(_t, start, d, 0, d.Length) != 0) continue;
					int after = start + d.Length;
					if (braced)
					{
						if (after < _t.Length && _t[after] == '}') { _p = after + 1; return d; }
						continue;
					}
					if (after < _t.Length && char.IsLetterOrDigit(_t[after])) continue;
					_p = after;
					return d;
				}
				return null;
			}

			private Node ParseDirective(string directive)
			{
				string end;
				switch (directive)
				{
					case "if":
						var node = new IfNode();
						Expr cond = ParseParenthesized();
						while (true)
						{
							List<Node> body = ParseBlock(out end);
							if (end == null) throw Error("#if without #end");
							node.Branches.Add(new KeyValuePair<Expr, List<Node>>(cond, body));
							if (end == "elseif") { cond = ParseParenthesized(); continue; }
							if (end == "else")
							{
								node.Else = ParseBlock(out end);
								if (end != "end") throw Error("#else without #end");
							}
							return node;
						}
					case "foreach":
						Expect('(');
						SkipSpace();
						string var = ParseVariableName();
						SkipSpace();
						if (!At("in")) throw Error("#foreach needs 'in'");
						_p += 2;
						Expr source = ParseExpression();
						SkipSpace();
						Expect(')');
						List<Node> loop = ParseBlock(out end);
						if (end != "end") throw Error("#foreach without #end");
						return new ForeachNode { Var = var, Source = source, Body = loop };
					default: // set
						Expect('(');
						SkipSpace();
						string target = ParseVariableName();
						SkipSpace();
						Expect('=');
						Expr value = ParseExpression();
						SkipSpace();
						Expect(')');
						return new SetNode { Var = target, Value = value };
				}
			}

			private Expr ParseParenthesized()
			{
				SkipSpace();
				Expect('(');
				Expr e = ParseExpression();
				SkipSpace();
				Expect(')');
				return e;
			}

			private string ParseVariableName()
			{
				Expect('$');
				if (_p < _t.Length && _t[_p] == '{') _p++;
				string name = Identifier();
				if (_p < _t.Length && _t[_p] == '}') _p++;
				return name;
			}

			private bool IsReferenceStart(int p)
			{
				p++;
				if (p < _t.Length && _t[p] == '!') p++;
				if (p < _t.Length && _t[p] == '{') p++;
				return p < _t.Length && (char.IsLetter(_t[p]) || _t[p] == '_');
			}

			private Expr ParseReference(out bool quiet)
			{
				Expect('$');
				quiet = _p < _t.Length && _t[_p] == '!';
				if (quiet) _p++;
				bool braced = _p < _t.Length && _t[_p] == '{';
				if (braced) _p++;
				var r = new Reference { Root = Identifier() };
				while (_p < _t.Length)
				{
					if (_t[_p] == '.' && _p + 1 < _t.Length && (char.IsLetter(_t[_p + 1]) || _t[_p + 1] == '_'))
					{
						_p++;
						var step = new Step { Name = Identifier() };
						if (_p < _t.Length && _t[_p] == '(')
						{
							_p++;
							step.Args = new List<Expr>();
							SkipSpace();
							while (_t[_p] != ')')
							{
								step.Args.Add(ParseExpression());
								SkipSpace();
								if (_t[_p] == ',') _p++;
								else if (_t[_p] != ')') throw Error("',' or ')' expected");
							}
							_p++;
						}
						r.Steps.Add(step);
					}
					else if (_t[_p] == '[')
					{
						_p++;
						r.Steps.Add(new Step { Index = ParseExpression() });
						SkipSpace();
						Expect(']');
					}
					else break;
				}
				if (braced) Expect('}');
				return r;
			}

			private string Identifier()
			{
				int start = _p;
				while (_p < _t.Length && (char.IsLetterOrDigit(_t[_p]) || _t[_p] == '_')) _p++;
				if (start == _p) throw Error("name expected");
				return _t.Substring(start, _p - start);
			}

			private Expr ParseExpression()
			{
				// There are no arithmetic operators (+, -, *, /, %) and no word operators such as
				// and, or, not or eq, all of which NVelocity supports.
				Expr left = ParseAnd();
				while (SkipSpace() && At("||"))
				{
					_p += 2;
					left = new Binary { Op = "||", Left = left, Right = ParseAnd() };
				}
				return left;
			}

			private Expr ParseAnd()
			{
				Expr left = ParseUnary();
				while (SkipSpace() && At("&&"))
				{
					_p += 2;
					left = new Binary { Op = "&&", Left = left, Right = ParseUnary() };
				}
				return left;
			}

			private Expr ParseUnary()
			{
				SkipSpace();
				if (_t[_p] == '!' && !At("!="))
				{
					_p++;
					return new Unary { Operand = ParseUnary() };
				}
				Expr left = ParsePrimary();
				SkipSpace();
				foreach (string op in new[] { "==", "!=", "<=", ">=", "<", ">" })
				{
					if (!At(op)) continue;
					_p += op.Length;
					return new Binary { Op = op, Left = left, Right = ParsePrimary() };
				}
				return left;
			}

			private Expr ParsePrimary()
			{
				SkipSpace();
				char ch = _t[_p];
				if (ch == '(')
				{
					_p++;
					Expr e = ParseExpression();
					SkipSpace();
					Expect(')');
					return e;
				}
				if (ch == '$')
				{
					bool quiet;
					return ParseReference(out quiet);
				}
				if (ch == '"' || ch == '\'')
				{
					int close = _t.IndexOf(ch, _p + 1);
					if (close < 0) throw Error("unterminated string");
					// The text between the quotes is taken as it is; unlike NVelocity, references
					// inside a double-quoted string are not interpolated.
					string s = _t.Substring(_p + 1, close - _p - 1);
					_p = close + 1;
					return new Literal { Value = s };
				}
				if (char.IsDigit(ch) || ch == '-')
				{
					int start = _p++;
					while (_p < _t.Length && (char.IsDigit(_t[_p]) || _t[_p] == '.')) _p++;
					string number = _t.Substring(start, _p - start);
					return new Literal
					{
						Value = number.Contains(".") ? (object)double.Parse(number, CultureInfo.InvariantCulture)
						                             : int.Parse(number, CultureInfo.InvariantCulture)
					};
				}
				foreach (var word in new[] { "true", "false", "null" })
					if (At(word))
					{
						_p += word.Length;
						return new Literal { Value = word == "null" ? null : (object)(word == "true") };
					}
				// Range and list literals such as [1..3] also end here as parse errors, though
				// NVelocity accepts them.
				throw Error("expression expected");
			}

			private bool SkipSpace()
			{
				while (_p < _t.Length && char.IsWhiteSpace(_t[_p])) _p++;
				return _p < _t.Length;
			}

			private void Expect(char ch)
			{
				if (_p >= _t.Length || _t[_p] != ch) throw Error("'" + ch + "' expected");
				_p++;
			}

			private ParseErrorException Error(string message)
			{
				int line = _t.Take(Math.Min(_p, _t.Length)).Count(ch => ch == '\n') + 1;
				return new ParseErrorException(_name + ", line " + line + ": " + message);
			}
		}
	}
}
