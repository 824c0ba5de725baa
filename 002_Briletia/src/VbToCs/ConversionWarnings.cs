/*
 * Gathers the constant strings for reporting conversion warnings: a comment prefix for warnings
 * that are emitted, an .htm extension, an Errors/ folder name, and a set of keys with matching
 * display titles for unsupported constructs. The constructor holds no fields and only brackets its
 * body with paired profiling entry and exit calls.
 */
namespace VbToCs{
	using XenoCode.User.Profile;
	using XenoCode.Profiling;

	public class ConversionWarnings
	{
		public const string VendorName = "Briletia";
		/// <summary>
		/// The prefix starts with // so any line carrying it stays a comment in the C# output, and
		/// WarningNoticeText is this prefix followed by the word Warning.
		/// </summary>
		public const string WarningPrefix = "//Briletia WARNING: ";
		public const string HtmlExtension = ".htm";
		public const string ErrorsFolder = "Errors/";
		/// <summary>
		/// The seven keys from here to ReDimKey match, in order, the seven titles that start at
		/// ResumeNextTitle.
		/// </summary>
		public const string ResumeNextKey = "Resume_Next";
		public const string ArrayDeclarationsKey = "Array_Declarations";
		public const string FileIOKey = "File_IO";
		public const string FunctionDeclarationsKey = "Function_Declarations";
		public const string NestedForKey = "Nested_For_Statements";
		public const string OneLineIfElseKey = "One_Line_If_Else";
		public const string ReDimKey = "ReDim";
		public const string VendorUrlNote = "Please see http://www.vendor.example/";
		public const string WarningNoticeText = "//Briletia WARNING: Warning";
		public const string CaseStatementKeywordNote = "Case Statement Keyword ";
		public const string NotSupportedText = "Not Supported";
		/// <summary>
		/// Titles are readable text and can differ from their keys, as ReDimTitle adds Statement
		/// and FileIOTitle adds Operations.
		/// </summary>
		public const string ResumeNextTitle = "Resume Next";
		public const string ArrayDeclarationsTitle = "Array Declarations";
		public const string FileIOTitle = "File IO Operations";
		public const string FunctionDeclarationsTitle = "Function Declarations (if with parameters)";
		public const string NestedForTitle = "Nested For statements";
		public const string OneLineIfElseTitle = "Else in a one line If Statement";
		public const string ReDimTitle = "ReDim Statement";
		public ConversionWarnings(){
MethodDefine1.Null();
long s = Profile.OnEntry( 3521 );
Profile.OnExit( s );
}
	}
}
