/*
 * Gathers shared string constants: begin and end markers, the != operator, labels for deletion,
 * insertion, prefix and replacement, and key names for rule sets, tables and project file stems.
 */
namespace VbToCs{
	using XenoCode.User.Profile;
	using XenoCode.Profiling;

	public class TokenLiterals
	{
		public const string BofMarker = "BOF";
		public const string EofMarker = "EOF";
		public const string NotEqualOperator = "!=";
		public const string DeletionLabel = "Deletion";
		public const string InsertionLabel = "Insertion";
		public const string PrefixLabel = "Prefix";
		public const string ReplacementLabel = "Replacement";
		public const string RuleSetName = "RuleSet";
		public const string TableNameKey = "TableName";
		public const string ProjectFileStemKey = "ProjectFileStem";
		/// <summary>
		/// TrueText is lowercase, while bool.ToString returns "True", so comparing the two needs a
		/// case-insensitive match.
		/// </summary>
		public const string TrueText = "true";
		public TokenLiterals(){
MethodDefine1.Null();
long s = Profile.OnEntry( 3523 );
Profile.OnExit( s );
}
	}
}
