namespace VbToCs
{
    public class BackupCopier : SourceConverter
    {
        public BackupCopier(string inputPath, string outputPath) : base(inputPath, outputPath)
        {
        }

        protected override void CreateReport()
        {
            System.IO.File.Copy(this.InputPath, this.InputPath.Replace(string.Intern("vb"), string.Intern("cs")), true);
            var userFile = this.InputPath.Replace(string.Intern("vbproj.user"), string.Intern("csproj.user"));
            if (!System.IO.File.Exists(userFile))
                return;

            System.IO.File.Copy(userFile, userFile.Replace(string.Intern("vbproj"), string.Intern("csproj")), true);
        }
    }
}
