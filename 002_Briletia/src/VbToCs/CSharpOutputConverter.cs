/*
 * Runs rule passes over a C# file held in memory, one line at a time. The constructor points
 * OutFile at the input path, so PrepareFiles loads that file's lines into LineBuffer and
 * FinishConversion writes them back over the same file. ConvertCode, ApplyTransformer and
 * CreateReport each walk LineBuffer with a rule object. The latter two index with the shared
 * static ConverterBase.CurrentLine, skip lines marked Finished, and copy each line's
 * OutputStatement back into CurrentStatement so the next pass starts from the rewritten text.
 */
using Common.Lines;

namespace VbToCs
{
    public class CSharpOutputConverter : SourceConverter
    {
        public CSharpOutputConverter(string inputPath, string outputPath) : base(inputPath, outputPath)
        {
            // Takes the text after the first character of "CS" and upper-cases it, giving "S".
            // LoadLines hands this value to every StatementParser, and ApplyTransformer appends it
            // to the transformer type name.
            this.FileExtension = string.Intern("CS").Substring(1).ToUpper();
            // Replaces the OutFile that the base constructor computed, so lines are read from and
            // written back to the input file itself.
            this.OutFile = inputPath;
        }

        protected override void PrepareFiles()
        {
            this.LoadLines();
        }

        protected override void ConvertCode()
        {
            J rule;
            int index;
            rule = new J(string.Empty);
            // One rule instance is reused for every line, and only its CurrentStatement changes
            // between iterations.
            for (index = 0; index < this.LineBuffer.Count; ++index) {
                rule.CurrentStatement = this.LineBuffer[index].CurrentStatement;
                rule.ApplyRulesNamed(string.Intern(";"));
            }
        }

        protected void ApplyTransformer(string transformerName)
        {
            string typeName;
            RuleProcessorBase rule;
            System.Type[] argumentTypes;
            object[] arguments;
            System.Type ruleType;
            System.Reflection.ConstructorInfo constructor;
            typeName = transformerName + string.Intern(StringDecoder.cc381ffa3ede662f("", 1579876929)) + this.FileExtension.ToUpper();
            // Looks the type up by a name that starts with this assembly's simple name. If nothing
            // matches, Type.GetType returns null and the GetConstructor call below throws.
            ruleType = System.Type.GetType(System.Reflection.AssemblyName.GetAssemblyName(this.GetType().Assembly.Location).Name + string.Intern(StringDecoder.cc381ffa3ede662f("", 1022562455)) + typeName);
            argumentTypes = new System.Type[1];
            argumentTypes[0] = System.Type.GetType(string.Intern(StringDecoder.cc381ffa3ede662f("", 684997903)));
            constructor = ruleType.GetConstructor(argumentTypes);
            arguments = new object[1];
            arguments[0] = string.Empty;
            // The constructor takes one argument, which is given an empty string here. The result
            // must derive from RuleProcessorBase, or the cast throws.
            rule = (RuleProcessorBase)constructor.Invoke(arguments);
            ConverterBase.CurrentLine = 0;
            while (ConverterBase.CurrentLine < this.LineBuffer.Count) {
                if (!this.LineBuffer[ConverterBase.CurrentLine].Finished) {
                    rule.CurrentParseTree = this.LineBuffer[ConverterBase.CurrentLine];
                    rule.CurrentStatement = this.LineBuffer[ConverterBase.CurrentLine].CurrentStatement;
                    rule.ApplyAllRules();
                    this.LineBuffer[ConverterBase.CurrentLine].CurrentStatement = this.LineBuffer[ConverterBase.CurrentLine].OutputStatement;
                }

                ConverterBase.CurrentLine = ConverterBase.CurrentLine + 1;
            }
        }

        protected override void CreateReport()
        {
            RegexReplaceRule rule;
            rule = new RegexReplaceRule(string.Empty);
            ConverterBase.CurrentLine = 0;
            while (ConverterBase.CurrentLine < this.LineBuffer.Count) {
                if (!this.LineBuffer[ConverterBase.CurrentLine].Finished) {
                    rule.CurrentParseTree = this.LineBuffer[ConverterBase.CurrentLine];
                    rule.CurrentStatement = this.LineBuffer[ConverterBase.CurrentLine].CurrentStatement;
                    rule.ApplyAllRules();
                    this.LineBuffer[ConverterBase.CurrentLine].CurrentStatement = this.LineBuffer[ConverterBase.CurrentLine].OutputStatement;
                }

                ConverterBase.CurrentLine = ConverterBase.CurrentLine + 1;
            }
        }

        protected override void FinishConversion()
        {
            string directory, controlPath;
            this.WriteLines();
            directory = new System.IO.FileInfo(this.InputPath).DirectoryName;
            // Each row's first column is read as a file name relative to the input file's
            // directory. A non-string value there makes the cast throw.
            foreach (System.Data.DataRow row in ConverterBase.database.UserControls.Rows) {
                controlPath = Strings.JoinPath(directory, (string)row[0]);
                new BackupCopier(controlPath + string.Intern(StringDecoder.cc381ffa3ede662f("", 16058976)), this.OutputPath).RunToCompletion();
            }
        }
    }
}
