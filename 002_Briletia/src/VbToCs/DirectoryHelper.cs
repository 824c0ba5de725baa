/*
 * Wraps System.DirectoryServices to open a computer's directory entry, list the names of its
 * children of a given schema class, read single properties, and create a local account; every
 * path, class and property name comes from StringDecoder calls rather than literals.
 * GetDirectoryEntry is the common starting point: ListUsers, ListGroups, GetDisplayName and
 * CreateLocalAccount all open the computer's entry through it, while IsAccountDisabled opens an
 * arbitrary path through GetContainerEntry. CommonLinkMark adds a back-link to tree nodes and
 * fills it in for a whole subtree by a recursive walk.
 */
using System;
using XenoCode;
using XenoCode.Profiling;
namespace VbToCs
{	
	public class DirectoryHelper
	{
	    private const int AccountFlag = 2;
			/// <summary>
			/// Builds the path by wrapping computerName in two decoded fragments; a DirectoryEntry
			/// binds lazily, so a bad name fails only when a property or child is first used.
			/// </summary>
			public static System.DirectoryServices.DirectoryEntry GetDirectoryEntry(string computerName)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1746);
				System.DirectoryServices.DirectoryEntry result = new System.DirectoryServices.DirectoryEntry(Common.Lines.StringDecoder.cc381ffa3ede662f("", 417044493) + computerName + Common.Lines.StringDecoder.cc381ffa3ede662f("", 1148750939));
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			/// <summary>
			/// Same pattern as GetDirectoryEntry but for any path, returned as object so callers
			/// must cast it, as IsAccountDisabled does.
			/// </summary>
			public static object GetContainerEntry(string path)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1747);
				System.DirectoryServices.DirectoryEntry result = new System.DirectoryServices.DirectoryEntry(Common.Lines.StringDecoder.cc381ffa3ede662f("", 910102654) + path + Common.Lines.StringDecoder.cc381ffa3ede662f("", 714292754));
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
				
			/// <summary>
			/// Returns a new list, empty when no child matches; class names compare
			/// case-insensitively under the invariant culture, but stored names are upper-cased
			/// under the current culture, so the same child can yield different strings under
			/// different cultures.
			/// </summary>
			public static System.Collections.ArrayList ListChildNamesOfClass(System.DirectoryServices.DirectoryEntry parent, string schemaClassName)
			{
				MethodDefine1.Null();
				global::System.Collections.ArrayList names = null;
				long entry = XenoCode.User.Profile.Profile.OnEntry(1748);
				names = new System.Collections.ArrayList();
					System.DirectoryServices.DirectoryEntry child;
					// Exceptions from binding the parent or enumerating its children are not
					// caught here and reach the caller.
					System.Collections.IEnumerator enumerator = parent.Children.GetEnumerator();
					while (enumerator.MoveNext())
					{
					    child = ((System.DirectoryServices.DirectoryEntry) (enumerator.Current));
					    if (string.Compare(child.SchemaClassName, schemaClassName, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
					    {
					        names.Add(child.Name.ToUpper(System.Globalization.CultureInfo.CurrentCulture));
					    }
					}
				global::System.Collections.ArrayList result = names;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public static System.Collections.ArrayList ListUsers(string computerName)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1749);
				// ListUsers and ListGroups differ only in the decoded class name they pass.
				global::System.Collections.ArrayList result = DirectoryHelper.ListChildNamesOfClass(GetDirectoryEntry(computerName), Common.Lines.StringDecoder.cc381ffa3ede662f("", 309952551));
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public static System.Collections.ArrayList ListGroups(string computerName)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1750);
				global::System.Collections.ArrayList result = DirectoryHelper.ListChildNamesOfClass(GetDirectoryEntry(computerName), Common.Lines.StringDecoder.cc381ffa3ede662f("", 606198010));
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public static string GetDisplayName(string computerName)
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1751);
				// Reads the first value of one decoded property and casts it to string; unlike
				// IsAccountDisabled, any failure here propagates.
				global::System.String result = ((string) (GetDirectoryEntry(computerName).Properties[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1171166734)][0]));
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public static bool IsAccountDisabled(string path)
			{
				MethodDefine1.Null();
				global::System.Boolean disabled = default(global::System.Boolean);
				System.DirectoryServices.DirectoryEntry account = default(System.DirectoryServices.DirectoryEntry);
				long entry = XenoCode.User.Profile.Profile.OnEntry(1752);
				try
				{
				    account = ((System.DirectoryServices.DirectoryEntry) (GetContainerEntry(path)));
				    // The first value of a decoded property is unboxed to int and compared with 2;
				    // a missing property, a value that is not a boxed int or an unreachable path
				    // all throw and land in the catch below.
				    disabled = ((int) (account.Properties[Common.Lines.StringDecoder.cc381ffa3ede662f("", 280855565)][0])) == 2;
				}
				catch
				{
				    // Every failure is reported as not disabled, so a caller cannot tell a failed
				    // lookup from an enabled account.
				    disabled = false;
				}
				global::System.Boolean result = disabled;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public static bool CreateLocalAccount(string computerName, string value, string accountName, ref string errorMessage)
			{
				MethodDefine1.Null();
				string methodName = string.Empty;
				global::System.Boolean created = false;
				long entry = XenoCode.User.Profile.Profile.OnEntry(1753);
				try
				{
				    global::System.OperatingSystem operatingSystem = global::System.Environment.OSVersion;
				    // Chooses the method name Invoke will call later: Win32NT with a major version
				    // above 4, such as 5.1, gives the first name; version 4.0 or any other
				    // platform gives the second.
				    if (operatingSystem.Platform == System.PlatformID.Win32NT && operatingSystem.Version.Major > 4)
				    {
				        methodName = Common.Lines.StringDecoder.cc381ffa3ede662f("", 220209915);
				    }
				    else
				    {
				        methodName = Common.Lines.StringDecoder.cc381ffa3ede662f("", 1165084030);
				    }
				}
				catch (global::System.Exception ex)
				{
				    // Only a failure while reading the OS version exits here, with errorMessage
				    // set and false returned before any directory entry is opened.
				    errorMessage = ex.Message;
				    global::System.Boolean failed = created;
				    XenoCode.User.Profile.Profile.OnExit(entry);
				    return failed;
				}
				try
				{
				    	System.DirectoryServices.DirectoryEntry computer = GetDirectoryEntry(computerName);
				    	System.DirectoryServices.DirectoryEntries children = computer.Children;
				        // Adds the new child under the computer entry with a decoded schema class;
				        // nothing is saved until CommitChanges.
				        System.DirectoryServices.DirectoryEntry account = children.Add(accountName, Common.Lines.StringDecoder.cc381ffa3ede662f("", 1287275570));
				        account.Properties[Common.Lines.StringDecoder.cc381ffa3ede662f("", 2057382061)][0] = value;
				        account.Properties[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1675905818)][0] = accountName;
				        // This first commit saves the new entry with its two properties before
				        // Invoke runs; if Invoke or the second commit then throws, the saved entry
				        // remains although false is returned.
				        account.CommitChanges();
				        global::System.Object[] arguments = new global::System.Object[]{2};
				        account.Invoke(methodName, arguments);
				        // The second commit saves whatever the invoked method changed on the
				        // entry.
				        account.CommitChanges();
				        created = true;
				}
				catch (global::System.Exception ex)
				{
				    // errorMessage is written only on failure; on success the caller's string is
				    // left as it was.
				    errorMessage = ex.Message;
				    created = false;
				}
				global::System.Boolean result = created;
				XenoCode.User.Profile.Profile.OnExit(entry);
				return result;
			}
			public DirectoryHelper()
			{
				MethodDefine1.Null();
				long entry = XenoCode.User.Profile.Profile.OnEntry(1754);
				XenoCode.User.Profile.Profile.OnExit(entry);
			}
	}
    /// <summary>
    /// Tree node type derived from CommonASTWithHiddenTokens that keeps a link to the sibling
    /// before it.
    /// </summary>
    public class CommonLinkMark : Common.CommonASTWithHiddenTokens
    {
        private CommonLinkMark previous;
        /// <summary>
        /// Returns the link set by ReverseLinks; it is null for a first sibling or before
        /// ReverseLinks has reached the node.
        /// </summary>
        public CommonLinkMark get_Previous()
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1755);
            CommonLinkMark result = previous;
            XenoCode.User.Profile.Profile.OnExit(entry);
            return result;
        }

        public CommonLinkMark()
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1756);
            previous = null;
            previous = null;
            XenoCode.User.Profile.Profile.OnExit(entry);
        }

        /// <summary>
        /// Walks the sibling chain from first and sets each node's previous to the sibling before
        /// it, recursing into each node's first child so every level below is linked too; for
        /// siblings A, B, C, A gets null, B gets A and C gets B. A null first ends the call, which
        /// also stops the recursion at leaves, and recursion depth grows with tree depth.
        /// </summary>
        public static void ReverseLinks(CommonLinkMark first)
        {
            MethodDefine1.Null();
            long entry = XenoCode.User.Profile.Profile.OnEntry(1757);
            if (first == null)
            {
                XenoCode.User.Profile.Profile.OnExit(entry);
                return;
            }
            	CommonLinkMark node = first;
            	CommonLinkMark before = null;
            	// Each sibling and first child is cast to CommonLinkMark, so a node of any other
            	// type in the tree throws InvalidCastException.
            	for (; !(node == null); node = ((CommonLinkMark) (((Common.CommonASTWithHiddenTokens) (node)).getNextSibling())))
            	{
            	    node.previous = before;
            	    CommonLinkMark.ReverseLinks(((CommonLinkMark) (((Common.CommonASTWithHiddenTokens) (node)).getFirstChild())));
            	    before = node;
            	}
           	XenoCode.User.Profile.Profile.OnExit(entry);
        }
    }
}
