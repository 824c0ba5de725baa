/*
 * Runs MatchText as a regular-expression pattern over the parse tree's current statement and
 * replaces every match with InsertionText, where substitutions such as $1 apply. Constructing the
 * rule calls ApplyAllRules at once.
 */
using System;
using System.Text.RegularExpressions;

namespace VbToCs
{
	public class RegexReplaceRule2 : RuleProcessorBase
	{
		public RegexReplaceRule2(StatementParser target, string ruleName) : base(ruleName, target)
		{
			ApplyAllRules();
		}

		protected override void ApplyRule()
		{
          XenoCode.Profiling.MethodDefine1.Null();long profileToken = XenoCode.User.Profile.Profile.OnEntry(3622);
			CurrentParseTree.CurrentStatement = Regex.Replace(CurrentParseTree.CurrentStatement, MatchText, InsertionText);
            XenoCode.User.Profile.Profile.OnExit(profileToken); return;
		}
	}
}
