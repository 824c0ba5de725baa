namespace VbToCs
{
    /// <summary>
    /// Suffix rules applied to a statement held as a string
    /// </summary>
    public class J : RuleProcessorBase
    {
        public J(string target) : base(Common.Lines.StringDecoder.Decode("", 0), target)
        {
        }

        /// <summary>
        /// Unlike InsertTextRule, this rule does no node or statement writing of its own. All of
        /// its work happens in ApplyReplacement.
        /// </summary>
        protected override void ApplyRule()
        {
            ApplyReplacement();
        }
    }
}
