/*
 * Builds a shared, name-keyed index of the public constructors, methods and properties of the
 * types that a list of assemblies exports, so that callers can look up the overloads of a member
 * by name. LoadAssembly reflects over each exported type and files each member into an
 * OverloadGroup, which is a list of MemberInfoRecord entries. Constructors are filed under their
 * type's name and other members under their own name. The index lives in a static HybridDictionary
 * shared by every TypeMemberCache instance; the constructor can hand it in, or SelectGroup builds
 * it lazily from the Assemblys list. SelectGroup then sets the current group that Name,
 * FunctionGroup, SignatureCount and GetOverloadAt read, so it must run before them.
 */
using System;
using XenoCode;
using XenoCode.Profiling;
namespace VbToCs
{	
	/// <summary>
	/// Holds one overload's facts, copied out of reflection when the record is built: the owning
	/// type's name and namespace, the result type (property type or return type), the static,
	/// constructor and property flags, and the parameter array. Each member wraps its body in a
	/// Profile.OnEntry/OnExit pair keyed by a fixed number.
	/// </summary>
	public class MemberInfoRecord
	{
			private bool isProperty;
			private bool isStatic;
			private bool isConstructor;
			private string parentTypeName;
			private string typeNamespace;
			private string typeName;
			/// <summary>
			/// Null for property records. For methods and constructors it holds the GetParameters
			/// array, which is empty rather than null when there are no parameters.
			/// </summary>
			private System.Reflection.ParameterInfo[] parameters;
			private string parentNamespace;			
			public bool get_IsConstructor()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1758);
				global::System.Boolean result = isConstructor;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public bool get_IsStatic()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1759);
				global::System.Boolean result = isStatic;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public string get_TypeName()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1760);
				global::System.String result = typeName;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public string get_NameSpace()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1761);
				global::System.String result = typeNamespace;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public bool get_IsProperty()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1762);
				global::System.Boolean result = isProperty;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public string get_ParentTypeName()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1763);
				global::System.String result = parentTypeName;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public string get_ParentNameSpace()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1764);
				global::System.String result = parentNamespace;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			/// <summary>
			/// True for every method or constructor record, even one with zero parameters, because
			/// only the property constructor leaves the array null; use ParamCount to tell an empty
			/// list apart.
			/// </summary>
			public bool get_HasParams()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1765);
				global::System.Boolean result = ((object) parameters) != null;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			/// <summary>
			/// Reads the array length directly, so on a property record, where parameters is null,
			/// this throws NullReferenceException; check HasParams first.
			/// </summary>
			public int get_ParamCount()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1766);
				global::System.Int32 result = parameters.Length;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
				
			/// <summary>
			/// For property records the result type is the property's type. isStatic is set false
			/// whatever the accessors are, and isConstructor keeps its default of false.
			/// </summary>
			public MemberInfoRecord(System.Type parentType, System.Reflection.PropertyInfo property)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1767);
				parameters = null;
				parentTypeName = parentType.Name;
				parentNamespace = parentType.Namespace;
				typeName = property.PropertyType.Name;
				typeNamespace = property.PropertyType.Namespace;
				isStatic = false;
				isProperty = true;
				XenoCode.User.Profile.Profile.OnExit(entry);
			}
			/// <summary>
			/// Example: a StringBuilder(int) constructor gives parentTypeName "StringBuilder",
			/// parentNamespace "System.Text", isConstructor true, a null typeName and a ParamCount
			/// of 1.
			/// </summary>
			public MemberInfoRecord(System.Type parentType, System.Reflection.MethodBase method)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1768);
				parameters = null;
				parentTypeName = parentType.Name;
				parentNamespace = parentType.Namespace;
				isStatic = method.IsStatic;
				// A ConstructorInfo is not a MethodInfo and has no return type, so the cast is
				// done only for ordinary methods; for a constructor, typeName and typeNamespace
				// stay null.
				if (!method.IsConstructor)
				{
				    typeName = ((System.Reflection.MethodInfo) method).ReturnType.Name;
				    typeNamespace = ((System.Reflection.MethodInfo) method).ReturnType.Namespace;
				}
				parameters = method.GetParameters();
				isConstructor = method.IsConstructor;
				XenoCode.User.Profile.Profile.OnExit(entry);
			}
			/// <summary>
			/// index must lie in 0..ParamCount-1, and the same holds for the other GetParameter
			/// methods; outside that range the array access throws.
			/// </summary>
			public string GetParameterName(int index)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1769);
				global::System.String result = parameters[index].Name;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			/// <summary>
			/// Returns the parameter's default value as text, or the empty string when reading it
			/// fails in any way other than the one exception type handled below.
			/// </summary>
			public string GetParameterDefault(int index)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1770);
				global::System.String text = global::System.String.Empty;
				try
				{
					global::System.Object defaultValue = parameters[index].DefaultValue;
					// A null default makes ToString throw NullReferenceException, which lands in
					// the catch below with text still empty.
					text = defaultValue.ToString();
					// When the default's runtime type name equals one fixed name, the text is
					// wrapped between two fixed strings.
					if (defaultValue.GetType().Name == Common.Lines.StringDecoder.cc381ffa3ede662f("", 364292334))
					{
						text = Common.Lines.StringDecoder.cc381ffa3ede662f("", 1261106984) + text + Common.Lines.StringDecoder.cc381ffa3ede662f("", 423257375);
					}
				}
				catch (global::System.Exception ex)
				{
					// Only an exception whose full type name matches a fixed name yields a fixed
					// fallback text; any other failure, such as an index out of range, returns the
					// empty string.
					if ((ex.GetType().FullName == Common.Lines.StringDecoder.cc381ffa3ede662f("", 1874938128)))
					{
						text = Common.Lines.StringDecoder.cc381ffa3ede662f("", 1099724051);
					}
				}
				global::System.String result = text;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public string GetParameterTypeFullName(int index)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1771);
				global::System.String result = parameters[index].ParameterType.FullName;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public System.Type GetParameterType(int index)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1772);
				System.Type result = parameters[index].ParameterType;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
	}
	/// <summary>
	/// One named bucket of overload records stored in CollectionBase's inner list, so Count gives
	/// the number of signatures.
	/// </summary>
	public class OverloadGroup : System.Collections.CollectionBase
	{
			private string name;
			private string functionGroup;
			public string get_FunctionGroup()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1773);
				global::System.String result = functionGroup;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public string get_Name()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1774);
				global::System.String result = name;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
				
			/// <summary>
			/// The first member supplies Name, and FunctionGroup from the type the member was
			/// reflected through. Overloads added later from other types do not change either
			/// value.
			/// </summary>
			public OverloadGroup(System.Reflection.PropertyInfo member, System.Type type)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1775);
				name = member.Name;
				functionGroup = member.ReflectedType.Name;
				this.AddOverload(new MemberInfoRecord(type, member));
				XenoCode.User.Profile.Profile.OnExit(entry);
			}
			public OverloadGroup(System.Reflection.MethodBase member, System.Type type)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1776);
				name = member.Name;
				functionGroup = member.ReflectedType.Name;
				this.AddOverload(new MemberInfoRecord(type, member));
				XenoCode.User.Profile.Profile.OnExit(entry);
			}
			/// <summary>
			/// Appends without checking for duplicates, so loading the same assembly twice doubles
			/// every entry.
			/// </summary>
			public void AddOverload(MemberInfoRecord record)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1777);
				base.List.Add(record);
				XenoCode.User.Profile.Profile.OnExit(entry);
			}
			public MemberInfoRecord GetOverload(int index)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1778);
				MemberInfoRecord result = ((MemberInfoRecord) (base.List[index]));
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}	
	}
    /// <summary>
    /// Instances differ only in their assembly list and current group; the member index itself is
    /// static and shared.
    /// </summary>
    public class TypeMemberCache
    {
        private System.Reflection.Assembly assembly;
        /// <summary>
        /// Set by SelectGroup, and also left pointing at the last group touched by LoadAssembly.
        /// </summary>
        private OverloadGroup currentGroup;
        private System.Collections.ArrayList assemblies;

        public System.Collections.ArrayList get_Assemblys()
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1779);
            global::System.Collections.ArrayList result = assemblies;
            XenoCode.User.Profile.Profile.OnExit(entry);
            return result;
        }
        public void set_Assemblys(System.Collections.ArrayList value)
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1780);
            assemblies = value;
            XenoCode.User.Profile.Profile.OnExit(entry);
        }
        /// <summary>
        /// False after SelectGroup is given a name that is not in the index, because the dictionary
        /// lookup then returns null.
        /// </summary>
        public bool get_IsInLibrary()
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1781);
            global::System.Boolean result = !(((object) currentGroup) == null);
            XenoCode.User.Profile.Profile.OnExit(entry);
            return result;
        }
        /// <summary>
        /// This getter and the two below dereference currentGroup, so they throw
        /// NullReferenceException when IsInLibrary is false.
        /// </summary>
        public string get_FunctionGroup()
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1782);
            global::System.String result = currentGroup.get_FunctionGroup();
            XenoCode.User.Profile.Profile.OnExit(entry);
            return result;
        }
        public string get_Name()
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1783);
            global::System.String result = currentGroup.get_Name();
            XenoCode.User.Profile.Profile.OnExit(entry);
            return result;
        }
        /// <summary>
        /// The number of overload records in the current group; GetOverloadAt accepts 0 to this
        /// value minus 1.
        /// </summary>
        public int get_SignatureCount()
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1784);
            global::System.Int32 result = currentGroup.Count;
            XenoCode.User.Profile.Profile.OnExit(entry);
            return result;
        }
        /// <summary>
        /// Because groups is static, only the first non-null table passed to any instance is
        /// adopted; tables passed later are ignored.
        /// </summary>
        public TypeMemberCache(System.Collections.Specialized.HybridDictionary groupTable)
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1785);
            currentGroup = null;
            if (((object) groups) == null)
            {
                groups = groupTable;
                XenoCode.User.Profile.Profile.OnExit(entry);
            }
        }
        public void SelectGroup(string groupName)
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1786);
            // Clearing first means a failed lookup never leaves an earlier group selected.
            currentGroup = null;
            if (((object) groups) == null)
            {
                    // Passing true makes keys case-insensitive, so "tostring" finds the group
                    // filed as "ToString".
                    System.Collections.Specialized.HybridDictionary table = new System.Collections.Specialized.HybridDictionary(true);
                    groups = table;
                    // Needs set_Assemblys to have been called; each entry's ToString is used as
                    // the name to load.
                    for (int i = 0; i < assemblies.Count; i = i + 1)
                    {
                        LoadAssembly(assemblies[i].ToString());
                    }
            }
            // With an empty name no lookup happens, and currentGroup keeps whatever the loading
            // loop left in it.
            if (groupName != global::System.String.Empty)
            {
                currentGroup = ((OverloadGroup) (groups[groupName]));
                XenoCode.User.Profile.Profile.OnExit(entry);
            }
        }
        /// <summary>
        /// Searches the assemblies in list order and returns the first match, or null if none has
        /// the type or the list is unset. Each entry must be an Assembly or the cast throws, and
        /// typeName must be namespace-qualified, such as "System.Text.StringBuilder".
        /// </summary>
        public System.Type FindType(string typeName)
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1787);
            System.Type found = null;
            System.Collections.ArrayList loaded = get_Assemblys();
            if (!((global::System.Object) loaded == null))
            {
            
	        	for (int i = 0 ; i < get_Assemblys().Count; i = i + 1)
	        	{
	        	    found = ((System.Reflection.Assembly) (get_Assemblys()[i])).GetType(typeName);
	        	    if (!(found == null)) break;
	        	}
		
	        }
            System.Type result = found;
            XenoCode.User.Profile.Profile.OnExit(entry);
            return result;
        }
        /// <summary>
        /// Merges every public constructor, method and property of the assembly's exported types
        /// into the shared index.
        /// </summary>
        public void LoadAssembly(string assemblyName)
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1788);
            // A name that cannot be resolved gives null, and the method returns without touching
            // the index.
            assembly = System.Reflection.Assembly.LoadWithPartialName(assemblyName);
            if (((object) assembly) == null)
            {
                XenoCode.User.Profile.Profile.OnExit(entry);
                return;
            }
            	{
	        		System.Type[] exportedTypes = assembly.GetExportedTypes();
	        		for (int i = 0 ; i < exportedTypes.Length; i = i + 1)
	        		{
	        		    System.Type type = exportedTypes[i];
	        		    // GetConstructors, GetMethods and GetProperties without flags return
	        		    // public static and instance members only.
	        		    System.Reflection.ConstructorInfo[] constructorInfoArray = type.GetConstructors();
	        		    for (int c = 0 ; c < constructorInfoArray.Length; c = c + 1)
	        		    {
	        		    	global::System.Reflection.ConstructorInfo constructor = constructorInfoArray[c];
	        		    	// Keeps only members declared by the type itself, compared by simple
	        		    	// name, so most inherited members are skipped. All constructors of a
	        		    	// type share one group keyed by the type name.
	        		    	if ((constructor.DeclaringType.Name == type.Name))
	        		    	{
	        		    	    string key = type.Name;
	        		    	    // Example: Point(int, int) creates the group "Point", and a second
	        		    	    // constructor Point(Point) is appended to it as another overload.
	        		    	    if (groups.Contains(key))
	        		    	    {
	        		    	        currentGroup = ((OverloadGroup) (groups[key]));
	        		    	        currentGroup.AddOverload(new MemberInfoRecord(type, constructor));
	        		    	    }
	        		    	    else
	        		    	    {
	        		    	        currentGroup = new OverloadGroup(constructor, type);
	        		    	        groups.Add(key, currentGroup);
	        		    	    }
	        		    	}
	        		    }
	        		    // GetMethods also returns property accessors such as get_Length, so these
	        		    // are indexed as methods too.
	        		    System.Reflection.MethodInfo[] methodInfoArray = type.GetMethods();
	        		    for (int m = 0 ; m < methodInfoArray.Length; m = m + 1)
	        		    {
	        		    	global::System.Reflection.MethodInfo method = methodInfoArray[m];
	        		    	if ((method.DeclaringType.Name == type.Name))
	        		    	{
	        		    	    // Constructors, methods and properties share one key space.
	        		    	    // Members with the same name in different types, such as two
	        		    	    // overrides of ToString, join one group, and a method named like a
	        		    	    // type joins that type's constructor group.
	        		    	    string key = method.Name;
	        		    	    if (!groups.Contains(key))
	        		    	    {
	        		    	        currentGroup = new OverloadGroup(method, type);
	        		    	        groups.Add(key, currentGroup);
	        		    	    }
	        		    	    else
	        		    	    {
	        		    	        currentGroup = ((OverloadGroup) (groups[key]));
	        		    	        currentGroup.AddOverload(new MemberInfoRecord(type, method));
	        		    	    }
	        		    	}
	        		    }
	        		    System.Reflection.PropertyInfo[] propertyInfoArray = type.GetProperties();
	        		    for (int p = 0 ; p < propertyInfoArray.Length; p = p + 1)
	        		    {
	        		    	global::System.Reflection.PropertyInfo property = propertyInfoArray[p];
	        		    	if ((property.DeclaringType.Name == type.Name))
	        		    	{
	        		    	    string key = property.Name;
	        		    	    if (!groups.Contains(key))
	        		    	    {
	        		    	        currentGroup = new OverloadGroup(property, type);
	        		    	        groups.Add(key, currentGroup);
	        		    	    }
	        		    	    else
	        		    	    {
	        		    	        currentGroup = ((OverloadGroup) (groups[key]));
	        		    	        currentGroup.AddOverload(new MemberInfoRecord(type, property));
	        		    	    }
	        		    	}
	        		    }
	        		}
		        }
            XenoCode.User.Profile.Profile.OnExit(entry);
        }
        /// <summary>
        /// Throws when no group is selected or index is outside 0..SignatureCount-1.
        /// </summary>
        public MemberInfoRecord GetOverloadAt(int index)
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1789);
            MemberInfoRecord result = currentGroup.GetOverload(index);
            XenoCode.User.Profile.Profile.OnExit(entry);
            return result;
        }
        /// <summary>
        /// Starts the shared index as null so that the first constructor call or SelectGroup
        /// decides where it comes from.
        /// </summary>
        static TypeMemberCache()
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1790);
            groups = null;
            XenoCode.User.Profile.Profile.OnExit(entry);
        }
        private static System.Collections.Specialized.HybridDictionary groups;		
    }

}
