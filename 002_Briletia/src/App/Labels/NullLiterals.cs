/*
 * Provides the constant text "IS NULL" as a shared string.
 */
namespace App.Labels{
	using XenoCode.User.Profile;
	using XenoCode.Profiling;

	public class NullLiterals
	{
		public const string IsNullText = "IS NULL";
		public NullLiterals(){
MethodDefine1.Null();
long v = Profile.OnEntry( 3522 );
Profile.OnExit( v );
}
	}
}
