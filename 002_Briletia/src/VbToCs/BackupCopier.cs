/*
 * During the report stage, copies the input file, and a matching .user file if one exists, beside
 * the original with "vb" swapped for "cs" in the name.
 */
namespace VbToCs
{
    public class BackupCopier : SourceConverter
    {
        public BackupCopier(string inputPath, string outputPath) : base(inputPath, outputPath)
        {
        }

        protected override void CreateReport()
        {
            // Overwrites any existing target, so App.vbproj is copied to App.csproj in the same
            // folder.
            System.IO.File.Copy(this.InputPath, System.IO.Path.ChangeExtension(this.InputPath, System.IO.Path.GetExtension(this.InputPath).Replace(string.Intern("vb"), string.Intern("cs"))), true);
            var userFile = this.InputPath.Replace(string.Intern("vbproj.user"), string.Intern("csproj.user"));
            // If no .user file exists, the second copy is skipped.
            if (!System.IO.File.Exists(userFile))
                return;

            System.IO.File.Copy(userFile, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(userFile), System.IO.Path.GetFileName(userFile).Replace(string.Intern("vbproj"), string.Intern("csproj"))), true);
        }
    }
}
