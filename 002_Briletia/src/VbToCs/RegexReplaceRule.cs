/*
 * When the current statement matches the row's MatchText pattern, this rule marks itself applied
 * and replaces every match with InsertionText. It then builds a RegexReplaceRule2 over the parse
 * tree with the row's TableName and keeps the statement that object's parse tree then holds.
 */
using System;
using System.Text.RegularExpressions;
namespace VbToCs
{
	public class RegexReplaceRule : RuleProcessorBase
	{
		public RegexReplaceRule(string target) : base(Common.Lines.StringDecoder.Decode("", 0), target)
		{
		}

		protected override void ApplyRule()
		{
			RulesDataSet.PrefixRuleRow rule = (RulesDataSet.PrefixRuleRow)RawRule;
			StatementParser currentParseTree = CurrentParseTree;
			if (Regex.IsMatch(currentParseTree.CurrentStatement, rule.MatchText))
			{
				Applied = true;
				CurrentParseTree.CurrentStatement = Regex.Replace(CurrentParseTree.CurrentStatement, rule.MatchText, rule.InsertionText);
				CurrentParseTree.CurrentStatement = new RegexReplaceRule2(CurrentParseTree, rule.TableName).CurrentParseTree.CurrentStatement;
			}
		}
	}
}
