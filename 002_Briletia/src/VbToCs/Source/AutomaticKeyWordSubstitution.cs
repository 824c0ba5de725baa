namespace VbToCs
{
	public class InsertTextRule : RuleProcessorBase
	{
		protected override void ApplyRule()
		{
          XenoCode.Profiling.MethodDefine1.Null();long profileToken = XenoCode.User.Profile.Profile.OnEntry(3620);
			if (MatchText != string.Empty)
			{
				CurrentParseTree.BU(MatchText, InsertionText);
                XenoCode.User.Profile.Profile.OnExit(profileToken); return;
			}

			CurrentParseTree.BT(InsertionText);
            XenoCode.User.Profile.Profile.OnExit(profileToken); return;
		}
	}
}
