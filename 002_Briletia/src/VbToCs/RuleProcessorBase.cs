/*
 * Loads a shared rule table from an encrypted XML file beside the assembly, picks the rows of one
 * named rule group, and lets subclasses apply them to a target that may be a DataSet, a statement
 * string, a NamedValueCollection or a StatementParser. Construction runs LoadRuleSet, SelectRules
 * and AssignTarget in that order, because the selected rows come from the static cached set and
 * rule application needs the target in place. Callers then use ApplyAllRules, ApplyRulesNamed or
 * SelectRule, each of which points RawRule at a row before calling the overridable ApplyRule.
 * Helpers such as ApplyReplacement and InvokeRuleMethod read that row's columns by position.
 */
using System;
namespace VbToCs {
	public abstract class RuleProcessorBase {
		const string ImagePrefix =  "VR.IMG_";
		/// <summary>
		/// Column positions within a rule row. MatchText, InsertionText, ApplyReplacement and
		/// InvokeRuleMethod read rows through these, while RuleName, PrefixList and RegexRules use
		/// the literal indexes 0, 2 and 8.
		/// </summary>
		protected const int RuleNameIndex = 0;
		protected const int MatchTextIndex = 2;
		protected const int FieldNameIndex = 3;
		protected const int ApplyFlagIndex = 5;
		protected const int InsertionTextIndex = 6;
		protected const int RegexIndex = 8;
		protected const int ReplacementIndex = 8;
		protected const int TableNameIndex = 3;
		
		public string DefineRuleName {
			get {
				return defineRuleName;
			}
			set {
				defineRuleName = value;
			}
		}
		private System.CodeDom.CodeCompileUnit compileUnit;
		/// <summary>
		/// Shared by every instance of every subclass. The first constructor to run loads it and
		/// later ones reuse it, so the rule file is read once per application domain.
		/// </summary>
		protected static RulesDataSet cachedRuleSet;
		/// <summary>
		/// Rows chosen by SelectRules for this instance's rule group, in the order DataTable.Select
		/// returns them.
		/// </summary>
		private System.Data.DataRow[] rules;
		private System.Data.DataSet targetDataSet;
		private string currentStatement;
		/// <summary>
		/// Set by ApplyRule overrides to stop ApplyAllRules and ApplyRulesNamed after the first
		/// rule that reports success; the base ApplyRule never sets it.
		/// </summary>
		private bool applied;
		/// <summary>
		/// The row being applied. Every rule-column property reads from it, so it must be set
		/// before they are used.
		/// </summary>
		private System.Data.DataRow rawRule;
		private System.Data.DataTable activeTable;
		private StatementParser currentParseTree;
		private NamedValueCollection lineBuffer;
		private System.Collections.Specialized.NameValueCollection prefixList;
		private System.Collections.Specialized.NameValueCollection regexRules;
		private ConverterBase.InputLanguage currentInputLanguage;
		
		private string defineRuleName;
		protected System.Data.DataRow[] Rules {
			get {
				return rules;
			}
		}
		protected System.Data.DataRow RawRule {
			get {
				return rawRule;
			}
			set {
				rawRule = value;
			}
		}
		protected bool Applied {
			get {
				return applied;
			}
			set {
				applied = value;
			}
		}
		public string CurrentStatement {
			get {
				return currentStatement;
			}
			set {
				currentStatement = value;
			}
		}
		protected System.Data.DataSet TargetDataSet {
			get {
				return targetDataSet;
			}
		}
		protected NamedValueCollection LineBuffer {
			get {
				return lineBuffer;
			}
		}
		protected System.Data.DataTable ActiveTable {
			get {
				return activeTable;
			}
			set {
				activeTable = value;
			}
		}
		public StatementParser CurrentParseTree {
			get {
				return currentParseTree;
			}
			set {
				currentParseTree = value;
			}
		}
		protected string MatchText {
			get {
				return (string)RawRule[MatchTextIndex];
			}
		}
		protected string RuleName {
			get {
				return (string)(RawRule[0]);
			}
		}
		protected string InsertionText {
			get {
				return (string)(RawRule[InsertionTextIndex]);
			}
		}
		/// <summary>
		/// Built on first access and then kept. It maps column 2 of each rule to the rule name in
		/// column 0, and NameValueCollection.Add joins the names of rules that share a key into one
		/// comma-separated value.
		/// </summary>
		public System.Collections.Specialized.NameValueCollection PrefixList {
			get {
				if (prefixList == null) {
					prefixList = new System.Collections.Specialized.NameValueCollection();
					System.Data.DataRow[] rows = Rules;
					for (int i = 0; i < rows.Length; i++) {
						System.Data.DataRow row = rows[i];
						string key = (string)(row[2]);
						prefixList.Add(key, (string)(row[0]));
					}
				}
				return prefixList;
			}
		}
		public ConverterBase.InputLanguage CurrentInputLanguage {
			get {
				return currentInputLanguage;
			}
			set {
				currentInputLanguage = value;
			}
		}
		/// <summary>
		/// Built lazily like PrefixList but maps column 2 to column 8. ToString turns a DBNull
		/// there into an empty string, where a string cast would throw.
		/// </summary>
		public System.Collections.Specialized.NameValueCollection RegexRules {
			get {
				if (regexRules == null) {
					regexRules = new System.Collections.Specialized.NameValueCollection();
					System.Data.DataRow[] rows = Rules;
					for (int i = 0; i < rows.Length; i++) {
						System.Data.DataRow row = rows[i];
						string key = (string)(row[2]);
						regexRules.Add(key, row[8].ToString());
					}
				}
				return regexRules;
			}
		}
		public System.CodeDom.CodeCompileUnit CompileUnit {
			get { return compileUnit; }
			set { compileUnit = value; }
		}
		/// <summary>
		/// Resets every instance field, records the group name and runs Initialize. The target's
		/// runtime type decides which of TargetDataSet, CurrentStatement, LineBuffer or
		/// CurrentParseTree receives it.
		/// </summary>
		public RuleProcessorBase(string ruleName, object target) {
			rules = null;
			targetDataSet = null;
			currentStatement = String.Empty;
			applied = false;
			rawRule = null;
			activeTable = null;
			currentParseTree = null;
			lineBuffer = null;
			prefixList = null;
			regexRules = null;
			currentInputLanguage = ConverterBase.InputLanguage.VisualBasic;
			DefineRuleName = ruleName;
			Initialize(target);
		}
		/// <summary>
		/// Same as the two-argument constructor, then applies the rule named selectedRule. The
		/// ApplyRule override therefore runs inside the base constructor, before the derived
		/// constructor body has executed.
		/// </summary>
		public RuleProcessorBase(string ruleName, object target, string selectedRule) {
			rules = null;
			targetDataSet = null;
			currentStatement = String.Empty;
			applied = false;
			rawRule = null;
			activeTable = null;
			currentParseTree = null;
			lineBuffer = null;
			prefixList = null;
			regexRules = null;
			currentInputLanguage = ConverterBase.InputLanguage.VisualBasic;
			DefineRuleName = ruleName;
			Initialize(target);
			SelectRule(selectedRule);
		}
		private void Initialize(object target) {
			LoadRuleSet();
			SelectRules();
			AssignTarget(target);
		}
		/// <summary>
		/// Does nothing once cachedRuleSet exists. Otherwise it derives a DES key with
		/// PasswordDeriveBytes.CryptDeriveKey and opens a file in the assembly's directory. It
		/// decrypts the file with that key used as both key and IV, and reads the result as Unicode
		/// XML into the typed rule set.
		/// </summary>
		private void LoadRuleSet() {
			if (cachedRuleSet == null) {
				// Assigned before the file is read. If opening or decrypting throws, later
				// instances find a non-null, possibly empty set and do not retry.
				cachedRuleSet = new RulesDataSet();
				string directory = new System.IO.FileInfo(this.GetType().Assembly.Location).Directory.FullName;
				System.Security.Cryptography.PasswordDeriveBytes keySource = new System.Security.Cryptography.PasswordDeriveBytes(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1974823815),(byte[])null);
				System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
				byte[] key = keySource.CryptDeriveKey(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1245760899),Common.Lines.StringDecoder.cc381ffa3ede662f("", 6136278),0,new byte[8]);
				System.IO.FileStream file = new System.IO.FileStream(Strings.JoinPath(directory, Common.Lines.StringDecoder.cc381ffa3ede662f("", 1899636860)),System.IO.FileMode.Open, System.IO.FileAccess.Read);
				System.Security.Cryptography.CryptoStream crypto = new System.Security.Cryptography.CryptoStream(file, des.CreateDecryptor(key, key),System.Security.Cryptography.CryptoStreamMode.Read);
				System.IO.StreamReader reader = new System.IO.StreamReader(crypto, System.Text.Encoding.Unicode);
				cachedRuleSet.ReadXml(reader);
				reader.Close();
			}
		}
		/// <summary>
		/// Splits DefineRuleName at the first decoded separator. The text before it names a table
		/// in the rule set. The text after it, skipping a decoded marker's length, is lowercased
		/// and wrapped into a DataTable.Select filter. A missing separator makes IndexOf return -1,
		/// and Substring(0, -1) then throws ArgumentOutOfRangeException.
		/// </summary>
		private void SelectRules() {
			string name = DefineRuleName;
			int separator = name.IndexOf(Common.Lines.StringDecoder.cc381ffa3ede662f("", 810165996));
			System.Data.DataTable table = cachedRuleSet.Tables[name.Substring(0, separator)];
			String filterValue = name.Substring(separator + (Common.Lines.StringDecoder.cc381ffa3ede662f("", 1284507903)).Length).ToLower();
			rules = table.Select(Common.Lines.StringDecoder.cc381ffa3ede662f("", 868187625) + filterValue + Common.Lines.StringDecoder.cc381ffa3ede662f("", 1060728644));
		}
		/// <summary>
		/// Picks the slot by the target's runtime type name: a name ending in the first decoded
		/// suffix is cast to DataSet, and the rest must match exactly. A target matching none
		/// leaves all four slots at their reset values, and a null target throws at GetType.
		/// </summary>
		private void AssignTarget(object target) {
			System.Type type = target.GetType();
			String typeName = type.Name;
			if (typeName.EndsWith(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1730929149)))
				targetDataSet = (System.Data.DataSet) target;
			else if (typeName == Common.Lines.StringDecoder.cc381ffa3ede662f("", 1679593613))
				CurrentStatement = (string) target;
			else if (typeName == Common.Lines.StringDecoder.cc381ffa3ede662f("", 2070680069))
				lineBuffer = (NamedValueCollection) target;
			else if (typeName == Common.Lines.StringDecoder.cc381ffa3ede662f("", 788759440))
				CurrentParseTree = (StatementParser) target;
		}
		/// <summary>
		/// Tries rules in selection order and stops after the first whose ApplyRule sets Applied.
		/// With an override that never sets it, such as DeleteRowsRule's, every rule runs.
		/// </summary>
		public void ApplyAllRules() {
			Applied = false;
			foreach (System.Data.DataRow row in Rules) {
				RawRule = row;
				ApplyRule();
				if (Applied)
					break;
			}
		}
		/// <summary>
		/// RawRule moves to every row examined, including ones whose name differs. After the loop
		/// it points at the last row visited, not the last one applied.
		/// </summary>
		public void ApplyRulesNamed(string ruleName) {
			Applied = false;
			System.Data.DataRow[] rows = Rules;
			for (int i = 0; i < rows.Length; i++) {
				System.Data.DataRow row = rows[i];
				RawRule = row;
				if ((string) row[0] == ruleName) {
					ApplyRule();
					if (Applied)
						break;
				}
			}
		}
		protected virtual void ApplyRule() {}
		/// <summary>
		/// Returns the apply flag from column 5. When the flag is true, the public method named in
		/// column 0 is found on the runtime type and invoked with no arguments. Any exception is
		/// written to the console and swallowed, whether from a failed flag cast, a null MethodInfo
		/// for a missing method, or the method itself; the flag as read so far is still returned.
		/// </summary>
		protected bool InvokeRuleMethod() {
			bool apply = false;
			try {
				if (apply = (bool) RawRule[ApplyFlagIndex]) {
					System.Reflection.MethodInfo method = this.GetType().GetMethod((string) RawRule[0]);
					method.Invoke(this, null);
				}
			} catch (Exception ex) {
				System.Console.WriteLine(ex.Message);
			}
			return apply;
		}
		
		/// <summary>
		/// With a parse tree, the match and insertion texts go to SetStatementText. Otherwise
		/// column 2 serves as a regex pattern and column 6 as its replacement over
		/// CurrentStatement, e.g. pattern "a+" with replacement "b" turns "caat" into "cbt".
		/// InvokeRuleMethod then runs the rule's own method, and its result is discarded.
		/// </summary>
		protected void ApplyReplacement() {
			if (CurrentParseTree != null) {
				CurrentParseTree.SetStatementText((string) RawRule[MatchTextIndex], (string) RawRule[InsertionTextIndex]);
			}
			else {
				CurrentStatement = System.Text.RegularExpressions.Regex.Replace(CurrentStatement, (string) RawRule[MatchTextIndex], (string) RawRule[InsertionTextIndex]);
			}
			this.InvokeRuleMethod();
		}
		
		/// <summary>
		/// Applies only the first row named ruleName, once. A name that matches nothing leaves
		/// RawRule at the last row and applies nothing, and exceptions are written without a
		/// newline and swallowed.
		/// </summary>
		public void SelectRule(string ruleName) {
			try {
				foreach (System.Data.DataRow row in Rules) {
					RawRule = row;
					if ((string) RawRule[0] == ruleName) {
						this.ApplyRule();
						break;
					}
				}
			}
			catch (Exception ex) {
				System.Console.Write(ex.Message);
			}
		}
		protected void EmitStatement(string text) {
			ConverterBase.InsertCurrentLineRaw(text);
		}
		static RuleProcessorBase() {
			cachedRuleSet = null;
		}
	}
	/// <summary>
	/// Deletes rows of a target DataSet whose named field matches a rule's regex; each typed rule
	/// row supplies the table, the field and the pattern.
	/// </summary>
	public class DeleteRowsRule:RuleProcessorBase {
		public DeleteRowsRule(System.Data.DataSet target) : base(Common.Lines.StringDecoder.cc381ffa3ede662f("", 0), target) {
		}
		protected override void ApplyRule() {
			// The cast requires the rows chosen by SelectRules to be typed RuleRow objects.
			RulesDataSet.RuleRow rule = (RulesDataSet.RuleRow) (RawRule);
			ActiveTable = TargetDataSet.Tables[rule.TableName];
			// Walks from last row to first, so for 3 rows index takes 2, 1, 0. Delete removes a
			// newly added row from the collection outright, and walking backward keeps the
			// unvisited indexes valid.
			int index = ActiveTable.Rows.Count;
			while (index-- > 0) {
				System.Data.DataRow row = ActiveTable.Rows[index];
				// A DBNull field fails the string cast with InvalidCastException, which
				// ApplyAllRules does not catch.
				if (System.Text.RegularExpressions.Regex.IsMatch((string) row[rule.FieldName], rule.MatchText)) {
					row.Delete();
				}
			}
			// Commits the deletions, so rows marked Deleted leave the table before the next rule
			// scans it.
			ActiveTable.AcceptChanges();
		}
	}
}
namespace App.Labels {
	class DefaultLimits {
		public const double DefaultValue = 100;
	}
}
namespace Common {
	public class TreeDumper:ITreeVisitor {
		protected int indentLevel;
		private void WriteIndent() {
			for (int i = 0; i < indentLevel; i++) System.Console.Out.Write(Common.Lines.StringDecoder.cc381ffa3ede662f("", 44063963));
		}
		/// <summary>
		/// Prints a node and its following siblings. If none of them has children, the chain goes
		/// on one line: indented once, each entry followed by a decoded separator. Otherwise each
		/// sibling gets its own indented line, and its children are printed by recursion one level
		/// deeper. For a leaf chain A, B at level 2, the indent is written twice, then A and B with
		/// their types, then one newline.
		/// </summary>
		public virtual void visit(Common.TokenSets.SyntaxNode node) {
			bool flatten = true;
			Common.TokenSets.SyntaxNode sibling;
			for (sibling = node; sibling != null; sibling = sibling.getNextSibling()) {
				if (sibling.getFirstChild() != null) {
					flatten = false;
					break;
				}
			}
			for (sibling = node; sibling != null; sibling = sibling.getNextSibling()) {
				if (!flatten || (object) sibling == (object) node)
					WriteIndent();
				if (sibling.getText() != null)
					System.Console.Out.Write(sibling.getText());
				else
					System.Console.Out.Write(Common.Lines.StringDecoder.cc381ffa3ede662f("", 1393279100));
				System.Console.Out.Write(Common.Lines.StringDecoder.cc381ffa3ede662f("", 498011517) + sibling.Type + Common.Lines.StringDecoder.cc381ffa3ede662f("", 33653063));
				if (flatten)
					System.Console.Out.Write(Common.Lines.StringDecoder.cc381ffa3ede662f("", 239805851));
				else
					System.Console.Out.WriteLine("");
				// indentLevel is raised for the child chain and restored afterwards, so siblings
				// after a subtree print at their own level.
				if (sibling.getFirstChild() != null) {
					indentLevel = indentLevel + 1;
					visit(sibling.getFirstChild());
					indentLevel--;
				}
			}
			if (flatten)
				System.Console.Out.WriteLine("");
		}
		public TreeDumper() {
			indentLevel = 0;
		}
	}
}
namespace App.Labels {
	public class SqlTypeNames {
		public const string ArrayName = "Array";
		public const string ArrayListName = "ArrayList";
		public const string BoolName = "Bool";
		public const string IntName = "Int";
		public const string Int32Name = "Int32";
		public const string DateTimeName = "DateTime";
		public const string DBNullName = "DBNull";
		public const string PTableGroupName = "PTableGroup";
		public const string DecimalName = "Decimal";
		public const string DoubleName = "Double";
		public const string FloatName = "Float";
		public const string GuidName = "Guid";
		public const string StringName = "String";
		public const string UniqueIdentifier = "uniqueidentifier";
		public const string UniqueIdentifierRowGuid = "uniqueidentifier ROWGUIDCOL ";
	}
}
