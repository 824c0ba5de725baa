/*
 * Holds the SignalParser's token-kind constants and static token sets, plus helpers that record
 * what the parser finds into a SignatureDataSet and report problems. CurrentFileName picks the
 * project file row that reportDeclare marks. getNamespace creates the class row that becomes
 * activeScope, which the field, event and variable-type helpers then use. When methodSymbol is
 * set, setVariableType works on that method's detail rows instead of the class fields.
 * reportError, reportWarning and reportException write each message to Output and add an entry to
 * ReportCollection, so Output, the collection and SymbolTable must all be set before the parser
 * reports or records anything.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using Common;
using Common.Lines;
using VbToCs;
using TokenSet = Common.TokenSets.SetTable.TokenSet;

public partial class SignalParser : ParserBase
{
	/// <summary>
	/// Integer token-kind codes declared as compile-time constants; their values are copied into
	/// every assembly that uses them, so changing a number means rebuilding those users as well as
	/// this class.
	/// </summary>
	public const int TokenBang = 1;
	public const int TokenComma = 3;
	public const int TokenEquals2 = 4;
	public const int TokenFive = 5;
	public const int SixValue = 6;
	public const int TokenHash = 7;
	public const int TokenType8 = 8;
	public const int TokenType9 = 9;
	public const int TokenKeyword = 10;
	public const int Limit = 11;
	public const int TokenMinus3 = 12;
	public const int ImportKeyword2 = 13;
	public const int TokenFourteen = 14;
	public const int TokenCloseParen2 = 15;
	public const int TokenQuestion2 = 16;
	public const int TokenEquals3 = 17;
	public const int TokenSemicolon2 = 18;
	public const int StringToken = 19;
	public const int TokenTwenty = 20;
	public const int TokenTwentyOne = 21;
	public const int TokenKeywordW = 22;
	public const int TokenMinus4 = 23;
	public const int TokenYield = 24;
	public const int TokenZone = 25;
	public const int TokenArrow3 = 26;
	public const int TokenBar2 = 27;
	public const int TokenCaret3 = 28;
	public const int EndToken = 29;
	public const int TokenThirty = 30;
	public const int TokenType31 = 31;
	public const int TokenType32 = 32;
	public const int TokenHyphen = 33;
	public const int TokenThirtyFour = 34;
	public const int TokenJoin = 35;
	public const int Identifier2 = 36;
	public const int TokenRangeEnd = 37;
	public const int BlockEndToken = 38;
	public const int ArrowToken = 39;
	public const int TokenBracketOpen2 = 40;
	public const int TokenPipe2 = 41;
	public const int TokenBraceOpen = 42;
	public const int Ampersand = 43;
	public const int Bang2 = 44;
	public const int Assign = 45;
	public const int Lambda = 46;
	public const int Pipe2 = 47;
	public const int Caret = 48;
	public const int Tilde = 49;
	public const int Percent2 = 50;
	public const int Hash2 = 51;
	public const int Dollar = 52;
	public const int TokenType53 = 53;
	public const int TokenType54 = 54;
	public const int TokenArrow = 55;
	public const int TokenType56 = 56;
	public const int TokenType57 = 57;
	public const int TokenType58 = 58;
	public const int AtToken = 59;
	public const int TokenType60 = 60;
	public const int TokenColon = 61;
	public const int TokenSixtyTwo = 62;
	public const int PlusToken = 63;
	public const int MinusToken = 64;
	public const int TokenMinus = 65;
	public const int AdditiveOperatorToken = 66;
	public const int TokenBegin = 67;
	public const int FirstOperatorToken = 69;
	public const int TokenInKeyword = 70;
	public const int LastOperatorToken = 71;
	public const int TokenKeywordWhile = 72;
	public const int Slash = 73;
	public const int TokenArrow2 = 74;
	public const int BracketStartToken = 75;
	public const int KeywordOr = 76;
	public const int TokenMinus2 = 77;
	public const int KeywordNot = 78;
	public const int TokenCloseParen = 79;
	public const int TokenEighty = 80;
	public const int TokenOpenBracket = 81;
	public const int TokenCloseBracket = 82;
	public const int TokenEightyThree = 83;
	public const int TokenEightyFour = 84;
	public const int KeywordSignal = 85;
	public const int KeywordAlias = 86;
	public const int KeywordDefine = 87;
	public const int ElementStart = 88;
	public const int ElementEnd = 89;
	public const int Comma = 90;
	public const int Colon = 91;
	public const int Semicolon = 92;
	public const int Dot = 93;
	public const int Arrow = 94;
	public const int Equals = 95;
	public const int TokenDollar = 96;
	public const int ListSeparatorToken = 97;
	public const int Pipe = 98;
	public const int TokenSemicolon = 99;
	public const int Identifier = 100;
	public const int TokenPipe = 101;
	public const int TokenAmpersand = 102;
	public const int TokenCaret = 103;
	public const int TokenBody = 104;
	public const int TokenBar = 105;
	public const int StringLiteral = 106;
	public const int Hash = 107;
	public const int NumberLiteral = 108;
	public const int TokenBacktick = 109;
	public const int Question = 110;
	public const int Bang = 111;
	public const int TokenOneThirteen = 113;
	public const int TokenOneFourteen = 114;
	public const int TokenOneFifteen = 115;
	public const int TokenOneSixteen = 116;
	public const int TokenOneSeventeen = 117;
	public const int TokenOneEighteen = 118;
	public const int TokenOneNineteen = 119;
	public const int TokenOneTwenty = 120;
	public const int TokenOneTwentyOne = 121;
	public const int TokenOneTwentyTwo = 122;
	public const int TokenBracketOpen = 123;
	public const int TokenCarry = 124;
	public const int TokenCast = 125;
	public const int TokenBracketClose = 126;
	public const int NewlineToken = 127;
	public const int TokenAt = 128;
	public const int TokenCheck = 129;
	public const int TokenAssign = 130;
	public const int TokenClip = 131;
	public const int TokenFlagLow = 133;
	public const int TokenCluster = 134;
	public const int TokenColon2 = 135;
	public const int TokenStar = 136;
	public const int TokenComma2 = 137;
	public const int TokenAt2 = 138;
	public const int TokenType = 139;
	public const int TokenCompoundMark = 140;
	public const int TokenType141 = 141;
	public const int FirstNameToken = 142;
	public const int SecondNameToken = 143;
	public const int ThirdNameToken = 144;
	public const int TokenType147 = 147;
	public const int TokenType148 = 148;
	public const int TokenType149 = 149;
	public const int TokenArrowOp = 150;
	public const int TokenColon3 = 151;
	public const int TokenEnd = 152;
	public const int TokenBang2 = 153;
	public const int KeywordWhen = 154;
	public const int KeywordThen = 155;
	public const int KeywordCase = 156;
	public const int ComparisonOperatorToken = 160;
	public const int LogicalOperatorToken = 162;
	public const int AssignmentOperatorToken = 164;
	public const int TokenIdentifier = 165;
	public const int TokenAmpersand2 = 166;
	public const int TokenCaret2 = 167;
	public const int TokenTilde = 168;
	public const int TokenPercent = 171;
	public const int TokenKeywordReturn = 172;
	public const int Percent = 173;
	public const int TokenType174 = 174;
	public const int TokenCloseBrace = 175;
	public const int TokenNewline = 176;
	public const int TokenString = 177;
	public const int TokenNumber = 178;
	public const int TokenSymbol = 179;
	public const int TokenBoolean = 180;
	public const int TokenNull = 181;
	public const int TokenPrefix = 182;
	public const int TokenSuffix = 183;
	public const int TokenOpenGroup = 184;
	public const int TokenCloseGroup = 185;
	public const int TokenType186 = 186;
	public const int TokenEquals = 187;
	public const int TokenOperatorStart = 188;
	public const int TokenColon4 = 189;
	public const int TokenQuestion = 190;
	public const int TokenBackslash = 191;
	public const int IfKeyword = 192;
	public const int ElseKeyword = 193;
	public const int TokenLiteralNumber = 194;
	public const int ForKeyword = 195;
	public const int ReturnKeyword = 196;
	public const int LetKeyword = 197;
	public const int PrintKeyword = 198;
	public const int BreakKeyword = 199;
	public const int TokenType200 = 200;
	public const int TokenDecide = 201;
	public const int NodeTypeAssign = 202;
	public const int NodeTypeImport = 203;
	public const int NodeTypeCall = 204;
	public const int NodeTypeField = 205;
	public const int ThrowKeyword = 206;
	public const int TokenNot = 208;
	public const int TokenType209 = 209;
	public const int TokenDeclare = 210;
	public const int ClassKeyword = 211;
	public const int NewKeyword = 212;
	public const int DoKeyword = 213;
	public const int EndKeyword = 214;
	public const int TypeKeyword = 215;
	public const int ImportKeyword = 216;
	public const int NodeTypeBlock = 217;
	public const int DefaultTypeCode = 218;
	public const int TokenDefault = 219;
	public const int TokenType220 = 220;
	public const int TokenType221 = 221;
	public const int TokenDefaultType = 222;
	public const int TokenType223 = 223;
	public const int NodeTypeField2 = 224;
	public const int TokenSetType = 225;
	public const int TokenSetKind = 226;
	public const int TokenUnknown = 227;
	public const int TokenLabel = 228;
	public const int TokenDeclDd = 229;
	public const int TokenType230 = 230;
	public const int TokenType231 = 231;
	public const int TokenType232 = 232;
	public const int TokenType233 = 233;
	public const int TokenType234 = 234;
	public const int TokenType235 = 235;
	public const int TokenType236 = 236;
	public const int TokenType237 = 237;
	public const int TokenType238 = 238;
	public const int TokenType239 = 239;
	public const int TokenType240 = 240;
	public const int TokenType241 = 241;
	public const int TokenType242 = 242;
	public const int TokenType243 = 243;
	public const int TokenType244 = 244;
	public const int TokenType245 = 245;
	public const int TokenType246 = 246;
	public const int TokenType247 = 247;
	public const int TokenType248 = 248;
	public const int TokenType249 = 249;
	public const int TokenType250 = 250;
	public const int TokenType251 = 251;
	public const int TokenType252 = 252;
	public const int TokenType253 = 253;
	public const int TokenType254 = 254;
	public const int TokenType255 = 255;
	public const int TokenType256 = 256;
	public const int TokenType257 = 257;
	public const int TokenType258 = 258;
	public const int TokenType259 = 259;
	public const int TokenType260 = 260;
	public const int TokenType261 = 261;
	public const int TokenType262 = 262;
	public const int TokenTwoHundredSixtyThree = 263;
	public const int TokenType264 = 264;
	public const int TokenType265 = 265;
	public const int TokenType266 = 266;
	public const int RunCode = 267;

	private bool hasPendingDeclarations;
	private bool hasBody;
	/// <summary>
	/// When false, reportClassVarType stores variables as class variables of activeScope; when
	/// true, it stores them as method variables of the last row in the Methods table.
	/// </summary>
	private bool errorReported;
	private bool flagged;
	private string accumulatedText;
	/// <summary>
	/// Nesting counter whose current value is written into every error and warning entry added to
	/// reportCollection.
	/// </summary>
	private int depth;
	/// <summary>
	/// Receives one entry per reported error, warning or exception; the report methods add to it
	/// without a null check, so it must exist before any report.
	/// </summary>
	private StringCollection reportCollection;
	private SignatureDataSet context;
	/// <summary>
	/// Project file row chosen by the CurrentFileName setter; reportDeclare writes to it, so a file
	/// name must have matched before a declare is reported.
	/// </summary>
	private SignatureDataSet.ProjectFileRow currentBlock;
	/// <summary>
	/// Class row created by getNamespace; the field, event and class-variable helpers all read or
	/// attach rows to it.
	/// </summary>
	private SignatureDataSet.ClassRow activeScope;
	/// <summary>
	/// When non-null, setVariableType searches this method's detail rows and never falls back to
	/// the class fields.
	/// </summary>
	private SignatureDataSet.MethodRow methodSymbol;
	private Stack scopeStack;
	private Stack nameStack;
	private StreamWriter output;
	private bool incomplete;
	private string firstClass;

	/// <summary>
	/// Reserved-word table that initTokens installs as the base class's TokenNames.
	/// </summary>
	public static readonly string[] reservedWords;
	/// <summary>
	/// Static read-only TokenSet values of the SetTable.TokenSet type; because they are static
	/// readonly they can only be assigned in a static initializer or the static constructor of this
	/// class.
	/// </summary>
	public static readonly TokenSet ExpressionFirstSet;
	public static readonly TokenSet ListEndSet;
	public static readonly TokenSet ExpectDeclarationStart;
	public static readonly TokenSet ArgumentSet;
	public static readonly TokenSet ModifierStart;
	public static readonly TokenSet AccessStart;
	public static readonly TokenSet ClassBodyStart;
	public static readonly TokenSet ExpectOperator;
	public static readonly TokenSet ArrayStart;
	public static readonly TokenSet ExpectStatementStart;
	public static readonly TokenSet DeclarationFollowSet;
	public static readonly TokenSet RecoverySetB;
	public static readonly TokenSet RecoverySetC;
	public static readonly TokenSet RecoverySetD;
	public static readonly TokenSet RecoverAfterImport;
	public static readonly TokenSet LookaheadSetEm;
	public static readonly TokenSet FallbackSet;
	public static readonly TokenSet ClassRecovery;
	public static readonly TokenSet RecoverAfterStatement;
	public static readonly TokenSet RecoverAfterExpr;
	public static readonly TokenSet UnaryStart;
	public static readonly TokenSet RecoverAfterCall;
	public static readonly TokenSet ModifierStart2;
	public static readonly TokenSet ArgumentStartSet;
	public static readonly TokenSet ExpressionStartSet;
	public static readonly TokenSet ModifierRecovery;
	public static readonly TokenSet ExpressionRecovery;
	public static readonly TokenSet ExpectExpressionStart;
	public static readonly TokenSet ClauseSet;
	public static readonly TokenSet ArgumentFollowSet;
	public static readonly TokenSet RecoverSetOne;
	public static readonly TokenSet ArgumentFirstSet;
	public static readonly TokenSet ExpressionRecoverySet;
	public static readonly TokenSet LookaheadSetF4;
	public static readonly TokenSet OperatorSet;
	public static readonly TokenSet ArgumentStart;
	public static readonly TokenSet ArgFirstSet;
	public static readonly TokenSet DeclFirstSet;
	public static readonly TokenSet ExpectCallStart;
	public static readonly TokenSet ExpectIndexStart;
	public static readonly TokenSet ConditionSet;
	public static readonly TokenSet DeclarationFirstSet;
	public static readonly TokenSet ExpectStatementFollow;
	public static readonly TokenSet SeparatorSet;
	public static readonly TokenSet ResyncSet;
	public static readonly TokenSet PrimaryFirstSet;
	public static readonly TokenSet ExpressionFirstSet2;
	public static readonly TokenSet OptionalFollowSet;
	public static readonly TokenSet RecoverSetSequence;
	public static readonly TokenSet MemberRecoverySet;
	public static readonly TokenSet RecoverSetThree;
	public static readonly TokenSet BlockRecoverySet;
	public static readonly TokenSet ModifierSet;
	public static readonly TokenSet FollowSetFO;
	public static readonly TokenSet ExpectBlockStart;
	public static readonly TokenSet ExpectBlockEnd;
	public static readonly TokenSet ExpectSignalBlockEnd;
	public static readonly TokenSet RecoverSetDeclaration;
	public static readonly TokenSet RecoverySet;
	public static readonly TokenSet ClauseFollowSet;
	public static readonly TokenSet ContinuationSet;
	public static readonly TokenSet FollowSetFW;
	public static readonly TokenSet ArgumentStartSet2;
	public static readonly TokenSet OperatorFirstSet;
	public static readonly TokenSet FollowSetFZ;
	public static readonly TokenSet FollowSetFa;
	public static readonly TokenSet ContinuationSet2;
	public static readonly TokenSet NameRecoverySet;
	public static readonly TokenSet OperandStartSet;
	public static readonly TokenSet ArgumentRecoverySet;
	public static readonly TokenSet ExpressionStart;
	public static readonly TokenSet ComparisonOperators;
	public static readonly TokenSet ListFollow;
	public static readonly TokenSet ValueStart;
	public static readonly TokenSet BlockFollow;
	public static readonly TokenSet FollowSetFk;
	public static readonly TokenSet AlternativeFollow;
	public static readonly TokenSet TailFollow;
	public static readonly TokenSet ExpressionContinuationSet;
	public static readonly TokenSet BlockRecoverySet2;
	public static readonly TokenSet ArgumentStartSet3;
	public static readonly TokenSet TermRecoverySet;
	public static readonly TokenSet SumRecoverySet;
	public static readonly TokenSet AtomRecoverySet;
	public static readonly TokenSet CallRecoverySet;
	public static readonly TokenSet ArgumentRecoverySet2;
	public static readonly TokenSet RecoverFollowSet;
	public static readonly TokenSet MemberRecoverySet2;
	public static readonly TokenSet DefaultFirstSet;
	public static readonly TokenSet ModifierStartSet;
	public static readonly TokenSet ArgumentStartSet4;
	public static readonly TokenSet BlockStartSet;
	public static readonly TokenSet FollowStatementEnd;
	public static readonly TokenSet FirstTerm;
	public static readonly TokenSet FirstFactor;
	public static readonly TokenSet FollowSetFour;
	public static readonly TokenSet FollowSetFive;
	public static readonly TokenSet AliasRecoverySet;
	public static readonly TokenSet SequenceFollow;
	public static readonly TokenSet PrimaryFollow;
	public static readonly TokenSet SuffixFollow;
	public static readonly TokenSet ConditionFollow;
	public static readonly TokenSet ArgumentFirstSet2;
	public static readonly TokenSet FirstSetSecond;
	public static readonly TokenSet RecoverySet2;
	public static readonly TokenSet ExpressionRecoverySet2;
	public static readonly TokenSet FollowList;
	public static readonly TokenSet RecoverySetGG;
	public static readonly TokenSet RecoverSetBinding;
	public static readonly TokenSet StartSetDeclaration;
	public static readonly TokenSet StartSetTrailer;
	public static readonly TokenSet StartSetStatement;
	public static readonly TokenSet StartSetLiteral;
	public static readonly TokenSet FollowCall;
	public static readonly TokenSet FirstElementSet;
	public static readonly TokenSet FollowItem;
	public static readonly TokenSet FollowClause;
	public static readonly TokenSet FollowSetGQ;
	public static readonly TokenSet FollowSetGR;
	public static readonly TokenSet FollowSetGS;
	public static readonly TokenSet FollowSetGU;
	public static readonly TokenSet PathRecoverySet;
	public static readonly TokenSet ArgumentRecoverySet3;
	public static readonly TokenSet SelectRecoverySet;
	public static readonly TokenSet PredicateFirstSet;
	public static readonly TokenSet ValueFollowSet;
	public static readonly TokenSet ColumnFirstSet;
	public static readonly TokenSet TermFirstSet;
	public static readonly TokenSet ContinueTokens;
	public static readonly TokenSet ModifierTokens;
	public static readonly TokenSet OperatorTokens;
	public static readonly TokenSet ListItemSet;
	public static readonly TokenSet TermStartSet;
	public static readonly TokenSet ExpressionStartSet2;
	public static readonly TokenSet ParameterStartSet;

	/// <summary>
	/// Read-only access to the message list filled by the report methods; callers can read or clear
	/// its entries but cannot replace the collection.
	/// </summary>
	public StringCollection ReportCollection
	{
		get
		{
			return this.reportCollection;
		}
	}

	/// <summary>
	/// Writer that every report method writes a line to; it has no null guard, so it must be
	/// assigned before parsing starts.
	/// </summary>
	public StreamWriter Output
	{
		get
		{
			return this.output;
		}
		set
		{
			this.output = value;
		}
	}

	/// <summary>
	/// Set to true by reportException so callers can tell that the symbol data may be partial;
	/// nothing in this file resets it to false.
	/// </summary>
	public bool Incomplete
	{
		get
		{
			return this.incomplete;
		}
		set
		{
			this.incomplete = value;
		}
	}

	/// <summary>
	/// Text of the token last passed to getNamespace.
	/// </summary>
	public string FirstClass
	{
		get
		{
			return this.firstClass;
		}
		set
		{
			this.firstClass = value;
		}
	}

	/// <summary>
	/// Set-only property: assigning a file name selects the matching project file row as
	/// currentBlock, used later by reportDeclare.
	/// </summary>
	public string CurrentFileName
	{
		set
		{
			DataRow[] rows;
			// Single quotes are doubled so a name such as O'Neil.vb stays inside the quoted
			// literal of the DataTable filter expression.
			string escaped = value == null ? null : value.Replace("'", "''");
			// The filter concatenates '%' to the given name, so the match is a prefix match:
			// "main" would match both "main.vb" and "mainForm.vb".
			rows = SymbolTable.ProjectFiles.Select("FileName like '" + escaped + "' + '%'");
			// currentBlock changes only when exactly one row matches; zero or several matches
			// leave the previous row selected, with no error reported.
			if (rows.Length == 1)
			{
				this.currentBlock = (SignatureDataSet.ProjectFileRow)rows[0];
				return;
			}
		}
	}

	/// <summary>
	/// Backing access to the dataset that every symbol-recording method reads and writes.
	/// </summary>
	public SignatureDataSet SymbolTable
	{
		get
		{
			return this.context;
		}
		set
		{
			this.context = value;
		}
	}

	/// <summary>
	/// Returns the text after the last backslash, or the whole string when it has none; for example
	/// "C:\src\a.vb" gives "a.vb", and a name ending in a backslash gives an empty string.
	/// </summary>
	public string GetShortName(string FileName)
	{
		int i;

		// Only backslashes are treated as separators, so "src/a.vb" is returned unchanged.
		i = FileName.LastIndexOf("\\");
		if (i == -1)
		{
			return FileName;
		}

		// Skips past the backslash itself, which is why one is added to its index.
		return FileName.Substring(i + 1);
	}

	/// <summary>
	/// Records the token's text as FirstClass and creates a class row for it, making that row the
	/// activeScope for later field and event helpers.
	/// </summary>
	private void getNamespace(Token elem)
	{
		int x;
		bool mymgd = false, myunmgd = false, mygcable = false, mygcimm = false;

		// GetText is called here and again in the row creation, so both uses see the same token
		// text.
		this.FirstClass = elem.GetText();

		// The new class is attached to the last project file row; at least one row must exist,
		// otherwise index x - 1 is -1 and the lookup fails.
		x = SymbolTable.ProjectFiles.Count;

		// The four local flags are always false here, so each class created this way gets false
		// for those four arguments.
		activeScope = SymbolTable.Classes.CreateClassRow(elem.GetText(), true, true, false, mymgd, myunmgd, mygcable, mygcimm, SymbolTable.ProjectFiles[x - 1]);
	}

	/// <summary>
	/// Sets the type of the first variable whose name matches exactly, looking in the current
	/// method's details when a method is active and otherwise in activeScope's fields.
	/// </summary>
	public void setVariableType(string name, string type)
	{
		SignatureDataSet.MethodDetailRow[] details;
		SignatureDataSet.ClassVariableRow[] classVariables;
		int i;

		details = null;
		// No method symbol means details stays null, which sends the search to the class fields
		// below.
		if (methodSymbol != null)
		{
			details = methodSymbol.GetMethodDetailRows();
		}
		// Once method details exist, the search ends here whether or not a name matched, so a
		// class field with the same name is never updated while a method is active.
		if (details != null)
		{
			for (i = 0; i < details.Length; i++)
			{
				if (details[i].MethodVariableName == name)
				{
					details[i].MethodVariableType = type;
					return;
				}
			}
			// Reached when no method detail matched; the type is simply not recorded.
			return;
		}
		// activeScope must be set by this point; a null result from GetFieldRows is handled, but a
		// null activeScope is not.
		classVariables = activeScope.GetFieldRows();
		if (classVariables == null)
		{
			return;
		}
		for (i = 0; i < classVariables.Length; i++)
		{
			if (classVariables[i].ClassVariableName == name)
			{
				classVariables[i].ClassVariableType = type;
				return;
			}
		}
	}

	/// <summary>
	/// Returns the name with a fixed suffix appended when it equals one of three fixed names; any
	/// other name, and null, is returned unchanged.
	/// </summary>
	public string addNameSuffix(string name)
	{
		// The null check comes first so a null name skips the three comparisons and falls through
		// to return null.
		if (name != null &&
			(name == StringDecoder.Decode("", 736037434) ||
			 name == StringDecoder.Decode("", 2107164668) ||
			 name == StringDecoder.Decode("", 673341701)))
		{
			return name + StringDecoder.Decode("", 549843349);
		}
		return name;
	}

	/// <summary>
	/// Writes the message to Output with a fixed prefix and adds an entry built from a prefix, the
	/// current depth, a separator and the message to ReportCollection.
	/// </summary>
	public override void reportError(string message)
	{
		Output.WriteLine(StringDecoder.Decode("", 515225180) + message);
		// string.Concat over an object array turns depth into text, so an entry made at depth 2
		// carries the digit 2 between the two fixed pieces.
		ReportCollection.Add(string.Concat(new object[] { StringDecoder.Decode("", 1476318729), depth, StringDecoder.Decode("", 1095364642), message }));
	}

	/// <summary>
	/// Same two outputs as reportError but with its own fixed prefixes, so warnings and errors can
	/// be told apart in both places.
	/// </summary>
	public override void reportWarning(string message)
	{
		Output.WriteLine(StringDecoder.Decode("", 1979664288) + message);
		ReportCollection.Add(string.Concat(new object[] { StringDecoder.Decode("", 1743311179), depth, StringDecoder.Decode("", 1556507262), message }));
	}

	/// <summary>
	/// Writes the exception message to Output and to the console, stores it in ReportCollection
	/// without a depth, and marks the result as incomplete.
	/// </summary>
	public void reportException(Exception ex)
	{
		Output.WriteLine(StringDecoder.Decode("", 1806868027) + ex.Message);
		Console.WriteLine(StringDecoder.Decode("", 1917869720) + ex.Message);
		ReportCollection.Add(ex.Message);
		// Because of this, any caught exception marks the whole run Incomplete even if parsing
		// continues afterwards.
		Incomplete = true;
	}

	/// <summary>
	/// Stores a variable with its type and flag, as a class variable or as a method variable
	/// depending on errorReported, and may add an extra "me" entry afterwards.
	/// </summary>
	public void reportClassVarType(string name, string type, bool subForClassVariables)
	{
		bool doAll;

		// A type of exactly "Object" forces the flag to true, whatever the caller passed.
		doAll = (type == "Object");

		if (doAll)
		{
			subForClassVariables = true;
		}

		// The choice of table depends only on errorReported, not on methodSymbol, so the two paths
		// must be kept in step by the callers.
		if (errorReported == false)
		{
			SymbolTable.ClassVariables.AddClassVariablesRow(name, type, subForClassVariables, activeScope);
		}
		else
		{
			// Attaches to the last row of the Methods table; at least one method row must exist,
			// or the index Count - 1 is invalid.
			SymbolTable.MethodVariables.AddMethodVariablesRow(name, type, subForClassVariables, SymbolTable.Methods[SymbolTable.Methods.Count - 1]);
		}

		// For one fixed type name, a second entry named "me" with an empty type and the flag set
		// is also recorded through the same method.
		if (type == StringDecoder.Decode("", 1743102174))
		{
			reportClassVarType("me", "", true);
		}
	}

	/// <summary>
	/// Makes sure an event with this name is known: it returns if activeScope already has a
	/// matching event row, and otherwise adds a row to VBtoCSEvents with the value "Invalid" for
	/// the current scope.
	/// </summary>
	public void reportEvent(string name)
	{
		SignatureDataSet.EventRow[] evttbls;
		SignatureDataSet.EventRow e;
		int i;

		evttbls = activeScope.GetEventRows();
		if (evttbls != null)
		{
			for (i = 0; i < evttbls.Length; i++)
			{
				e = evttbls[i];
				// Names are compared both bare and in double quotes, so for Click a stored
				// EventName of Click or "Click" both count as already known.
				if (e.EventName == name || e.EventName == string.Concat("\"", name, "\""))
				{
					return;
				}
			}
		}
		// Reached only when no existing event of activeScope matched, including when GetEventRows
		// returns null.
		SymbolTable.VBtoCSEvents.AddVBtoCSEventRowWithValues(name, "Invalid", activeScope);
	}

	/// <summary>
	/// Ensures the event is recorded through reportEvent, then sets method as the handler on every
	/// matching event row of activeScope.
	/// </summary>
	public void reportEventHandler(string name, string method)
	{
		SignatureDataSet.EventRow[] evttbls;
		SignatureDataSet.EventRow e;
		int i;

		// Called first so a missing event gets its entry before the handler is assigned.
		reportEvent(name);
		evttbls = activeScope.GetEventRows();
		if (evttbls != null)
		{
			for (i = 0; i < evttbls.Length; i++)
			{
				e = evttbls[i];
				// The loop does not stop at the first match, so every row named name or "name"
				// gets the same handler.
				if ((e.EventName == name) ||
					e.EventName == string.Concat("\"", name, "\""))
				{
					e.EventHandler = method;
				}
			}
		}
	}

	/// <summary>
	/// Marks the project file row chosen by CurrentFileName as containing a declare; currentBlock
	/// must already be set.
	/// </summary>
	public void reportDeclare()
	{
		currentBlock.hasDeclare = true;
	}

	/// <summary>
	/// Installs the reserved-word table as the base class's token names, then calls EnsureAdaptor.
	/// </summary>
	protected void initTokens()
	{
		// TokenNames is assigned before EnsureAdaptor runs, so that call sees the reserved-word
		// table already in place.
		base.TokenNames = reservedWords;
		EnsureAdaptor();
	}
}
