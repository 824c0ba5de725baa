/*
 * Defines a typed table of rule rows, its row class and an event-argument class, all nested in
 * RulesDataSet, so callers read and write rule fields through properties instead of raw column
 * lookups. The table either builds its ten columns in InitClass or rebinds its column fields to
 * existing columns in InitVars. Rows come from NewRowFromBuilder, and each PrefixRuleRow caches
 * its owning table to reach the column objects. Row change and delete notifications flow from the
 * DataTable overrides into typed handlers that receive a ColumnChangeEventArgs carrying the row
 * and its DataRowAction. Every method and accessor opens with MethodDefine1.Null() and a
 * Profile.OnEntry call, whose returned value is what Profile.OnExit receives.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using Common.Lines;
using XenoCode.Profiling;

namespace VbToCs {
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class RulesDataSet : DataSet {
		
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		public partial class PrefixRuleDataTable : DataTable, global::System.Collections.IEnumerable {

			/// <summary>
			/// Rebinds the column fields to columns already present in base.Columns, looking each
			/// up by name rather than creating it. The names must match the columns InitClass adds,
			/// because the string indexer of DataColumnCollection returns null for an absent name,
			/// which would leave that field null.
			/// </summary>
			internal void InitVars() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3097);
				// string.Intern returns the runtime's pooled instance of the decoded name, so
				// equal names share one string object.
				this.column1 = base.Columns[string.Intern(StringDecoder.cc381ffa3ede662f("نŉ⯑儓匕ࡗ萙頛埝闟藡魣ュҧ먩璫読어煳㱵᥷᥹᥻", 986259994))];
				this.column2 = base.Columns[string.Intern(StringDecoder.cc381ffa3ede662f("نࡉ॑璓੕瑗ۙݛ੝࡟ॡයลฉໍཏ੕౗୙๛", 1333722049))];
				this.column3 = base.Columns[string.Intern(StringDecoder.cc381ffa3ede662f("نᙉ᱑ͭ⵵海跹氻Ꝿྭཿྱླྵ࿷繹ɺ", 720333454))];
				this.column4 = base.Columns[string.Intern(StringDecoder.cc381ffa3ede662f("نݗ߉ƍ垏卑הט٘ԚԜࢰࢧ࣯ࣜ৫ᖬ", 194489585))];
				this.column5 = base.Columns[string.Intern(StringDecoder.cc381ffa3ede662f("لߩۍ垏丑ۓڕޗߙߛޝޟ֥֧کࢫ࢝", 1849016516))];
				this.column6 = base.Columns[string.Intern(StringDecoder.cc381ffa3ede662f("نɱ۳債以ଷついग़ܥ԰灲ަࢨ", 1960141000))];
				this.column7 = base.Columns[string.Intern(StringDecoder.cc381ffa3ede662f("نߙݛ垟卛䌍єߑ焓㭕ߗዙᑛ᝝ᕟᑡᝣ╥ㅧ਩", 220248615))];
				this.column8 = base.Columns[string.Intern(StringDecoder.cc381ffa3ede662f("نڟ঑儓匕ݗݙߛリݝ", 233856582))];
				this.column9 = base.Columns[string.Intern(StringDecoder.cc381ffa3ede662f("ڝलег۫߭ٯካዱ䙳ꙵ惷ث㡻栽䱿졁ࡣ", 1038567272))];
				this.idColumn = base.Columns[string.Intern(StringDecoder.cc381ffa3ede662f("୙਑ጓٕݗߙज़ँݡ樣栥㉧獩ᅫᥭ射㍱ᝳᡵ", 1294033482))];
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// Builds the schema from scratch: each column is created, stored in its field and
			/// added to base.Columns in turn. The order of the Add calls fixes each column's
			/// ordinal, with column1 at 0 and idColumn at 9. Adding a column whose name is already
			/// in the collection throws DuplicateNameException, so this must not run twice on the
			/// same table.
			/// </summary>
			private void InitClass() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3098);
				// Each column gets a CLR data type and a null expression, so its values are stored
				// rather than computed; MappingType.Element writes it as a child element in XML.
				this.column1 = new DataColumn(string.Intern(StringDecoder.cc381ffa3ede662f("نࡉ ̃ೇ޳乣棩塣傥ข誧誩鑭㑯琱扳摵䙷䡹ߛ", 32014104)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column1);
				this.column2 = new DataColumn(string.Intern(StringDecoder.cc381ffa3ede662f("نɵۧ垣匥孧୩ߪ", 1999657024)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column2);
				this.column3 = new DataColumn(string.Intern(StringDecoder.cc381ffa3ede662f("نՉܧѣ欥ہڳޱܵ㡳０ཿཿ㿿𝀻ἽἿἼἽἾἺἻἼἽἾᔺᠼ᱾Ḿ὾", 2128142128)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column3);
				this.column4 = new DataColumn(string.Intern(StringDecoder.cc381ffa3ede662f("نۉഓ缕兗彙上䅛篝棟㱡਍ஏႱݳࢵ୷ार", 1058807448)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column4);
				this.column5 = new DataColumn(string.Intern(StringDecoder.cc381ffa3ede662f("ثڅ۳ݥ̧居", 1118029797)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column5);
				// column6 and column9 hold bool and column8 holds int; the other element columns
				// hold strings.
				this.column6 = new DataColumn(string.Intern(StringDecoder.cc381ffa3ede662f("ۭړڗ۱޳മಷදオฝཿȀʂࠄࡆ࡜", 1538878080)), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.column6);
				this.column7 = new DataColumn(string.Intern(StringDecoder.cc381ffa3ede662f("˕͗हঙ", 1641792718)), typeof(string), null, MappingType.Element);
				base.Columns.Add(this.column7);
				this.column8 = new DataColumn(string.Intern(StringDecoder.cc381ffa3ede662f("১߳จभি੅൏ᆑᆓᆕᆗᆙ", 1007197269)), typeof(int), null, MappingType.Element);
				base.Columns.Add(this.column8);
				this.column9 = new DataColumn(string.Intern(StringDecoder.cc381ffa3ede662f("ٝलญ߱गࣳषਵқ", 1903043402)), typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.column9);
				// idColumn is an int mapped Hidden rather than Element, so it is kept out of the
				// element layout used when the table is written as XML.
				this.idColumn = new DataColumn(string.Intern(StringDecoder.cc381ffa3ede662f("յՕɗݙ᝛ቝካዱ䙳ꙵ惷", 518121007)), typeof(int), null, MappingType.Hidden);
				base.Columns.Add(this.idColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// Returns a new detached row that follows the table's schema. NewRow reaches
			/// NewRowFromBuilder, so the cast to PrefixRuleRow holds. The row joins the table only
			/// once the caller adds it to Rows.
			/// </summary>
			public PrefixRuleRow NewRuleRow() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3099);
				PrefixRuleRow t = ((PrefixRuleRow)(this.NewRow()));
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			/// <summary>
			/// DataTable's factory hook: rows the table creates, whether through NewRow or while
			/// loading data, are built here. That is why the casts to PrefixRuleRow in NewRuleRow
			/// and the event overrides succeed.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder E) {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3100);
				PrefixRuleRow t = new PrefixRuleRow(E);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			/// <summary>
			/// Reports PrefixRuleRow as the row class, matching the type NewRowFromBuilder returns;
			/// DataTable relies on this when it creates arrays of its rows.
			/// </summary>
			protected override global::System.Type GetRowType() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3101);
				global::System.Type t = typeof(PrefixRuleRow);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			/// <summary>
			/// The base call raises the standard RowChanged event first. Then, if a typed handler
			/// is attached, it receives the same row cast to PrefixRuleRow and the same
			/// DataRowAction, such as Add or Change, wrapped in ColumnChangeEventArgs.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs E) {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3102);
				base.OnRowChanged(E);
				if ((this.prefixRuleRowChangedHandler != null)) {
					this.prefixRuleRowChangedHandler(this, new ColumnChangeEventArgs(((PrefixRuleRow)(E.Row)), E.Action));
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// Follows the same pattern before a change is committed: base RowChanging runs first,
			/// and an exception from either handler propagates to the code making the change.
			/// </summary>
			protected override void OnRowChanging(DataRowChangeEventArgs E) {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3103);
				base.OnRowChanging(E);
				if ((this.prefixRuleRowChangingHandler != null)) {
					this.prefixRuleRowChangingHandler(this, new ColumnChangeEventArgs(((PrefixRuleRow)(E.Row)), E.Action));
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// Raised after deletion, when the row's current values may no longer be readable
			/// through the typed properties.
			/// </summary>
			protected override void OnRowDeleted(DataRowChangeEventArgs E) {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3104);
				base.OnRowDeleted(E);
				if ((this.prefixRuleRowDeletedHandler != null)) {
					this.prefixRuleRowDeletedHandler(this, new ColumnChangeEventArgs(((PrefixRuleRow)(E.Row)), E.Action));
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// Raised before deletion, while the row's values can still be read, so this typed
			/// handler is where a listener can inspect them.
			/// </summary>
			protected override void OnRowDeleting(DataRowChangeEventArgs E) {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3105);
				base.OnRowDeleting(E);
				if ((this.prefixRuleRowDeletingHandler != null)) {
					this.prefixRuleRowDeletingHandler(this, new ColumnChangeEventArgs(((PrefixRuleRow)(E.Row)), E.Action));
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// Removes the row from Rows outright. DataRowCollection.Remove deletes and accepts in
			/// one step, so the row becomes Detached and, unlike calling Delete on the row, leaves
			/// no Deleted entry for change tracking.
			/// </summary>
			public void RemoveRuleRow(PrefixRuleRow E) {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3106);
				base.Rows.Remove(E);
				XenoCode.User.Profile.Profile.OnExit(s);
			}
		}

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[DebuggerStepThrough()]
		public class PrefixRuleRow : DataRow {

			/// <summary>
			/// Holds the owning table, cast once in the constructor, so each property reaches its
			/// column objects without casting Table again.
			/// </summary>
			private PrefixRuleDataTable ruleTable;

			/// <summary>
			/// The getter casts the stored object, and a DBNull value fails that cast. The
			/// InvalidCastException is rethrown as StrongTypingException with the original as its
			/// inner exception, so a caller that may meet a missing value checks IsRuleNameNull
			/// first.
			/// </summary>
			public string RuleName {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3107);
					string t;
					try {
						t = ((string)(this[this.ruleTable.RuleNameColumn]));
					} catch (InvalidCastException e) {
						throw new StrongTypingException(string.Intern(StringDecoder.cc381ffa3ede662f("تՉؗՕɗݙ᝛ቛኝᕟᑡᝣ╥ᖧؕܗݙࢫ࡭ࡣö", 1568301003)), e);
					}
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				set {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3108);
					// Writes through the DataRow indexer, which raises the table's column and row
					// change events for this row.
					this[this.ruleTable.RuleNameColumn] = value;
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			public string FileExtension {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3109);
					string t;
					try {
						t = ((string)(this[this.ruleTable.FileExtensionColumn]));
					} catch (InvalidCastException e) {
						throw new StrongTypingException(string.Intern(StringDecoder.cc381ffa3ede662f("ةÅĉÅȅ˅͉ύɏˑϓͅŇƟҩӫອຯእளࡱա", 1313398447)), e);
					}
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				set {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3110);
					this[this.ruleTable.FileExtensionColumn] = value;
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			public string MatchText {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3111);
					string t;
					try {
						t = ((string)(this[this.ruleTable.MatchTextColumn]));
					} catch (InvalidCastException e) {
						throw new StrongTypingException(string.Intern(StringDecoder.cc381ffa3ede662f("ܩĩƉ͋Ͼ̈͑Ϻΰӆ͚ղ", 609574365)), e);
					}
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				set {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3112);
					this[this.ruleTable.MatchTextColumn] = value;
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			public string TableName {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3113);
					string t;
					try {
						t = ((string)(this[this.ruleTable.TableNameColumn]));
					} catch (InvalidCastException e) {
						throw new StrongTypingException(string.Intern(StringDecoder.cc381ffa3ede662f("ކڌؖԈЂ؜ڔ܈ށՌЎӖסދԝחփۍޅܗ֙݋ؖ", 340063759)), e);
					}
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				set {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3114);
					this[this.ruleTable.TableNameColumn] = value;
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			public string FieldName {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3115);
					string t;
					try {
						t = ((string)(this[this.ruleTable.FieldNameColumn]));
					} catch (InvalidCastException e) {
						throw new StrongTypingException(string.Intern(StringDecoder.cc381ffa3ede662f("݌ٌگЎҌ֒԰); ?Ϙ؊؞؅􁎙&ڍ", 2121241184)), e);
					}
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				set {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3116);
					this[this.ruleTable.FieldNameColumn] = value;
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// Unboxing to bool succeeds only on a stored bool; DBNull takes the same
			/// StrongTypingException path as the string properties.
			/// </summary>
			public bool IsCallback {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3117);
					bool t;
					try {
						t = ((bool)(this[this.ruleTable.IsCallbackColumn]));
					} catch (InvalidCastException e) {
						throw new StrongTypingException(string.Intern(StringDecoder.cc381ffa3ede662f("ԈԄπСƅйЈќԖСѣޕߣި޶۸ٺԘӚҜᆏඐශຳඑහԘᦑᥓ᧕ᦗᥙᥛᥝᥟᥡ", 210836069)), e);
					}
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				set {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3118);
					this[this.ruleTable.IsCallbackColumn] = value;
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			public string InsertionText {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3119);
					string t;
					try {
						t = ((string)(this[this.ruleTable.InsertionTextColumn]));
					} catch (InvalidCastException e) {
						throw new StrongTypingException(string.Intern(StringDecoder.cc381ffa3ede662f("•² ¬¨°¶©¼»¾³¡¢§°¨´°¶³¥¨", 438174252)), e);
					}
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				set {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3120);
					this[this.ruleTable.InsertionTextColumn] = value;
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// A stored int unboxes directly, while DBNull ends in StrongTypingException.
			/// </summary>
			public int Priority {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3121);
					int t;
					try {
						t = ((int)(this[this.ruleTable.PriorityColumn]));
					} catch (InvalidCastException e) {
						throw new StrongTypingException(string.Intern(StringDecoder.cc381ffa3ede662f("ܧڨئڦܪ٪ءܤܤ٬ډ؆׈ۊٌՎذۜٮهٲ۴۶ݸࢺ", 1672379473)), e);
					}
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				set {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3122);
					this[this.ruleTable.PriorityColumn] = value;
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			public bool IsRegex {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3123);
					bool t;
					try {
						t = ((bool)(this[this.ruleTable.IsRegexColumn]));
					} catch (InvalidCastException e) {
						throw new StrongTypingException(string.Intern(StringDecoder.cc381ffa3ede662f("ͷ˷ʷ˵̱±˴ӿҽ֑ԋЁѕړܗؙՏߍְخف؃ؕ؇", 1109977552)), e);
					}
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				set {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3124);
					this[this.ruleTable.IsRegexColumn] = value;
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// Navigates the parent relation looked up by name in this table's ParentRelations.
			/// GetParentRow returns null when no parent row matches the key, so this getter can
			/// return null.
			/// </summary>
			public PrefixRow PrefixRulesRow {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3125);
					PrefixRow t = ((PrefixRow)(this.GetParentRow(this.Table.ParentRelations[string.Intern(StringDecoder.cc381ffa3ede662f("۔ڗڒڬڹхԫԑԬԼ؜؛ߧ۰ڲڣڙۿईोॳࢿण़", 1636830756))])));
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
				set {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3126);
					// SetParentRow copies the parent's key values into this row's foreign-key
					// columns, which links the row to that parent.
					this.SetParentRow(value, this.Table.ParentRelations[string.Intern(StringDecoder.cc381ffa3ede662f("भभघञﻚﻘﻙﻛﻈﻍﻏǯſſ﹣۳ۭॱࣿࣴ।", 1693182960))]);
					XenoCode.User.Profile.Profile.OnExit(s);
				}
			}

			/// <summary>
			/// Internal, so rows are made only through the table's builder. base(E) has already
			/// attached the row to its table, which is why Table can be cast here.
			/// </summary>
			internal PrefixRuleRow(DataRowBuilder E) : 
					base(E) {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3127);
				this.ruleTable = ((PrefixRuleDataTable)(this.Table));
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// IsNull reports true for DBNull, letting a caller avoid the getter's
			/// StrongTypingException.
			/// </summary>
			public bool IsRuleNameNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3128);
				bool t = this.IsNull(this.ruleTable.RuleNameColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			/// <summary>
			/// Stores DBNull, the DataRow marker for a missing value; a later RuleName read then
			/// throws StrongTypingException until a value is set again.
			/// </summary>
			public void SetRuleNameNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3129);
				this[this.ruleTable.RuleNameColumn] = global::System.Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			public bool IsFileExtensionNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3130);
				bool t = this.IsNull(this.ruleTable.FileExtensionColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetFileExtensionNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3131);
				this[this.ruleTable.FileExtensionColumn] = global::System.Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			public bool IsMatchTextNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3132);
				bool t = this.IsNull(this.ruleTable.MatchTextColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetMatchTextNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3133);
				this[this.ruleTable.MatchTextColumn] = global::System.Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			public bool IsTableNameNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3134);
				bool t = this.IsNull(this.ruleTable.TableNameColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetTableNameNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3135);
				this[this.ruleTable.TableNameColumn] = global::System.Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			public bool IsFieldNameNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3136);
				bool t = this.IsNull(this.ruleTable.FieldNameColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetFieldNameNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3137);
				this[this.ruleTable.FieldNameColumn] = global::System.Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			/// <summary>
			/// The method name drops the "Is" of the IsCallback property, but it tests that same
			/// column.
			/// </summary>
			public bool IsCallbackNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3138);
				bool t = this.IsNull(this.ruleTable.IsCallbackColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			/// <summary>
			/// Setting DBNull makes the flag unknown rather than false; IsCallback then throws
			/// until it is set again.
			/// </summary>
			public void SetCallbackNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3139);
				this[this.ruleTable.IsCallbackColumn] = global::System.Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			public bool IsInsertionTextNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3140);
				bool t = this.IsNull(this.ruleTable.InsertionTextColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetInsertionTextNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3141);
				this[this.ruleTable.InsertionTextColumn] = global::System.Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			public bool IsPriorityNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3142);
				bool t = this.IsNull(this.ruleTable.PriorityColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetPriorityNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3143);
				this[this.ruleTable.PriorityColumn] = global::System.Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}

			public bool IsRegexNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3144);
				bool t = this.IsNull(this.ruleTable.IsRegexColumn);
				XenoCode.User.Profile.Profile.OnExit(s);
				return t;
			}

			public void SetRegexNull() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3145);
				this[this.ruleTable.IsRegexColumn] = global::System.Convert.DBNull;
				XenoCode.User.Profile.Profile.OnExit(s);
			}
		}

		/// <summary>
		///Row event argument class
		///</summary>
		[DebuggerStepThrough()]
		public class ColumnChangeEventArgs : global::System.EventArgs {

			/// <summary>
			/// Set once in the constructor and exposed only through read-only properties.
			/// </summary>
			private PrefixRuleRow row;

			private DataRowAction action;

			public PrefixRuleRow Row {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3146);
					PrefixRuleRow t = this.row;
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
			}

			public DataRowAction Action {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3147);
					DataRowAction t = this.action;
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
			}

			/// <summary>
			/// E is the affected row and F the action that the table reported for it.
			/// </summary>
			public ColumnChangeEventArgs(PrefixRuleRow E, DataRowAction F) : 
					base() {
				MethodDefine1.Null();
				long s = XenoCode.User.Profile.Profile.OnEntry(3148);
				this.row = E;
				this.action = F;
				XenoCode.User.Profile.Profile.OnExit(s);
			}
		}
		
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[DebuggerStepThrough()]
		public partial class EighthDetailTable : DataTable, global::System.Collections.IEnumerable {

			private DataColumn idColumn;

			private ColumnChangingEventHandler firstIndex;

			private ColumnChangingEventHandler rowChangingHandler;

			private ColumnChangingEventHandler rowDeletedHandler;

			private ColumnChangingEventHandler fourthIndex;

			/// <summary>
			/// Rows.Count includes rows in the Deleted state until changes are accepted, so the
			/// count can exceed the number of live rows.
			/// </summary>
			public int Count {
				get {
					MethodDefine1.Null();
					long s = XenoCode.User.Profile.Profile.OnEntry(3149);
					int t = this.Rows.Count;
					XenoCode.User.Profile.Profile.OnExit(s);
					return t;
				}
			}
		}
	}
}
