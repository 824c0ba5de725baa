/*
 * Adjusts a project description held in a DataSet by working on TargetDataSet, which holds the
 * DataSet passed to the constructor. ApplyRule only calls ApplyReplacement. MainTable renames one
 * table. ProjectGuid writes a newly generated GUID, formatted with a fixed specifier, into a
 * column of the first row of a table. Two string properties store the input and output folder
 * paths without checking them.
 */
namespace VbToCs{
	using XenoCode.User.Profile;
	using XenoCode.Profiling;

	public class ProjectConverter : RuleProcessorBase
	{
		private const string VisualBasicText = "VisualBasic";
		private const string CSharpText = "CSHARP";
		private const string RelPathKey = "RelPath";
		private const string DependentUponKey = "DependentUpon";
		private const string ProjectGuidKey = "ProjectGuid";
		private const string FileKey = "File";
		private const string Vb7Folder = "VB7/";
		private const string CSharpFolder = "CSharp/";
		/// <summary>
		/// These backing fields hold whatever the properties are given, including null or paths
		/// without a trailing slash.
		/// </summary>
		private string outputCSharpFolder;
		private string inputVbNetFolder;
		/// <summary>
		/// The target DataSet goes to the base constructor, together with a string returned by
		/// StringDecoder.
		/// </summary>
		public ProjectConverter(System.Data.DataSet target) : base(Common.Lines.StringDecoder.cc381ffa3ede662f("", 0), target){
		}
		public string OutputCSharpFolder{
			get{
MethodDefine1.Null();
long s = Profile.OnEntry( 3512 );
string @return = outputCSharpFolder;
Profile.OnExit( s );return @return;
}
			set{
MethodDefine1.Null();
long s = Profile.OnEntry( 3513 );
outputCSharpFolder = value;
Profile.OnExit( s );
}
		}
		public string InputVBNETFolder{
			get{
MethodDefine1.Null();
long s = Profile.OnEntry( 3514 );
string @return = inputVbNetFolder;
Profile.OnExit( s );return @return;
}
			set{
MethodDefine1.Null();
long s = Profile.OnEntry( 3515 );
inputVbNetFolder = value;
Profile.OnExit( s );
}
		}
		protected override void ApplyRule(){
MethodDefine1.Null();
long s = Profile.OnEntry( 3517 );
ApplyReplacement();
Profile.OnExit( s );
}
		public void MainTable(){
MethodDefine1.Null();
long s = Profile.OnEntry( 3518 );
// After the rename, any later Tables lookup must use the new name, so calls that look up the old
// name have to come first.
TargetDataSet.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 1510030618)].TableName = Common.Lines.StringDecoder.cc381ffa3ede662f("", 55216626);
Profile.OnExit( s );
}
		public void ProjectGuid(){
MethodDefine1.Null();
System.Guid guid;
long s = Profile.OnEntry( 3519 );
// A table name that is not found gives null and fails at .Rows, and a table with no rows makes
// Rows[0] throw.
System.Data.DataRow row = TargetDataSet.Tables[Common.Lines.StringDecoder.cc381ffa3ede662f("", 381132076)].Rows[0];
string columnName = Common.Lines.StringDecoder.cc381ffa3ede662f("", 110257249);
// Each call makes a new GUID, so calling this twice replaces the stored value with a different
// one.
guid = System.Guid.NewGuid();
// The format string passed to ToString sets the text form, such as whether the GUID has hyphens or
// braces.
row[columnName] = guid.ToString(Common.Lines.StringDecoder.cc381ffa3ede662f("", 4602971));
Profile.OnExit( s );
}
	}
}
