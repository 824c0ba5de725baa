/*
 * If MatchText is not empty, the rule replaces MatchText with InsertionText in the parse tree's
 * current node; if it is empty, it writes InsertionText as a statement of its own.
 */
namespace VbToCs
{
	public class InsertTextRule : RuleProcessorBase
	{
		public InsertTextRule(StatementParser target) : base(Common.Lines.StringDecoder.Decode("", 0), target)
		{
		}

		protected override void ApplyRule()
		{
          XenoCode.Profiling.MethodDefine1.Null();long profileToken = XenoCode.User.Profile.Profile.OnEntry(3620);
			if (MatchText != string.Empty)
			{
				CurrentParseTree.SetCurrentNodeText(MatchText, InsertionText);
                XenoCode.User.Profile.Profile.OnExit(profileToken); return;
			}

			CurrentParseTree.WriteStatement(InsertionText);
            XenoCode.User.Profile.Profile.OnExit(profileToken); return;
		}
	}
}
