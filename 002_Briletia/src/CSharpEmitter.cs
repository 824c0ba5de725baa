using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Collections;
using System.Collections.Specialized;
using Common;
using VbToCs;
using AST = Common.TokenSets.SyntaxNode;

// The C# emitter: a tree walker over the AST that SignalParser builds for one VB.NET source file
// (ANTLR-2 tree parser style: one method per construct, each taking the subtree it walks).
// The node types are SignalParser's token numbers; keywords keep their text, so constructs that
// share a token number are told apart by their text.
public class CSharpEmitter
{
	/// <summary>
	/// Static tables shared by every emitter. runtimeName looks a bare name up in ImportLookupTable
	/// first, then in LookupTable, and expects OverloadGroup values. memberName searches
	/// AssemblyList before the loaded assemblies.
	/// </summary>
	public static HybridDictionary ImportLookupTable;
	public static ArrayList AssemblyList;
	public static HybridDictionary LookupTable;

	private Common.TreeAdaptor astFactory;
	private SignatureDataSet symbolTable;
	private string currentFileName;
	private StreamWriter output;
	private string defaultNamespace;
	private bool isStartupForm;
	private string startupFormName;
	private bool addVBReference;
	/// <summary>
	/// Holds the text of each construct left unconverted and of each Implements clause that could
	/// not be kept; ReportCollection exposes it.
	/// </summary>
	private StringCollection reportCollection;
	private StringCollection imports;
	/// <summary>
	/// Holds the [assembly:] and [module:] attributes found at top level; WriteFile writes them
	/// ahead of the namespace, because C# allows them only there.
	/// </summary>
	private StringCollection assemblyAttributes = new StringCollection();

	/// <summary>
	/// Holds the body text built during the walk, to which line appends. member and statement cut
	/// it back to a saved length when a rule throws.
	/// </summary>
	private StringBuilder code;
	/// <summary>
	/// Indent level, in tabs, used by line. Every rule that opens a brace raises it and must lower
	/// it again before it returns.
	/// </summary>
	private int depth;
	private string currentType;
	private bool inModule;
	private bool inInterface;
	/// <summary>
	/// Name of the Function or property Get being written, or null. Reads of and assignments to
	/// this name go to the &lt;name&gt;_Result local, and a Return without a value returns that
	/// local.
	/// </summary>
	private string currentMethod;
	/// <summary>
	/// Case-insensitive tables that map names to C# type strings, or to "event", "void" or "object"
	/// for members that are not fields. locals is renewed for each method, property and event,
	/// members and methods for each type; typeOf, primary and isIntegral read them.
	/// </summary>
	private Names locals;
	private Names members;
	private Names methods;
	/// <summary>
	/// Maps a method name to the zero-based positions of its ByRef parameters; collectMembers fills
	/// it and primary reads it. It is never reset, so it gathers entries across every type in the
	/// file.
	/// </summary>
	private Hashtable byRef = new Hashtable(StringComparer.OrdinalIgnoreCase);
	/// <summary>
	/// Maps a target field name, or "me" for the object itself, to the {event, handler} pairs from
	/// the Handles clauses of the current type.
	/// </summary>
	private Hashtable handlers = new Hashtable();
	/// <summary>
	/// One counter for the _eachN, _withN and _selectN temporaries, so that their names never
	/// repeat within one emitter's output.
	/// </summary>
	private int forEachCount;
	/// <summary>
	/// Temporaries of the enclosing With blocks; the top one is the object that a leading '.'
	/// refers to.
	/// </summary>
	private Stack withNames = new Stack();
	/// <summary>
	/// End labels of the enclosing Select blocks. Select becomes if/else, so a C# break would leave
	/// an enclosing loop instead; Exit Select jumps to the label with goto.
	/// </summary>
	private Stack selectEnds = new Stack();
	/// <summary>
	/// Set by a standalone '.' statement node and cleared by the next call to expression, which
	/// then prefixes the innermost With variable.
	/// </summary>
	private bool withMember;

	public CSharpEmitter()
	{
		reportCollection = new StringCollection();
		imports = new StringCollection();
		locals = new Names();
		members = new Names();
		methods = new Names();
	}

	/// <summary>setASTNodeClass: the node class of the trees walked.</summary>
	public void SetASTNodeClass(string nodeClassName)
	{
		astFactory = new Common.TreeAdaptor(nodeClassName);
	}

	public SignatureDataSet SymbolTable
	{
		get { return symbolTable; }
		set { symbolTable = value; }
	}

	public string CurrentFileName
	{
		get { return currentFileName; }
		set { currentFileName = value; }
	}

	public StreamWriter Output
	{
		get { return output; }
		set { output = value; }
	}

	public string DefaultNamespace
	{
		get { return defaultNamespace; }
		set { defaultNamespace = value; }
	}

	public bool IsStartupForm
	{
		get { return isStartupForm; }
		set { isStartupForm = value; }
	}

	public string StartupFormName
	{
		get { return startupFormName; }
		set { startupFormName = value; }
	}

	public bool AddVBReference
	{
		get { return addVBReference; }
	}

	public StringCollection ReportCollection
	{
		get { return reportCollection; }
	}

	/// <summary>One project-wide import (Imports of the project file).</summary>
	public void AddImport(string import)
	{
		if (import != null && import.Length > 0 && !imports.Contains(import))
		{
			imports.Add(import);
		}
	}

	/// <summary>Walks the sibling chain of top-level subtrees and writes the C# file.</summary>
	public void WriteFile(CommonLinkMark _t)
	{
		// The body is walked before anything is written, so that the imports, addVBReference and
		// assemblyAttributes it adds are known when the header is written.
		code = new StringBuilder();
		bool inNamespace = defaultNamespace != null && defaultNamespace.Length > 0;
		// Inside a default namespace every body line is indented one extra tab.
		depth = inNamespace ? 1 : 0;
		for (AST t = _t; t != null; t = t.getNextSibling())
		{
			topLevel(t);
		}
		output.WriteLine("using System;");
		foreach (string s in imports)
		{
			// System has already been written, and Microsoft.VisualBasic is written only when
			// addVBReference is set, so both are skipped here to avoid a duplicate using.
			if (s != "System" && s != "Microsoft.VisualBasic")
			{
				output.WriteLine("using " + s + ";");
			}
		}
		if (addVBReference)
		{
			output.WriteLine("using Microsoft.VisualBasic;");
		}
		output.WriteLine();
		foreach (string s in assemblyAttributes)
		{
			output.WriteLine(s);
		}
		if (assemblyAttributes.Count > 0)
		{
			output.WriteLine();
		}
		if (inNamespace)
		{
			output.WriteLine("namespace " + defaultNamespace);
			output.WriteLine("{");
			output.Write(code.ToString());
			output.WriteLine("}");
		}
		else
		{
			output.Write(code.ToString());
		}
		output.Flush();
	}

	// ---------------------------------------------------------------- declarations

	// The parser leaves most constructs flat: a statement is a run of siblings ended by an end-of-statement
	// node (newline 34 / ':'), and the parts of If, For, Do ... are siblings of their keyword. So each rule
	// below takes the first node of what it walks and returns the node after it.

	private void topLevel(AST _t)
	{
		switch (kind(_t))
		{
			case 30: // Imports
				// Each import is a dotted name or an alias form 'alias = name' (the type 33 node),
				// separated by ',' nodes; end nodes are skipped. For example, Imports IO =
				// System.IO is stored as "IO = System.IO" and written as using IO = System.IO;.
				for (AST c = _t.getFirstChild(); c != null; )
				{
					if (isEnd(c) || c.Type == 31)
					{
						c = c.getNextSibling();
						continue;
					}
					string name = dottedName(ref c);
					if (c != null && c.Type == 33)
					{
						c = c.getNextSibling();
						name = name + " = " + dottedName(ref c);
					}
					AddImport(name);
				}
				return;
			case 44: // Namespace
				namespaceDeclaration(_t);
				return;
			case 5: case 6: case 7: case 8: case 9: // Class Module Structure Interface Enum
				typeDeclaration(_t);
				return;
			case 45: case 218: // Option
				return;
			case 4: // < attributes >: those of the assembly go before the namespace
				{
					string attribute = attributes(_t);
					if (attribute.StartsWith("[assembly:") || attribute.StartsWith("[module:"))
						assemblyAttributes.Add(attribute);
					else
						line(attribute);
				}
				return;
		}
		if (!isEnd(_t))
			unsupported(_t);
		else
			directive(_t);
	}

	private void namespaceDeclaration(AST _t)
	{
		AST c = _t.getFirstChild();
		// dottedName moves c past the name, so the loop starts at the first member. End nodes
		// (263) are skipped.
		line("namespace " + dottedName(ref c));
		line("{");
		depth++;
		for (; c != null; c = c.getNextSibling())
		{
			if (c.Type != 263)
				topLevel(c);
		}
		depth--;
		line("}");
	}

	// (modifier)* Class|Module|Structure|Interface|Enum name EOL (Inherits type EOL)* members End
	private void typeDeclaration(AST _t)
	{
		int kind = CSharpEmitter.kind(_t);
		string mods = "";
		string name = null;
		string baseType = null;
		AST c = _t.getFirstChild();
		// The leading 217 nodes are read as modifiers; the first other node is the type name.
		for (; c != null && c.Type == 217; c = c.getNextSibling())
			mods = mods + modifier(c);
		if (c != null)
		{
			name = c.getText();
			c = c.getNextSibling();
		}
		ArrayList body = new ArrayList();
		// An Inherits or Implements clause holds its type either as children or as the siblings
		// that follow. In the sibling form, c jumps to where typeName stopped, so the nodes of the
		// type are not taken for members.
		for (; c != null; c = c.getNextSibling())
		{
			string k = key(c);
			if (k == "inherits" || k == "implements")
			{
				AST b = c.getFirstChild() != null ? c.getFirstChild() : c.getNextSibling();
				string s = typeName(ref b);
				// Several clauses join into one list. For example, Inherits Form and then
				// Implements IDisposable give " : Form, IDisposable".
				baseType = baseType == null ? s : baseType + ", " + s;
				if (c.getFirstChild() == null)
					c = b != null ? b : c;
			}
			else if (c.Type != 263)
				body.Add(c);
		}
		// The scope state is saved and replaced, so that a nested type gets its own members,
		// methods and handlers; the saved values are put back at the end.
		string outerType = currentType;
		bool outerModule = inModule;
		bool outerInterface = inInterface;
		inInterface = kind == 8;
		Names outerMembers = members;
		Names outerMethods = methods;
		methods = new Names();
		currentType = name;
		inModule = kind == 6;
		members = new Names();
		Hashtable outerHandlers = handlers;
		handlers = new Hashtable(StringComparer.OrdinalIgnoreCase);
		bool hasConstructor = false;
		// A first pass collects names, Handles clauses and whether a Sub New exists before any
		// member is written. This lets fields know their handlers and lets earlier members call
		// later ones correctly.
		foreach (AST m in body)
		{
			collectMembers(m);
			collectHandles(m);
			AST n = m.getFirstChild();
			while (n != null && n.Type == 217)
				n = n.getNextSibling();
			// A constructor is a Sub (38) whose first node after the modifiers reads New.
			hasConstructor = hasConstructor || CSharpEmitter.kind(m) == 38 && n != null && key(n) == "new";
		}
		if (kind == 9)
		{
			line(access(mods, "public ") + "enum " + name);
			line("{");
			depth++;
			foreach (AST m in body)
			{
				if (isEnd(m))
				{
					directive(m);
					continue;
				}
				// Each enum member node holds its optional '= value' as its children.
				string s = m.getText();
				AST e = m.getFirstChild();
				if (e != null && e.Type == 33)
				{
					e = e.getNextSibling();
					s = s + " = " + expression(ref e);
				}
				line(s + ",");
			}
			depth--;
			line("}");
		}
		else
		{
			// A Module becomes a static class. Its members become static through inModule in the
			// member rules.
			string word = kind == 6 ? "static class " : kind == 7 ? "struct " : kind == 8 ? "interface " : "class ";
			line(access(mods, "public ") + other(mods) + word + name + (baseType != null ? " : " + baseType : ""));
			line("{");
			depth++;
			foreach (AST m in body)
				member(m);
			// This applies only when the type has no Sub New; when it has one, method attaches the
			// handlers at the top of that constructor.
			if (!hasConstructor && handlers.Contains("me"))
			{
				// the handlers of the object's own events are attached when it is made
				line("public " + name + "()");
				line("{");
				depth++;
				selfHandlers();
				depth--;
				line("}");
			}
			// Main is added only to the class whose qualified name equals StartupFormName; for
			// example, namespace App with class Form1 matches "App.Form1".
			if (isStartupForm && kind == 5 && defaultNamespace + "." + name == startupFormName)
				startupMain(name);
			depth--;
			line("}");
		}
		currentType = outerType;
		inModule = outerModule;
		members = outerMembers;
		methods = outerMethods;
		inInterface = outerInterface;
		handlers = outerHandlers;
	}

	// Handles target.Event ("," ...)*  after a Sub's parameters: the handlers by the field whose events they handle
	// (Me, MyBase and MyClass are the object itself, "me").
	private void collectHandles(AST m)
	{
		AST c = m.getFirstChild();
		// The loop looks for the Handles keyword before the end of the statement; finding none
		// means the member has no handlers.
		while (c != null && !isEnd(c) && key(c) != "handles")
			c = c.getNextSibling();
		if (c == null || isEnd(c))
			return;
		// n skips the modifiers to reach the method name, which becomes the handler.
		AST n = m.getFirstChild();
		while (n.Type == 217)
			n = n.getNextSibling();
		for (c = c.getNextSibling(); c != null && !isEnd(c); )
		{
			if (c.Type == 31)
			{
				c = c.getNextSibling();
				continue;
			}
			string name = dottedName(ref c);
			int dot = name.LastIndexOf('.');
			// A name without a dot handles one of the object's own events. For example,
			// "Button1.Click" gives target Button1 and event Click, and "MyBase.Load" gives target
			// me.
			string target = dot > 0 ? name.Substring(0, dot) : "me";
			string k = target.ToLower();
			if (k == "mybase" || k == "myclass")
				target = "me";
			ArrayList list = (ArrayList)handlers[target];
			if (list == null)
				handlers[target] = list = new ArrayList();
			list.Add(new string[] { name.Substring(dot + 1), n.getText() });
		}
	}

	private void selfHandlers()
	{
		foreach (string[] h in (ArrayList)handlers["me"])
			line("this." + h[0] + " += " + h[1] + ";");
	}

	// A WithEvents field whose events are handled: a property that moves the handlers to the object assigned, as VB does.
	private void withEventsField(string prefix, string type, string name, string value)
	{
		// The backing field _name is always private, while the property keeps the declared access.
		line(prefix.Replace("public ", "private ").Replace("internal ", "private ").Replace("protected ", "private ") + type + " _" + name + (value != null ? " = " + value : "") + ";");
		line(prefix + type + " " + name);
		line("{");
		depth++;
		line("get { return _" + name + "; }");
		line("set");
		line("{");
		depth++;
		// The setter detaches every handler from the old object, assigns value, and then attaches
		// the handlers to the new object. Each step first checks the backing field for null.
		foreach (string sign in new string[] { " -= ", " += " })
		{
			line("if (_" + name + " != null)");
			line("{");
			depth++;
			foreach (string[] h in (ArrayList)handlers[name])
				line("_" + name + "." + h[0] + sign + h[1] + ";");
			depth--;
			line("}");
			if (sign == " -= ")
				line("_" + name + " = value;");
		}
		depth--;
		line("}");
		depth--;
		line("}");
	}

	// < [Assembly|Module :] name [(args)] ("," ...)* >  ->  [assembly: name(args), ...]
	private string attributes(AST _t)
	{
		string target = "";
		string list = "";
		AST c = _t.getFirstChild();
		// When the second node is of type 35 (':'), a target such as Assembly comes before the
		// names.
		if (c != null && c.getNextSibling() != null && c.getNextSibling().Type == 35)
		{
			target = key(c) + ": ";
			c = c.getNextSibling().getNextSibling();
		}
		// The node of type 66 ends the list, and commas separate the attributes.
		while (c != null && c.Type != 66)
		{
			if (c.Type == 31)
			{
				c = c.getNextSibling();
				continue;
			}
			string name = dottedName(ref c);
			if (c != null && c.Type == 53)
				name = name + "(" + arguments(ref c) + ")";
			list = list + (list.Length > 0 ? ", " : "") + name;
		}
		return "[" + target + list + "]";
	}

	// The startup form of a Windows application gets the entry point VB generates for it.
	private void startupMain(string name)
	{
		line("[STAThread]");
		line("static void Main()");
		line("{");
		depth++;
		line("System.Windows.Forms.Application.Run(new " + name + "());");
		depth--;
		line("}");
	}

	// The names declared in the type, so that they are not taken for runtime functions.
	private void collectMembers(AST m)
	{
		AST c = m.getFirstChild();
		while (c != null && (c.Type == 217 || isModifier(c)))
			c = c.getNextSibling();
		if (c == null)
			return;
		// For fields and constants, every declared name is recorded with its type. Names after '='
		// belong to the initializer and are ignored until a ',' starts the next declarator.
		if (m.Type == 229 || kind(m) == 40)
		{
			bool initializer = false;
			for (; c != null; c = c.getNextSibling())
			{
				if (c.Type == 33 || c.Type == 31)
					initializer = c.Type == 33;
				else if (c.Type == 32 && !initializer)
					members[c.getText()] = declaredType(c);
			}
			return;
		}
		// For other members, a parameter list is skipped so that the As after it can be found.
		AST n = c.getNextSibling();
		if (n != null && n.Type == 53)
		{
			while (n != null && n.Type != 54)
				n = n.getNextSibling();
			n = n != null ? n.getNextSibling() : null;
		}
		// Functions and properties record their return type, or object when As is absent; events
		// record "event", and everything else "void".
		members[c.getText()] = kind(m) == 39 || kind(m) == 43 ? (n != null && kind(n) == 62 ? declaredType(n) : "object") : kind(m) == 41 ? "event" : "void";
		if (kind(m) == 38 || kind(m) == 39)
		{
			methods[c.getText()] = c.getText();
			// the positions of its ByRef parameters, which C# passes with ref
			ArrayList refs = new ArrayList();
			int position = 0;
			AST a = c.getNextSibling();
			// position counts the commas, so it is the zero-based index of the parameter. For
			// example, (a As Integer, ByRef b As Integer) gives [1].
			for (a = a != null && a.Type == 53 ? a.getNextSibling() : null; a != null && a.Type != 54; a = a.getNextSibling())
			{
				if (a.Type == 31)
					position++;
				else if (key(a) == "byref")
					refs.Add(position);
			}
			byRef[c.getText()] = refs;
		}
	}

	// The type after the "As" that follows the node (at the same level, before the end of the statement).
	private string declaredType(AST c)
	{
		// When the node given is itself an As node, the type follows it directly.
		if (kind(c) == 62)
		{
			AST t = c.getNextSibling();
			return typeName(ref t);
		}
		// The array shape can come as children of the name, as in x() As T, or as parentheses
		// among the siblings; either one adds [].
		bool array = c.getFirstChild() != null && c.getFirstChild().Type == 53;
		for (AST n = c.getNextSibling(); n != null && !isEnd(n) && n.Type != 31; n = n.getNextSibling())
		{
			if (n.Type == 53)
			{
				while (n != null && n.Type != 54)
					n = n.getNextSibling();
				if (n == null)
					break;
				array = true;
				continue;
			}
			if (kind(n) == 62)
			{
				AST t = n.getNextSibling();
				// For As New T, the type is read from the New node's children or from the siblings
				// after it.
				if (t != null && kind(t) == 60)
					t = t.getFirstChild() != null ? t.getFirstChild() : t.getNextSibling();
				return typeName(ref t) + (array ? "[]" : "");
			}
		}
		// When no As comes before the next ',' or the end of the statement, the type is object.
		return "object";
	}

	private void member(AST _t)
	{
		int length = code.Length;
		int level = depth;
		try
		{
			memberRule(_t);
			if (kind(_t) == 229 || kind(_t) == 40 || kind(_t) == 41)
				trailingComments(_t);
		}
		catch (Exception)
		{
			code.Length = length;
			depth = level;
			unsupported(_t);
		}
	}

	private void memberRule(AST _t)
	{
		if (isEnd(_t))
		{
			directive(_t);
			return;
		}
		switch (kind(_t))
		{
			case 38: case 39: // Sub Function
				method(_t);
				return;
			case 43: // Property
				property(_t);
				return;
			case 41: // Event
				eventDeclaration(_t);
				return;
			case 229: // field
			case 40: // Const
				fieldDeclaration(_t);
				return;
			case 5: case 6: case 7: case 8: case 9:
				typeDeclaration(_t);
				return;
			case 4: // < attributes >
				line(attributes(_t));
				return;
		}
		unsupported(_t);
	}

	private void fieldDeclaration(AST _t)
	{
		string mods = "";
		AST c = _t.getFirstChild();
		for (; c != null && (c.Type == 217 || isModifier(c)); c = c.getNextSibling())
			mods = mods + modifier(c);
		bool isConst = mods.IndexOf("const ") >= 0 || kind(_t) == 40;
		// Constants get only const. Other fields become static in a Module or when Shared, and
		// they keep readonly; the default access is private. For example, Shared ReadOnly gives
		// "private static readonly ".
		string prefix = access(mods, "private ") + (isConst ? "const " : (inModule || mods.IndexOf("static ") >= 0 ? "static " : "") + (mods.IndexOf("readonly ") >= 0 ? "readonly " : ""));
		declarators(c, prefix, true);
	}

	// name [()] ("," name)* [As [New] type [(args)]] [= expr] ("," ...)*  ->  one C# declaration per name
	private void declarators(AST c, string prefix, bool isField)
	{
		// names gathers declarators until an As or '=' gives them a shared type and initializer,
		// so Dim a, b As Integer declares both a and b as int.
		ArrayList names = new ArrayList();
		while (c != null && !isEnd(c))
		{
			if (c.Type == 31)
			{
				c = c.getNextSibling();
				continue;
			}
			if (kind(c) == 62 || c.Type == 33)
			{
				string type = "object";
				string init = null;
				if (kind(c) == 62)
				{
					c = c.getNextSibling();
					if (c != null && kind(c) == 60)
					{
						// As New type [(args)]
						AST n = c.getFirstChild();
						if (n == null)
						{
							n = c.getNextSibling();
							init = newObject(ref n);
							c = n;
						}
						else
						{
							init = newObject(ref n);
							c = c.getNextSibling();
						}
						// For As New T(args), init is "new T(args)", and the type is the text
						// between "new " and "(". For example, "new List(5)" gives List.
						type = init.Substring(4, init.IndexOf('(') - 4);
					}
					else
						type = typeName(ref c);
				}
				if (c != null && c.Type == 33)
				{
					c = c.getNextSibling();
					init = expression(ref c);
				}
				foreach (string[] n in names)
				{
					// A name with bounds gets the array rank added to its type, and bounds that
					// are not empty replace the initializer with an allocation. For example, a(4)
					// As Integer gives int[] a = new int[4 + 1].
					string t = n[1] != null ? type + arrayRank(n[1]) : type;
					string value = init;
					if (n[1] != null && n[1].Length > 0)
						value = "new " + type + "[" + n[1] + "]";
					// Locals always get a value so that C#'s definite-assignment rule holds;
					// fields are left without one.
					if (value == null && !isField)
						value = defaultValue(t);
					if (isField)
						members[n[0]] = t;
					else
						locals[n[0]] = t;
					if (isField && handlers.Contains(n[0]))
						withEventsField(prefix, t, n[0], value);
					else
						line(prefix + t + " " + n[0] + (value != null ? " = " + value : "") + ";");
				}
				names.Clear();
				continue;
			}
			// a name, with array bounds as its children or as the siblings that follow
			string bounds = null;
			AST b = c.getFirstChild();
			if (b != null && b.Type == 53)
				bounds = arrayBounds(ref b);
			string name = c.getText();
			c = c.getNextSibling();
			if (c != null && c.Type == 53)
				bounds = arrayBounds(ref c);
			names.Add(new string[] { name, bounds });
		}
		// Names still pending at the end of the statement had no As and no '=', so they become
		// object, or object arrays when they have bounds.
		foreach (string[] n in names)
		{
			string t = n[1] != null ? "object" + arrayRank(n[1]) : "object";
			if (isField)
				members[n[0]] = t;
			else
				locals[n[0]] = t;
			string value = n[1] != null && n[1].Length > 0 ? "new object[" + n[1] + "]" : isField ? null : "null";
			line(prefix + t + " " + n[0] + (value != null ? " = " + value : "") + ";");
		}
	}

	// ( [bound ("," bound)*] )  ->  the C# lengths (VB gives the upper bound)
	private string arrayBounds(ref AST c)
	{
		string s = "";
		c = c.getNextSibling();
		while (c != null && c.Type != 54)
		{
			if (c.Type == 31)
			{
				s = s + ", ";
				c = c.getNextSibling();
				continue;
			}
			// VB gives upper bounds, so each bound becomes a length. For example, (3, 5) gives "3
			// + 1, 5 + 1", and () gives an empty string.
			s = s + expression(ref c) + " + 1";
		}
		if (c != null)
			c = c.getNextSibling();
		return s;
	}

	// the C# rank of the lengths: "[]", "[,]", ...
	private static string arrayRank(string bounds)
	{
		string rank = "[";
		int level = 0;
		// Only top-level commas are counted, so commas inside calls or indexers within a bound add
		// no rank. For example, "f(a, b) + 1, 2 + 1" gives [,].
		foreach (char ch in bounds)
		{
			if (ch == '(' || ch == '[' || ch == '{')
				level++;
			else if (ch == ')' || ch == ']' || ch == '}')
				level--;
			else if (ch == ',' && level == 0)
				rank = rank + ",";
		}
		return rank + "]";
	}

	// Sub | Function: (modifier)* keyword name ( params ) [As type] [Handles ...] EOL statements End
	private void method(AST _t)
	{
		bool isFunction = kind(_t) == 39;
		string mods = "";
		AST c = _t.getFirstChild();
		for (; c != null && c.Type == 217; c = c.getNextSibling())
			mods = mods + modifier(c);
		string name = c.getText();
		c = c.getNextSibling();
		// Each method starts a fresh locals table, which parameterList fills with the parameters.
		locals = new Names();
		string parms = parameterList(ref c);
		string ret = "void";
		if (isFunction)
		{
			ret = "object";
			if (c != null && kind(c) == 62)
			{
				c = c.getNextSibling();
				ret = typeName(ref c);
			}
		}
		string implements = null;
		// Implements and Handles clauses are skipped to the end of the line, so the body starts at
		// the end node.
		for (; c != null && !isEnd(c); c = c.getNextSibling())
		{
			if (key(c) == "implements")
			{
				// C# implements an interface member by a public member of the same name
				for (AST n = c.getNextSibling(); n != null && !isEnd(n); n = n.getNextSibling())
				{
					// The code skips the dots and each name that is followed by a dot, and keeps
					// the last member name that differs from the method's name. That name is
					// reported, and the clause is not carried into the C# output.
					if (n.Type != 31 && n.Type != 56 && (n.getNextSibling() == null || n.getNextSibling().Type != 56) && string.Compare(n.getText(), name, true) != 0)
						implements = "Implements " + n.getText();
				}
				while (c.getNextSibling() != null && !isEnd(c.getNextSibling()))
					c = c.getNextSibling();
			}
			else if (key(c) == "handles")
			{
				while (c.getNextSibling() != null && !isEnd(c.getNextSibling()))
					c = c.getNextSibling();
			}
		}
		if (implements != null)
		{
			reportCollection.Add(name + " " + implements);
			line("// TODO: not converted: " + implements);
		}
		// Every method in a Module is static, as is any method marked Shared.
		string stat = inModule || mods.IndexOf("static ") >= 0 ? "static " : "";
		currentMethod = isFunction ? name : null;
		bool constructor = string.Compare(name, "New", true) == 0;
		if (constructor)
		{
			// MyBase.New(...) / Me.New(...) first in the body: the base or this constructor called
			string initializer = "";
			AST first = c;
			while (first != null && isEnd(first))
				first = first.getNextSibling();
			// Type 228 is a call statement. For a constructor initializer, its next siblings must
			// be MyBase or Me, then '.', then New.
			AST target = first != null && first.Type == 228 ? first.getNextSibling() : null;
			AST dot = target != null ? target.getNextSibling() : null;
			AST callee = dot != null && dot.Type == 56 ? dot.getNextSibling() : null;
			if (callee != null && key(callee) == "new" && (key(target) == "mybase" || key(target) == "me"))
			{
				AST a = callee.getFirstChild();
				initializer = (key(target) == "mybase" ? " : base(" : " : this(") + (a != null && a.Type == 53 ? arguments(ref a) : "") + ")";
				// The initializer call is consumed here, so the body does not write it a second
				// time.
				c = endOfStatement(callee.getNextSibling());
			}
			line(access(mods, "public ") + stat + currentType + "(" + parms + ")" + initializer);
		}
		else
		{
			// The entry point is spelled Main whatever its case, because C# looks for that exact
			// name.
			if (inModule && string.Compare(name, "Main", true) == 0)
				name = "Main";
			if (inInterface || mods.IndexOf("abstract ") >= 0)
			{
				// no body
				line((inInterface ? "" : access(mods, "public ") + other(mods)) + ret + " " + name + "(" + parms + ");");
				currentMethod = null;
				return;
			}
			line(access(mods, "public ") + stat + other(mods) + ret + " " + name + "(" + parms + ")");
		}
		line("{");
		depth++;
		// For example, Function F() As Integer begins with int F_Result = 0; and ends with return
		// F_Result;, unless the last line written is already a return.
		if (isFunction)
		{
			// VB's implicit variable named after the function
			line(ret + " " + name + "_Result = " + defaultValue(ret) + ";");
			locals[name] = ret;
		}
		// Handlers for the object's own events are attached before the rest of the constructor
		// body runs.
		if (constructor && handlers.Contains("me"))
			selfHandlers();
		block(c, 263);
		if (isFunction && !lastLineIsReturn())
			line("return " + name + "_Result;");
		depth--;
		line("}");
		currentMethod = null;
	}

	// ( [ByVal|ByRef|Optional|ParamArray] name [As type] [= default] ("," ...)* )
	private string parameterList(ref AST c)
	{
		string s = "";
		if (c == null || c.Type != 53)
			return s;
		c = c.getNextSibling();
		string mode = "";
		string name = null;
		string type = "object";
		string def = null;
		bool array = false;
		while (c != null)
		{
			// The form 'name ()' marks an array parameter, and the empty parentheses are skipped.
			if (c.Type == 53 && name != null && c.getNextSibling() != null && c.getNextSibling().Type == 54)
			{
				// name() : an array parameter
				array = true;
				c = c.getNextSibling().getNextSibling();
				continue;
			}
			// A ',' or ')' completes the pending parameter. For example, (ByRef x As Integer,
			// Optional y As String = "a") gives ref int x, string y = "a".
			if (c.Type == 31 || c.Type == 54)
			{
				if (name != null)
				{
					s = s + (s.Length > 0 ? ", " : "") + mode + type + " " + name + (def != null ? " = " + def : "");
					locals[name] = type;
				}
				mode = "";
				name = null;
				type = "object";
				def = null;
				array = false;
				if (c.Type == 54)
				{
					c = c.getNextSibling();
					break;
				}
				c = c.getNextSibling();
				continue;
			}
			string k = key(c);
			if (k == "byref")
				mode = "ref ";
			else if (k == "paramarray")
				mode = "params ";
			else if (kind(c) == 62)
			{
				c = c.getNextSibling();
				type = typeName(ref c);
				// A ParamArray or a name() parameter adds []. For example, ParamArray p() As
				// Object gives params object[] p.
				if (mode == "params " || array)
					type = type + "[]";
				continue;
			}
			else if (c.Type == 33)
			{
				c = c.getNextSibling();
				def = expression(ref c);
				continue;
			}
			else if (k != "byval" && k != "optional")
				name = c.getText();
			c = c.getNextSibling();
		}
		return s;
	}

	// Property name ( ) As type EOL  Get EOL ... End Get  Set ( ByVal value As type ) EOL ... End Set  End Property
	private void property(AST _t)
	{
		string mods = "";
		AST c = _t.getFirstChild();
		for (; c != null && c.Type == 217; c = c.getNextSibling())
			mods = mods + modifier(c);
		string name = c.getText();
		c = c.getNextSibling();
		locals = new Names();
		string parms = parameterList(ref c);
		string type = "object";
		if (c != null && kind(c) == 62)
		{
			c = c.getNextSibling();
			type = typeName(ref c);
		}
		string stat = inModule || mods.IndexOf("static ") >= 0 ? "static " : "";
		// An interface or MustOverride property gets automatic accessors, chosen by ReadOnly or
		// WriteOnly.
		if (inInterface || mods.IndexOf("abstract ") >= 0)
		{
			string accessors = mods.IndexOf("readonly ") >= 0 ? "get; " : mods.IndexOf("writeonly ") >= 0 ? "set; " : "get; set; ";
			line((inInterface ? "" : access(mods, "public ") + other(mods)) + type + " " + name + " { " + accessors + "}");
			return;
		}
		line(access(mods, "public ") + stat + other(mods) + type + " " + name);
		line("{");
		depth++;
		for (; c != null; c = c.getNextSibling())
		{
			// Get is written like a Function body, with its own _Result local.
			if (kind(c) == 75) // Get
			{
				line("get");
				line("{");
				depth++;
				currentMethod = name;
				line(type + " " + name + "_Result = " + defaultValue(type) + ";");
				locals[name] = type;
				// block returns the End node of the Get, and the loop step then moves past it.
				c = block(c.getNextSibling(), 263);
				if (!lastLineIsReturn())
					line("return " + name + "_Result;");
				currentMethod = null;
				depth--;
				line("}");
			}
			else if (kind(c) == 76) // Set
			{
				line("set");
				line("{");
				depth++;
				AST p = c.getNextSibling();
				string valueName = null;
				// The Set parameter's name is taken from the parentheses. If it is not value, it
				// is declared as a local copy of C#'s value.
				if (p != null && p.Type == 53)
				{
					for (AST v = p.getNextSibling(); v != null && v.Type != 54; v = v.getNextSibling())
					{
						if (v.Type == 32 && valueName == null)
							valueName = v.getText();
					}
					while (p != null && p.Type != 54)
						p = p.getNextSibling();
					if (p != null)
						p = p.getNextSibling();
				}
				if (valueName != null && valueName != "value")
				{
					line(type + " " + valueName + " = value;");
					locals[valueName] = type;
				}
				c = block(p, 263);
				depth--;
				line("}");
			}
			// The loop stops once block has run to the end of the sibling list.
			if (c == null)
				break;
		}
		depth--;
		line("}");
	}

	// Event name ( params )
	private void eventDeclaration(AST _t)
	{
		string mods = "";
		AST c = _t.getFirstChild();
		for (; c != null && c.Type == 217; c = c.getNextSibling())
			mods = mods + modifier(c);
		string name = c.getText();
		c = c.getNextSibling();
		locals = new Names();
		string parms = parameterList(ref c);
		members[name] = "event";
		// Each event gets its own delegate type, named <name>EventHandler and taking the event's
		// parameters. For example, Event Done(ok As Boolean) gives delegate void
		// DoneEventHandler(bool ok).
		line("public delegate void " + name + "EventHandler(" + parms + ");");
		line(access(mods, "public ") + (inModule ? "static " : "") + "event " + name + "EventHandler " + name + ";");
	}

	// ---------------------------------------------------------------- statements

	// Statements up to the End node (263) of the given keyword type, or to the end of the sibling list;
	// returns the End node.
	private AST block(AST _t, int stop)
	{
		// The stop value matters only when it is 263, which ends at an End node; any other value
		// runs to the end of the siblings.
		while (_t != null && !(stop == 263 && _t.Type == 263))
			_t = statement(_t);
		return _t;
	}

	// One statement; returns the node after it. A statement the walker fails on is reported like one it cannot translate.
	private AST statement(AST _t)
	{
		int length = code.Length;
		int level = depth;
		try
		{
			AST next = statementRule(_t);
			trailingComments(_t);
			return next;
		}
		catch (Exception)
		{
			code.Length = length;
			depth = level;
			return unsupported(_t);
		}
	}

	private AST statementRule(AST _t)
	{
		AST next = _t.getNextSibling();
		AST c = _t.getFirstChild();
		switch (kind(_t))
		{
			// End-of-statement nodes carry only comments and directives.
			case 34: case 35: case 36:
				directive(_t);
				return next;
			case 229: // Dim
				localDeclaration(c, "");
				return next;
			case 40: // Const
				localDeclaration(c, "const ");
				return next;
			case 154: // ReDim [Preserve] name(bounds)
				{
					// Only one-dimensional arrays whose type is known as T[] are handled. ReDim
					// Preserve a(n) becomes Array.Resize(ref a, n + 1), and ReDim a(n) becomes a =
					// new T[n + 1].
					bool preserve = c != null && key(c) == "preserve";
					if (preserve)
						c = c.getNextSibling();
					AST b = c != null ? c.getFirstChild() : null;
					if (b == null || b.Type != 53)
						return unsupported(_t);
					string name = expression(ref c);
					// For a known array, expression gives "a[...]", and the text before '[' is the
					// variable.
					string type = typeOf(name.Substring(0, name.IndexOf('[') < 0 ? name.Length : name.IndexOf('[')));
					string bounds = arrayBounds(ref b);
					name = name.Substring(0, name.IndexOf('[') < 0 ? name.Length : name.IndexOf('['));
					if (bounds.IndexOf(',') >= 0 || type == null || !type.EndsWith("[]"))
						return unsupported(_t);
					line(preserve ? "Array.Resize(ref " + name + ", " + bounds + ");" : name + " = new " + type.Substring(0, type.Length - 2) + "[" + bounds + "];");
				}
				return next;
			case 58: // AddHandler event, AddressOf handler
			case 61: // RemoveHandler
				{
					string e = expression(ref c);
					if (c != null && c.Type == 31)
						c = c.getNextSibling();
					line(e + (kind(_t) == 58 ? " += " : " -= ") + expression(ref c) + ";");
				}
				return next;
			case 33: // assignment: target = value
				assignment(_t, "=");
				return next;
			case 228: // call statement
				// A call statement followed by nothing, a string literal or a number has no callee
				// that can be read here.
				if (next == null || isEnd(next) || isStringLiteral(next) || next.getText().Length > 0 && char.IsDigit(next.getText(), 0))
					return unsupported(next != null && !isEnd(next) ? next : _t);
				line(callStatement(ref next) + ";");
				// The rest of the line after the call is skipped.
				return endOfStatement(next);
			case 151: // Return
				// A Return without a value returns the _Result local inside a Function or Get, and
				// returns plainly elsewhere.
				if (c != null && !isEnd(c))
					line("return " + expression(ref c) + ";");
				else
					line(currentMethod != null ? "return " + currentMethod + "_Result;" : "return;");
				return next;
			case 150: // Exit
				exitStatement(c);
				return next;
			case 78: // If
				// The If is given the siblings after it, because its condition and blocks are
				// siblings of the If node.
				return ifStatement(next);
			case 88: // For
				forStatement(c);
				return next;
			case 90: // While
				line("while (" + expression(ref c) + ")");
				line("{");
				depth++;
				block(c, 263);
				depth--;
				line("}");
				return next;
			case 91: // Do
				doStatement(c);
				return next;
			case 81: // Select
				selectStatement(c);
				return next;
			case 100: // Try
				tryStatement(c);
				return next;
			case 99: // Throw
				line("throw" + (c != null && !isEnd(c) ? " " + expression(ref c) : "") + ";");
				return next;
			case 108: // With expr EOL block End With
				{
					// The With object is evaluated once into a temporary inside its own C# block,
					// so that the temporary's scope ends at End With.
					string name = "_with" + forEachCount++;
					line("{");
					depth++;
					line("var " + name + " = " + expression(ref c) + ";");
					withNames.Push(name);
					block(c, 263);
					withNames.Pop();
					depth--;
					line("}");
				}
				return next;
			case 56: // .member statement inside With: the next name is a member of the With object
				// A leading '.' node marks the next expression as a member of the innermost With
				// object.
				withMember = withNames.Count > 0;
				return next;
			case 57: // RaiseEvent
				{
					string name = c.getText();
					c = c.getNextSibling();
					string args = c != null && c.Type == 53 ? arguments(ref c) : "";
					line("if (" + name + " != null) " + name + "(" + args + ");");
				}
				return next;
		}
		switch (key(_t))
		{
			// Compound assignments are recognised by their text. &= is string concatenation, which
			// is += in C#.
			case "+=": case "-=": case "*=": case "/=":
				assignment(_t, _t.getText());
				return next;
			case "&=":
				assignment(_t, "+=");
				return next;
		}
		return unsupported(_t);
	}

	// The comments before an end of line (the hidden tokens the node keeps), and #region / #endregion,
	// which the lexer writes as C# and gives as an end-of-statement node.
	private void directive(AST _t)
	{
		ArrayList comments = new ArrayList();
		// The hidden tokens are walked backwards, so each comment is inserted at the front to keep
		// source order. For the two comment token types, the first one or three characters are
		// dropped and // put in their place.
		for (CommonHiddenStreamToken h = _t is Common.CommonASTWithHiddenTokens ? ((Common.CommonASTWithHiddenTokens)_t).getHiddenBefore() : null; h != null; h = h.getHiddenBefore())
		{
			if (h.TokenType == 233 || h.TokenType == 234)
				comments.Insert(0, "//" + h.getText().Substring(h.TokenType == 233 ? 1 : 3));
		}
		foreach (string comment in comments)
			line(comment);
		string text = _t.getText();
		if (text != null && text.StartsWith("#"))
		{
			// Directives are written at column zero, and the indent is then restored.
			int d = depth;
			depth = 0;
			line(text.Trim());
			depth = d;
		}
	}

	// the comments at the end of a statement or declaration that holds its ends of line
	private void trailingComments(AST _t)
	{
		AST trailing = null;
		// This finds the last run of end nodes among the children. For example, children x, EOL,
		// y, EOL, EOL give the final two EOLs, and only those are written.
		for (AST e = _t.getFirstChild(); e != null; e = e.getNextSibling())
		{
			if (!isEnd(e))
				trailing = null;
			else if (trailing == null)
				trailing = e;
		}
		for (; trailing != null; trailing = trailing.getNextSibling())
			directive(trailing);
	}

	private static bool endsLine(AST _t)
	{
		// Returns true when the node's last child is an end of statement, which means a statement
		// inside a single-line If has consumed the end of the line.
		AST c = _t.getFirstChild();
		while (c != null && c.getNextSibling() != null)
			c = c.getNextSibling();
		return c != null && isEnd(c);
	}

	private AST endOfStatement(AST _t)
	{
		// Else (37) also stops the scan, so that a single-line If ... Else can resume at the Else.
		while (_t != null && !isEnd(_t) && kind(_t) != 37)
			_t = _t.getNextSibling();
		return _t;
	}

	// Reports a construct that is not converted, keeps its text as a comment, and goes on after it.
	private AST unsupported(AST _t)
	{
		string text = flatText(_t);
		AST next = _t.getNextSibling();
		// For a childless node, the statement continues in its following siblings. These are
		// joined into the text and skipped up to the end node, which is returned so that its
		// comments are still written.
		while (_t.getFirstChild() == null && next != null && !isEnd(next))
		{
			text = text + " " + flatText(next);
			next = next.getNextSibling();
		}
		reportCollection.Add(text);
		line("// TODO: not converted: " + text);
		return next;
	}

	private void localDeclaration(AST c, string prefix)
	{
		// A Const among the leading modifiers switches the prefix to const.
		for (; c != null && (c.Type == 217 || isModifier(c)); c = c.getNextSibling())
		{
			if (key(c) == "const")
				prefix = "const ";
		}
		declarators(c, prefix, false);
	}

	private void assignment(AST _t, string op)
	{
		AST c = _t.getFirstChild();
		string target = expression(ref c);
		// An assignment to the function's own name sets the _Result local. For example, F = 1
		// inside Function F, in any case, gives F_Result = 1.
		if (currentMethod != null && string.Compare(target, currentMethod, true) == 0)
			target = currentMethod + "_Result";
		string value = expression(ref c);
		line(target + " " + op + " " + value + ";");
	}

	private string callStatement(ref AST c)
	{
		bool call = c != null && key(c) == "call";
		if (call)
			c = c.getNextSibling();
		string s = expression(ref c);
		// A call without parentheses, such as DoWork, gets () because C# requires them; an
		// expression already ending in ')' is kept as it is.
		if (!s.EndsWith(")"))
			s = s + "()";
		return s;
	}

	private void exitStatement(AST c)
	{
		int kind = c != null ? c.Type : 0;
		// Exit Sub, and Exit Property in a Set (where currentMethod is null), return nothing. Exit
		// Function, and Exit Property in a Get, return the _Result local. Exit Select jumps to the
		// Select's end label, and every other Exit becomes break.
		if (kind == 38 || kind == 43 && currentMethod == null)
			line("return;");
		else if (kind == 39 || kind == 43)
			line("return " + currentMethod + "_Result;");
		else if (c != null && key(c) == "select" && selectEnds.Count > 0)
			line("goto " + selectEnds.Peek() + ";");
		else
			line("break;");
	}

	// If cond Then EOL block (ElseIf cond Then EOL block)* (Else EOL block)? End If  |  If cond Then statement [Else statement]
	// All of it is siblings of the If node; returns the node after End If (or after the single-line If).
	private AST ifStatement(AST c)
	{
		line("if (" + expression(ref c) + ")");
		// The Then keyword is skipped.
		if (c != null && kind(c) == 79)
			c = c.getNextSibling();
		line("{");
		depth++;
		// Anything other than an end of statement after Then means a single-line If.
		if (c != null && !isEnd(c))
		{
			// single-line If: up to the end of the line (which may be the last child of its last statement)
			bool ended = false;
			// Statements run until an end node, an Else, or a statement that consumed the end of
			// the line as its own last child.
			while (c != null && !isEnd(c) && kind(c) != 37 && !ended)
			{
				ended = endsLine(c);
				c = statement(c);
			}
			if (c != null && kind(c) == 37 && !ended)
			{
				depth--;
				line("}");
				line("else");
				line("{");
				depth++;
				c = c.getNextSibling();
				while (c != null && !isEnd(c) && !ended)
				{
					ended = endsLine(c);
					c = statement(c);
				}
			}
			depth--;
			line("}");
			return c;
		}
		// In the multi-line form, ElseIf and Else close the current brace and open the next one,
		// so the depth stays balanced; End If (263) ends the walk.
		while (c != null)
		{
			if (kind(c) == 80) // ElseIf
			{
				c = c.getNextSibling();
				depth--;
				line("}");
				line("else if (" + expression(ref c) + ")");
				line("{");
				depth++;
				if (c != null && kind(c) == 79)
					c = c.getNextSibling();
				continue;
			}
			if (kind(c) == 37) // Else
			{
				c = c.getNextSibling();
				depth--;
				line("}");
				line("else");
				line("{");
				depth++;
				continue;
			}
			if (c.Type == 263)
			{
				c = c.getNextSibling();
				break;
			}
			c = statement(c);
		}
		depth--;
		line("}");
		return c;
	}

	// For i [As T] = a To b [Step s] EOL block Next  |  For Each x [As T] In coll EOL block Next
	private void forStatement(AST c)
	{
		if (kind(c) == 89) // Each
		{
			c = c.getNextSibling();
			string name = c.getText();
			c = c.getNextSibling();
			string type = null;
			if (kind(c) == 62)
			{
				c = c.getNextSibling();
				type = typeName(ref c);
			}
			if (c != null && kind(c) == 98) // In
				c = c.getNextSibling();
			string collection = expression(ref c);
			// If the For Each variable is already declared, it is assigned from a fresh _eachN
			// loop variable, because a C# foreach cannot reuse an existing variable.
			if (type == null && (locals.Contains(name) || members.Contains(name)))
			{
				string tmp = "_each" + forEachCount++;
				line("foreach (var " + tmp + " in " + collection + ")");
				line("{");
				depth++;
				line(name + " = " + tmp + ";");
			}
			else
			{
				locals[name] = type;
				line("foreach (" + (type == null ? "var" : type) + " " + name + " in " + collection + ")");
				line("{");
				depth++;
			}
			loopBody(c);
			depth--;
			line("}");
			return;
		}
		string counter = expression(ref c);
		string ctype = null;
		if (c != null && kind(c) == 62)
		{
			c = c.getNextSibling();
			ctype = typeName(ref c);
		}
		if (c != null && c.Type == 33)
			c = c.getNextSibling();
		string from = expression(ref c);
		if (c != null && kind(c) == 84) // To
			c = c.getNextSibling();
		string to = expression(ref c);
		string step = null;
		if (c != null && kind(c) == 94) // Step
		{
			c = c.getNextSibling();
			step = expression(ref c);
		}
		string decl = "";
		// The counter is declared as int unless it has an As type or is already declared.
		if (ctype != null || !locals.Contains(counter) && !members.Contains(counter))
		{
			decl = (ctype == null ? "int" : ctype) + " ";
			locals[counter] = ctype == null ? "int" : ctype;
		}
		// Only a step whose text begins with '-' counts down. For example, For i = 10 To 1 Step -1
		// gives for (int i = 10; i >= 1; i += -1).
		string cmp = step != null && step.StartsWith("-") ? " >= " : " <= ";
		line("for (" + decl + counter + " = " + from + "; " + counter + cmp + to + "; " + counter + (step != null ? " += " + step : "++") + ")");
		line("{");
		depth++;
		loopBody(c);
		depth--;
		line("}");
	}

	// statements up to Next
	private void loopBody(AST c)
	{
		// The loop body is the set of children of the For node up to Next (95), so nothing needs
		// to be returned.
		while (c != null && kind(c) != 95)
			c = statement(c);
	}

	// Do [While|Until cond] EOL block Loop [While|Until cond]
	private void doStatement(AST c)
	{
		string pre = null;
		if (c != null && (kind(c) == 90 || kind(c) == 93))
		{
			// Until conditions are negated. Do While c ... Loop gives while (c), Do ... Loop Until
			// c gives do { } while (!(c));, and a plain Do ... Loop gives while (true).
			bool until = kind(c) == 93;
			c = c.getNextSibling();
			pre = expression(ref c);
			if (until)
				pre = "!(" + pre + ")";
		}
		AST loop = c;
		// The Loop node is found first, because its condition decides the C# form before the body
		// is written.
		while (loop != null && kind(loop) != 92)
			loop = loop.getNextSibling();
		string post = null;
		AST l = loop != null ? loop.getFirstChild() : null;
		if (l != null && (kind(l) == 90 || kind(l) == 93))
		{
			bool until = kind(l) == 93;
			l = l.getNextSibling();
			post = expression(ref l);
			if (until)
				post = "!(" + post + ")";
		}
		if (pre != null)
			line("while (" + pre + ")");
		else
			line(post != null ? "do" : "while (true)");
		line("{");
		depth++;
		while (c != null && kind(c) != 92)
			c = statement(c);
		depth--;
		// Only the do form closes with the trailing while.
		line(post != null && pre == null ? "} while (" + post + ");" : "}");
	}

	// Select Case expr EOL (Case values EOL block)* End Select; Case holds its values and its block
	private void selectStatement(AST c)
	{
		if (c != null && kind(c) == 82)
			c = c.getNextSibling();
		string subject = expression(ref c);
		string tmp = "_select" + forEachCount++;
		// The subject is evaluated once into _selectN, and each Case becomes an if or else if test
		// against it.
		line("var " + tmp + " = " + subject + ";");
		selectEnds.Push(tmp + "_end");
		bool first = true;
		for (; c != null; c = c.getNextSibling())
		{
			if (kind(c) != 82)
				continue;
			AST v = c.getFirstChild();
			if (v != null && kind(v) == 37) // Case Else
			{
				// A Case Else that comes first gets a plain block with no condition.
				if (!first)
					line("else");
				v = v.getNextSibling();
			}
			else
			{
				string test = null;
				while (v != null && !isEnd(v))
				{
					if (v.Type == 31)
					{
						v = v.getNextSibling();
						continue;
					}
					string one;
					if (kind(v) == 83) // Is relop expr
					{
						v = v.getNextSibling();
						string op = binaryOperator(v.getText());
						v = v.getNextSibling();
						one = tmp + " " + op + " " + expression(ref v);
					}
					else
					{
						string a = expression(ref v);
						if (v != null && kind(v) == 84) // a To b
						{
							v = v.getNextSibling();
							one = "(" + tmp + " >= " + a + " && " + tmp + " <= " + expression(ref v) + ")";
						}
						else
							one = tmp + " == " + a;
					}
					// Values are joined with ||. For example, Case 1, 3 To 5 gives _select0 == 1
					// || (_select0 >= 3 && _select0 <= 5).
					test = test == null ? one : test + " || " + one;
				}
				line((first ? "if (" : "else if (") + test + ")");
			}
			first = false;
			line("{");
			depth++;
			block(v, 263);
			depth--;
			line("}");
		}
		string end = (string)selectEnds.Pop();
		// The end label is written only if an Exit Select inside used it, which is found by
		// searching the whole buffer for its goto.
		if (code.ToString().IndexOf("goto " + end + ";") >= 0)
			line(end + ": ;");
	}

	// Try EOL block (Catch [e As T] EOL block)* (Finally EOL block)? End Try
	private void tryStatement(AST c)
	{
		line("try");
		line("{");
		depth++;
		// The Try block is the set of statements up to the first Catch, Finally or End.
		while (c != null && kind(c) != 102 && kind(c) != 101 && c.Type != 263)
			c = statement(c);
		depth--;
		line("}");
		for (; c != null; c = c.getNextSibling())
		{
			AST v = c.getFirstChild();
			if (kind(c) == 102)
			{
				string head = "catch";
				// A Catch without a name catches everything, and a name without As catches
				// Exception.
				if (v != null && v.Type == 32)
				{
					string name = v.getText();
					string type = "Exception";
					v = v.getNextSibling();
					if (v != null && kind(v) == 62)
					{
						v = v.getNextSibling();
						type = typeName(ref v);
					}
					locals[name] = type;
					head = "catch (" + type + " " + name + ")";
				}
				line(head);
			}
			else if (kind(c) == 101)
				line("finally");
			else
				continue;
			line("{");
			depth++;
			block(v, 263);
			depth--;
			line("}");
		}
	}

	// ---------------------------------------------------------------- expressions

	// An expression: a primary and its member accesses ("." name)*, siblings in the tree; moves the cursor past it.
	private string expression(ref AST _t)
	{
		if (_t == null)
			return "";
		if (withMember)
		{
			// A pending With member gets the With variable as its prefix, and its whole dotted
			// chain is consumed here.
			withMember = false;
			string m = (string)withNames.Peek() + "." + memberAccess(ref _t);
			while (_t != null && _t.Type == 56)
			{
				_t = _t.getNextSibling();
				m = m + "." + memberAccess(ref _t);
			}
			return m;
		}
		AST c = _t.getFirstChild();
		string text = _t.getText();
		string k = key(_t);
		string s;
		AST next = _t.getNextSibling();
		// These are sign nodes: 225 keeps a minus, while 226 writes no sign.
		if (_t.Type == 225 || _t.Type == 226)
		{
			s = (_t.Type == 225 ? "-" : "") + operand(ref c);
			_t = next;
			return s;
		}
		// Both operands of & are converted to strings and then joined with +.
		if (c != null && k == "&")
		{
			string a = concatOperand(ref c);
			string b = concatOperand(ref c);
			_t = next;
			return a + " + " + b;
		}
		if (c != null && isBinary(k))
		{
			// VB's / always divides in floating point, so an integer left operand is cast to
			// double. For example, 7 / 2 gives (double)7 / 2, which is 3.5 as in VB.
			bool integral = k == "/" && isIntegral(c);
			bool whole = k == "\\" && isIntegral(c);
			string a = operand(ref c);
			whole = whole && c != null && isIntegral(c);
			string b = operand(ref c);
			_t = next;
			switch (k)
			{
				case "^":
					return "Math.Pow(" + a + ", " + b + ")";
				case "\\":
					// The \ operator on two known integers stays C# integer division. Otherwise
					// both sides go through Int64; for example, x \ 2 with x As Double gives
					// (int)(Convert.ToInt64(x) / Convert.ToInt64(2)).
					return whole ? "(" + a + " / " + b + ")" : "(int)(Convert.ToInt64(" + a + ") / Convert.ToInt64(" + b + "))";
				case "like":
					addVBReference = true;
					return "Microsoft.VisualBasic.CompilerServices.LikeOperator.LikeString(" + a + ", " + b + ", CompareMethod.Binary)";
			}
			if (integral)
				a = "(double)" + a;
			return a + " " + binaryOperator(text) + " " + b;
		}
		switch (kind(_t))
		{
			case 188: // Not: logical, or bitwise on an integer
				// Not becomes bitwise ~ only when its operand is a known integer; for example, Not
				// flags with flags As Integer gives ~flags.
				s = (c != null && isIntegral(c) ? "~" : "!") + operand(ref c);
				break;
			case 63: // { elements }
				s = "new[] " + arrayElements(c);
				break;
			case 59: // AddressOf method: the method group
				_t = next;
				// The AddressOf operand is written as a method group, with Me and MyBase mapped to
				// this and base.
				return dottedName(ref _t).Replace("Me.", "this.").Replace("MyBase.", "base.");
			case 53: // ( expr )
				_t = next;
				// The inner expression ends at ')', and the cursor moves past that node.
				s = "(" + expression(ref _t) + ")";
				if (_t != null && _t.Type == 54)
					next = _t.getNextSibling();
				else
					next = _t;
				break;
			case 60: // New type [(args)]: the type and arguments are its children (or its siblings)
				if (c == null)
				{
					c = next;
					s = newObject(ref c);
					next = c;
				}
				else
					s = newObject(ref c);
				break;
			case 56: // .member inside With
				_t = next;
				s = (withNames.Count > 0 ? (string)withNames.Peek() : "") + "." + memberAccess(ref _t);
				next = _t;
				break;
			default:
				if (conversionFunction(k) != null || k == "ctype" || k == "directcast" || k == "trycast")
				{
					// the arguments of a conversion keyword: its children, or the siblings after it
					AST a = c;
					if (a == null && next != null && next.Type == 53)
					{
						a = next;
						s = conversion(k, ref a);
						next = a;
					}
					else if (a != null && a.Type == 53)
						s = conversion(k, ref a);
					else
						s = primary(_t);
				}
				else
					s = primary(_t);
				break;
		}
		_t = next;
		// Each trailing '.' sibling appends a member, so a.b(1).c becomes one string.
		while (_t != null && _t.Type == 56)
		{
			_t = _t.getNextSibling();
			s = s + "." + memberAccess(ref _t);
		}
		return s;
	}

	private string newObject(ref AST c)
	{
		// Array parentheses are not read as part of the type here, so New T(args) keeps its
		// arguments.
		string type = typeName(ref c, false);
		string args = c != null && c.Type == 53 ? arguments(ref c) : "";
		// For example, New Integer() {1, 2} gives new int[] { 1, 2 }.
		if (c != null && c.Type == 63)
		{
			// New T() { elements }: an array of T
			string elements = arrayElements(c.getFirstChild());
			c = c.getNextSibling();
			return "new " + type + "[] " + elements;
		}
		return "new " + type + "(" + args + ")";
	}

	// The elements of { a, b, ... } from its first child: "{ a, b }"
	private string arrayElements(AST first)
	{
		string elements = "";
		// The list ends at the node of type 64 or at the last sibling, and commas are skipped.
		for (AST e = first; e != null && e.Type != 64; )
		{
			if (e.Type == 31)
			{
				e = e.getNextSibling();
				continue;
			}
			elements = elements + (elements.Length > 0 ? ", " : "") + expression(ref e);
		}
		return "{ " + elements + " }";
	}

	// An operand of an operator: parenthesized when it is itself an operation.
	private string operand(ref AST _t)
	{
		if (_t == null)
			return "";
		// For example, in (a + b) * c the + node has children, so it is wrapped and written back
		// as (a + b).
		bool op = _t != null && _t.getFirstChild() != null && isBinary(key(_t));
		string s = expression(ref _t);
		return op ? "(" + s + ")" : s;
	}

	// The operands of & are converted to strings, as VB does, unless they are strings already.
	private string concatOperand(ref AST _t)
	{
		if (_t == null)
			return "";
		AST n = _t;
		// An operand counts as a string when it is a literal, another &, or a plain name declared
		// as string. For example, with n As Integer, "x" & n gives "x" + Convert.ToString(n).
		bool isString = isStringLiteral(n) || key(n) == "&" || n.Type == 32 && n.getFirstChild() == null && (n.getNextSibling() == null || n.getNextSibling().Type != 56) && typeOf(n.getText()) == "string";
		string s = expression(ref _t);
		return isString ? s : "Convert.ToString(" + s + ")";
	}

	private string typeOf(string name)
	{
		// A local hides a member of the same name.
		if (locals.Contains(name))
			return locals[name] as string;
		return members[name] as string;
	}

	private string primary(AST _t)
	{
		string text = _t.getText();
		switch (key(_t))
		{
			case "true":
			case "false":
				return key(_t);
			case "nothing":
				return "null";
			case "me":
				return "this";
			case "mybase":
				return "base";
		}
		if (isStringLiteral(_t))
			return stringLiteral(text);
		// Text that starts with a digit, '&' or '.' is a numeric literal.
		if (text.Length > 0 && (char.IsDigit(text[0]) || text[0] == '&' || text[0] == '.'))
			return number(text);
		// A #...# date literal is parsed at run time using the invariant culture.
		if (text.StartsWith("#"))
			return "DateTime.Parse(\"" + text.Trim('#') + "\", System.Globalization.CultureInfo.InvariantCulture)";
		AST c = _t.getFirstChild();
		// Children that start with '(' are arguments; for a known method, the argument at each
		// ByRef position gets ref.
		string args = c != null && c.Type == 53 ? arguments(ref c, methods.Contains(text) ? (ArrayList)byRef[text] : null) : null;
		string name = text;
		// Inside a Function, a bare use of its own name reads the _Result local, while a use with
		// arguments is a recursive call.
		if (currentMethod != null && string.Compare(name, currentMethod, true) == 0)
		{
			if (args == null)
				return currentMethod + "_Result";
			name = currentMethod;
		}
		else if (locals.Contains(name))
		{
			// A local with arguments is indexed, because VB uses parentheses for both calls and
			// indexing.
			name = locals.Spelling(name);
			return args == null ? name : name + "[" + args + "]";
		}
		if (members.Contains(name))
		{
			name = members.Spelling(name);
			string type = members[name] as string;
			// A member typed as an array is indexed with []; anything else is called, and a known
			// method with no arguments gets ().
			if (args == null)
				return methods.Contains(name) ? name + "()" : name;
			return type != null && type.EndsWith("]") ? name + "[" + args + "]" : name + "(" + args + ")";
		}
		// A name that is neither a local nor a member is looked up as a runtime function.
		name = runtimeName(name);
		if (args == null)
			return name;
		return name + "(" + args + ")";
	}

	private string memberAccess(ref AST _t)
	{
		if (_t == null)
			return "";
		string name = _t.getText();
		AST c = _t.getFirstChild();
		_t = _t.getNextSibling();
		if (c != null && c.Type == 53)
			return name + "(" + arguments(ref c) + ")";
		return name;
	}

	// ( [expr ("," expr)*] )
	private string arguments(ref AST c)
	{
		return arguments(ref c, null);
	}

	// the arguments at the positions in refs are passed with ref
	private string arguments(ref AST c, ArrayList refs)
	{
		string s = "";
		int position = 0;
		// c starts at '('. An empty argument, as in f(, 2), keeps its comma so that the ByRef
		// positions stay correct.
		c = c.getNextSibling();
		while (c != null && c.Type != 54)
		{
			if (c.Type == 31)
			{
				position++;
				s = s + ", ";
				c = c.getNextSibling();
				continue;
			}
			s = s + (refs != null && refs.Contains(position) ? "ref " : "") + expression(ref c);
		}
		if (c != null)
			c = c.getNextSibling();
		return s;
	}

	// A VB runtime function called by its bare name: qualified by the type that declares it
	// (ImportLookupTable: the members of the project's libraries; LookupTable: the VB runtime's methods).
	private string runtimeName(string name)
	{
		OverloadGroup group = ImportLookupTable != null ? ImportLookupTable[name] as OverloadGroup : null;
		if (group == null && LookupTable != null)
			group = LookupTable[name] as OverloadGroup;
		if (group != null)
		{
			// Only the first overload is checked. A static member declared in type T of namespace
			// N is written as T.Name, and when N is Microsoft.VisualBasic, addVBReference is set.
			MemberInfoRecord r = group.GetOverload(0);
			if (r.get_IsStatic())
			{
				if (r.get_ParentNameSpace() == "Microsoft.VisualBasic")
					addVBReference = true;
				return r.get_ParentTypeName() + "." + memberName(r.get_ParentNameSpace() + "." + r.get_ParentTypeName(), name);
			}
		}
		return name;
	}

	// The member's name as its type declares it (VB names ignore case), from the project's libraries (AssemblyList)
	// or the other assemblies loaded (the VB runtime).
	private static string memberName(string typeName, string name)
	{
		// The assemblies in AssemblyList come first, so the project's libraries take precedence;
		// the first public static match, ignoring case, supplies the spelling.
		ArrayList assemblies = new ArrayList(AppDomain.CurrentDomain.GetAssemblies());
		if (AssemblyList != null)
			assemblies.InsertRange(0, AssemblyList);
		foreach (Assembly assembly in assemblies)
		{
			Type type = assembly.GetType(typeName);
			MemberInfo[] found = type != null ? type.GetMember(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase) : new MemberInfo[0];
			if (found.Length > 0)
				return found[0].Name;
		}
		return name;
	}

	// Whether an operand is an integer (a literal or a name declared so): VB's / divides it as a Double.
	private bool isIntegral(AST _t)
	{
		string text = _t.getText();
		string type = null;
		// Only a lone name or literal is judged. A literal with a decimal point or a
		// floating-point or decimal suffix is not integral: 2 is, while 2.0 and 2R are not.
		if (_t.getFirstChild() == null && (_t.getNextSibling() == null || _t.getNextSibling().Type != 56))
		{
			if (text.Length > 0 && char.IsDigit(text[0]))
				return text.IndexOf('.') < 0 && text.IndexOfAny(new char[] { 'R', 'r', 'F', 'f', 'D', 'd', '#', '!', '@' }) < 0;
			type = typeOf(text);
		}
		return type == "int" || type == "long" || type == "short" || type == "byte";
	}

	// ( expr ) of CInt, CStr, ...;  ( expr , type ) of CType, DirectCast, TryCast
	private string conversion(string k, ref AST c)
	{
		// c starts at '('. For example, CType(x, Integer) gives ((int)(x)), and TryCast(x, Form)
		// gives (x as Form).
		c = c.getNextSibling();
		string value = expression(ref c);
		string s;
		if (conversionFunction(k) != null)
			s = conversionFunction(k) + "(" + value + ")";
		else
		{
			if (c != null && c.Type == 31)
				c = c.getNextSibling();
			string type = typeName(ref c);
			s = k == "trycast" ? "(" + value + " as " + type + ")" : "((" + type + ")(" + value + "))";
		}
		// Any remaining nodes up to the closing ')' are skipped, along with the ')' itself.
		while (c != null && c.Type != 54)
			c = c.getNextSibling();
		if (c != null)
			c = c.getNextSibling();
		return s;
	}

	// VB's conversion keywords
	private static string conversionFunction(string k)
	{
		switch (k)
		{
			case "cstr": return "Convert.ToString";
			case "cint": return "Convert.ToInt32";
			case "clng": return "Convert.ToInt64";
			case "cshort": return "Convert.ToInt16";
			case "cbyte": return "Convert.ToByte";
			case "cdbl": return "Convert.ToDouble";
			case "csng": return "Convert.ToSingle";
			case "cdec": return "Convert.ToDecimal";
			case "cbool": return "Convert.ToBoolean";
			case "cdate": return "Convert.ToDateTime";
			case "cchar": return "Convert.ToChar";
			// CObj gives "(object)" followed by the value in parentheses, which is a cast.
			case "cobj": return "(object)";
		}
		return null;
	}

	private static bool isBinary(string k)
	{
		switch (k)
		{
			case "+": case "-": case "*": case "/": case "\\": case "^": case "&": case "mod":
			case "=": case "<>": case "<": case ">": case "<=": case ">=":
			case "and": case "or": case "andalso": case "orelse": case "xor": case "is": case "isnot":
			case "<<": case ">>": case "like":
				return true;
		}
		return false;
	}

	private static string binaryOperator(string op)
	{
		switch (op.ToLower())
		{
			case "=": return "==";
			case "<>": return "!=";
			case "mod": return "%";
			// And and Or map to the non-short-circuit & and |, as in VB, while AndAlso and OrElse
			// map to && and ||.
			case "and": return "&";
			case "or": return "|";
			case "andalso": return "&&";
			case "orelse": return "||";
			case "xor": return "^";
			case "is": return "==";
			case "isnot": return "!=";
		}
		return op;
	}

	// A string or character literal: as VB writes it, or as the lexer already gives it in C# (@"...", 'c').
	private static bool isStringLiteral(AST _t)
	{
		string text = _t.getText();
		return text != null && text.Length >= 2 && (text[0] == '"' || text[0] == '\'' || text.StartsWith("@\""));
	}

	private static string stringLiteral(string text)
	{
		if (text.Length >= 2 && text[0] == '"')
		{
			// VB doubles the quotes inside a string; these are undoubled, and then backslashes and
			// quotes are escaped for C#. For example, "a\""b" gives "a\\\"b", and "x"c gives 'x'.
			bool isChar = text.EndsWith("\"c") || text.EndsWith("\"C");
			string body = text.Substring(1, text.Length - (isChar ? 3 : 2)).Replace("\"\"", "\"");
			body = body.Replace("\\", "\\\\").Replace("\"", "\\\"");
			if (isChar)
				return "'" + (body == "'" ? "\\'" : body) + "'";
			return "\"" + body + "\"";
		}
		// Literals the lexer has already given in C# form are kept as they are.
		return text;
	}

	private static string number(string text)
	{
		// For example, &HFF& gives 0xFF, and &O17 gives 15.
		if (text.StartsWith("&H") || text.StartsWith("&h"))
			return "0x" + text.Substring(2).TrimEnd('&');
		if (text.StartsWith("&O") || text.StartsWith("&o"))
			return Convert.ToInt64(text.Substring(2).TrimEnd('&'), 8).ToString();
		// Type suffixes are removed and then mapped: 1# gives 1.0, 2.5! gives 2.5f, 3D or 3@ gives
		// 3m, and 5% or 5& gives 5.
		string t = text.TrimEnd('%', '&', '!', '#', '@', 'R', 'r', 'F', 'f', 'D', 'd');
		if (text.EndsWith("#") || text.EndsWith("R") || text.EndsWith("r"))
			return t + (t.IndexOf('.') < 0 ? ".0" : "");
		if (text.EndsWith("!") || text.EndsWith("F") || text.EndsWith("f"))
			return t + "f";
		if (text.EndsWith("D") || text.EndsWith("d") || text.EndsWith("@"))
			return t + "m";
		return t;
	}

	// A dotted name: name ("." name)*
	private string dottedName(ref AST _t)
	{
		string s = _t.getText();
		_t = _t.getNextSibling();
		// A trailing '.' with nothing after it is left unread.
		while (_t != null && _t.Type == 56 && _t.getNextSibling() != null)
		{
			_t = _t.getNextSibling();
			s = s + "." + _t.getText();
			_t = _t.getNextSibling();
		}
		return s;
	}

	// A type name (type 221/222 or a dotted name), with () for arrays; VB's type keywords become C#'s.
	private string typeName(ref AST _t)
	{
		return typeName(ref _t, true);
	}

	private string typeName(ref AST _t, bool arrayParens)
	{
		if (_t == null)
			return "object";
		// The array shape comes from a '(' child or from '()' siblings, and only when arrayParens
		// is set. For example, Integer() gives int[].
		bool array = arrayParens && _t.getFirstChild() != null && _t.getFirstChild().Type == 53;
		string s = dottedName(ref _t);
		if (arrayParens && _t != null && _t.Type == 53 && _t.getNextSibling() != null && _t.getNextSibling().Type == 54)
		{
			array = true;
			_t = _t.getNextSibling().getNextSibling();
		}
		switch (s.ToLower())
		{
			case "integer": s = "int"; break;
			case "long": s = "long"; break;
			case "short": s = "short"; break;
			case "byte": s = "byte"; break;
			case "single": s = "float"; break;
			case "double": s = "double"; break;
			case "decimal": s = "decimal"; break;
			case "boolean": s = "bool"; break;
			case "string": s = "string"; break;
			case "char": s = "char"; break;
			case "object": s = "object"; break;
			case "date": s = "DateTime"; break;
		}
		return array ? s + "[]" : s;
	}

	private static string defaultValue(string type)
	{
		switch (type)
		{
			case "int": case "long": case "short": case "byte": case "double": case "decimal":
				return "0";
			case "float":
				return "0f";
			case "bool":
				return "false";
			case "char":
				return "'\\0'";
			case "DateTime":
				return "DateTime.MinValue";
			case "object":
			case "string":
				return "null";
		}
		// An array defaults to null, and any other type to default(T).
		return type.EndsWith("]") ? "null" : "default(" + type + ")";
	}

	// ---------------------------------------------------------------- modifiers

	private static bool isModifier(AST _t)
	{
		// Node types 11 to 28 are taken as modifiers, and Const is recognised by its text.
		return _t.Type >= 11 && _t.Type <= 28 || key(_t) == "const";
	}

	private static string modifier(AST _t)
	{
		switch (key(_t))
		{
			case "public": return "public ";
			case "private": return "private ";
			case "protected": return "protected ";
			case "friend": return "internal ";
			case "shared": return "static ";
			case "overridable": return "virtual ";
			case "overrides": return "override ";
			case "mustinherit": return "abstract ";
			case "mustoverride": return "abstract ";
			case "notinheritable": return "sealed ";
			case "readonly": return "readonly ";
			case "writeonly": return "writeonly ";
			case "shadows": return "new ";
			case "const": return "const ";
		}
		return "";
	}

	private static string access(string mods, string fallback)
	{
		// Every access word present is kept, in a fixed order, so Protected Friend gives
		// "protected internal "; when there is none, the fallback is used.
		string s = "";
		foreach (string a in new string[] { "public ", "protected ", "internal ", "private " })
		{
			if (mods.IndexOf(a) >= 0)
				s = s + a;
		}
		return s.Length > 0 ? s : fallback;
	}

	private static string other(string mods)
	{
		string s = "";
		foreach (string a in new string[] { "abstract ", "sealed ", "virtual ", "override ", "new " })
		{
			if (mods.IndexOf(a) >= 0)
				s = s + a;
		}
		return s;
	}

	// ---------------------------------------------------------------- helpers

	// The keywords the emitter reads, with the node types the parser gives them. A keyword node is known by its text
	// too, so that the walker does not depend on which number the lexer gave it; a keyword node of another
	// word is of no kind the emitter knows (-1).
	private static Hashtable keywords;

	private static int kind(AST _t)
	{
		if (keywords == null)
		{
			keywords = new Hashtable(StringComparer.OrdinalIgnoreCase)
			{
				{ "class", 5 },
				{ "module", 6 },
				{ "structure", 7 },
				{ "interface", 8 },
				{ "enum", 9 },
				{ "imports", 30 },
				{ "else", 37 },
				{ "sub", 38 },
				{ "function", 39 },
				{ "event", 41 },
				{ "property", 43 },
				{ "namespace", 44 },
				{ "option", 45 },
				{ "raiseevent", 57 },
				{ "const", 40 },
				{ "redim", 154 },
				{ "addhandler", 58 },
				{ "removehandler", 61 },
				{ "addressof", 59 },
				{ "new", 60 },
				{ "as", 62 },
				{ "get", 75 },
				{ "set", 76 },
				{ "if", 78 },
				{ "then", 79 },
				{ "elseif", 80 },
				{ "select", 81 },
				{ "case", 82 },
				{ "is", 83 },
				{ "to", 84 },
				{ "for", 88 },
				{ "each", 89 },
				{ "while", 90 },
				{ "do", 91 },
				{ "loop", 92 },
				{ "until", 93 },
				{ "step", 94 },
				{ "next", 95 },
				{ "in", 98 },
				{ "throw", 99 },
				{ "try", 100 },
				{ "finally", 101 },
				{ "catch", 102 },
				{ "with", 108 },
				{ "exit", 150 },
				{ "return", 151 },
				{ "not", 188 }
			};
		}
		int type = _t.Type;
		// Nodes of types 32, 221, 222 and 224 keep their own type even when their text is a
		// keyword, so a name spelled Step is not read as the Step keyword.
		if (type == 32 || type == 221 || type == 222 || type == 224)
			return type;
		// Otherwise the text decides: "Else" gives 37, whatever the node's type number.
		object k = keywords[_t.getText() == null ? "" : _t.getText()];
		if (k != null)
			return (int)k;
		// A node whose type number belongs to a keyword but whose text is another word gets -1, so
		// it matches no case.
		if (keywords.ContainsValue(type))
			return -1;
		return type;
	}

	private static string key(AST _t)
	{
		string s = _t.getText();
		return s == null ? "" : s.ToLower();
	}

	// End of statement: newline, ':' (types 34-36).
	private static bool isEnd(AST _t)
	{
		return _t.Type >= 34 && _t.Type <= 36;
	}

	private static string flatText(AST _t)
	{
		StringBuilder sb = new StringBuilder(_t.getText());
		for (AST c = _t.getFirstChild(); c != null; c = c.getNextSibling())
		{
			if (!isEnd(c))
				sb.Append(" ").Append(flatText(c));
		}
		// The spaces that the recursion puts around dots, parentheses and commas are removed. For
		// example, "a . b ( 1 , 2 )" gives "a.b(1, 2)".
		return sb.ToString().Trim().Replace(" . ", ".").Replace(" ( ", "(").Replace(" )", ")").Replace(" ,", ",");
	}

	private bool lastLineIsReturn()
	{
		// Looks at the last non-blank line of the whole buffer. Only text starting with "return "
		// matches, so a bare "return;" does not.
		string s = code.ToString().TrimEnd();
		int i = s.LastIndexOf('\n');
		return s.Substring(i + 1).TrimStart().StartsWith("return ");
	}

	// Names declared in a scope, looked up as VB does (ignoring case), written as declared.
	private class Names : Hashtable
	{
		/// <summary>
		/// Keeps the first spelling a name was given, so later uses in another case are written as
		/// declared. For example, after Dim Count, a use of count writes Count.
		/// </summary>
		private Hashtable spelling = new Hashtable(StringComparer.OrdinalIgnoreCase);

		public Names() : base(StringComparer.OrdinalIgnoreCase)
		{
		}

		public override object this[object key]
		{
			get { return base[key]; }
			set
			{
				base[key] = value;
				// Assigning the same name again in another case updates the value but keeps the
				// first spelling.
				if (!spelling.Contains(key))
					spelling[key] = key;
			}
		}

		public string Spelling(string name)
		{
			return (string)spelling[name];
		}
	}

	private void line(string s)
	{
		// Each line is prefixed with one tab per depth level.
		code.Append(new string('\t', depth)).Append(s).Append(Environment.NewLine);
	}
}
