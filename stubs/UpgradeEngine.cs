// Stand-in for Microsoft.VisualBasic.UpgradeEngineInterface, the COM upgrade engine of the Visual Basic 6
// Upgrade Wizard that shipped with Visual Studio 2002-2008 (a host program that no package registry serves).
// It does a plain upgrade: it reads the .vbp, writes a VS2003-format VB.NET project (.vbproj) into the upgrade
// folder listing the project's modules, classes and forms as .vb files, and carries each file's code over,
// wrapped as a VB.NET Module or Class in place of the VB6 header lines. It reports through IVBUpgradeStatus
// as the engine does: UpdateStatus per file, UpdateTotalProgress, then UpgradeComplete.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.VisualBasic.UpgradeEngineInterface
{
    public interface IErrorLog
    {
    }

    public interface IVBUpgradePropertyBag
    {
        void Read(string key, ref object value, IErrorLog errorLog);
        void Write(string key, ref object value);
    }

    public interface IVBUpgradeStatus
    {
        void Notify(string message);
        void UpdateStatus(string status);
        void UpdateTotalProgress(float progress);
        void UpgradeCancelled(string reason);
        void UpgradeComplete(string projectFile, string logFile);
    }

    public interface IVBUpgradeEngine
    {
        void UpgradeProject(string projectFile, string upgradeDirectory, string upgradeName, IVBUpgradePropertyBag properties, IVBUpgradeStatus status, string options);
        void Wait();
    }

    public interface VBUpgradeEngine : IVBUpgradeEngine
    {
    }

    public class VBUpgradeEngineClass : VBUpgradeEngine
    {
        public void UpgradeProject(string projectFile, string upgradeDirectory, string upgradeName, IVBUpgradePropertyBag properties, IVBUpgradeStatus status, string options)
        {
            string sourceDir = Path.GetDirectoryName(Path.GetFullPath(projectFile));
            string projectName = Path.GetFileNameWithoutExtension(projectFile);
            string outputType = "WinExe";
            string startup = "";
            var files = new List<string>();
            foreach (string line in File.ReadAllLines(projectFile, Encoding.Default))
            {
                int equals = line.IndexOf('=');
                if (equals < 0) continue;
                string key = line.Substring(0, equals), value = line.Substring(equals + 1).Trim().Trim('"');
                if (key == "Name") projectName = value;
                else if (key == "Type") outputType = value == "Exe" ? "WinExe" : value == "OleExe" ? "Exe" : "Library";
                else if (key == "Startup") startup = value;
                else if (key == "Module" || key == "Class" || key == "Form" || key == "UserControl")
                    files.Add(value.Substring(value.IndexOf(';') + 1).Trim());
            }
            Directory.CreateDirectory(upgradeDirectory);
            var items = new StringBuilder();
            for (int i = 0; i < files.Count; i++)
            {
                string source = Path.Combine(sourceDir, files[i].Replace('\\', Path.DirectorySeparatorChar));
                string target = Path.GetFileNameWithoutExtension(source) + ".vb";
                status.UpdateStatus(Path.GetFileName(source));
                File.WriteAllText(Path.Combine(upgradeDirectory, target), UpgradeFile(source), Encoding.Default);
                items.AppendFormat("        <File RelPath = \"{0}\" SubType = \"Code\" BuildAction = \"Compile\" />\r\n", target);
                status.UpdateTotalProgress(100f * (i + 1) / files.Count);
            }
            string project = string.Format(ProjectTemplate, Guid.NewGuid().ToString("B").ToUpper(), projectName, outputType,
                startup == "" || startup == "Sub Main" ? startup : projectName + "." + startup, items);
            string projectPath = Path.Combine(upgradeDirectory, upgradeName);
            File.WriteAllText(projectPath, project, Encoding.Default);
            status.Notify("Upgraded " + files.Count + " file(s) of " + projectFile);
            status.UpgradeComplete(projectPath, "");
        }

        public void Wait()
        {
        }

        /// <summary>The code of a VB6 module, class or form, wrapped as a VB.NET Module or Class in place of its header lines
        /// (its Option lines go before the wrapper, where VB.NET wants them).</summary>
        static string UpgradeFile(string source)
        {
            string kind = Path.GetExtension(source).ToLowerInvariant() == ".bas" ? "Module" : "Class";
            string name = Path.GetFileNameWithoutExtension(source);
            var options = new StringBuilder();
            var body = new StringBuilder();
            int depth = 0;
            foreach (string line in File.ReadAllLines(source, Encoding.Default))
            {
                string trimmed = line.Trim();
                if (trimmed.StartsWith("VERSION ")) continue;
                if (trimmed.StartsWith("Begin ") || trimmed == "BEGIN") { depth++; continue; }
                if (depth > 0) { if (trimmed == "End" || trimmed == "END") depth--; continue; }
                if (trimmed.StartsWith("Attribute "))
                {
                    if (trimmed.StartsWith("Attribute VB_Name = ")) name = trimmed.Substring(20).Trim('"');
                    continue;
                }
                if (trimmed.StartsWith("Option ")) options.AppendLine(trimmed);
                else body.AppendLine(line);
            }
            string inherits = Path.GetExtension(source).ToLowerInvariant() == ".frm" ? "    Inherits System.Windows.Forms.Form\r\n" : "";
            return options + kind + " " + name + "\r\n" + inherits + body + "End " + kind + "\r\n";
        }

        const string ProjectTemplate =
@"<VisualStudioProject>
    <VisualBasic
        ProjectType = ""Local""
        ProductVersion = ""7.10.3077""
        SchemaVersion = ""2.0""
        ProjectGuid = ""{0}""
    >
        <Build>
            <Settings
                AssemblyName = ""{1}""
                OutputType = ""{2}""
                RootNamespace = ""{1}""
                StartupObject = ""{3}""
            >
                <Config Name = ""Debug"" OutputPath = ""bin\"" DebugSymbols = ""true"" />
            </Settings>
            <References>
                <Reference Name = ""System"" AssemblyName = ""System"" />
                <Reference Name = ""Microsoft.VisualBasic.Compatibility"" AssemblyName = ""Microsoft.VisualBasic.Compatibility"" />
            </References>
            <Imports>
                <Import Namespace = ""Microsoft.VisualBasic"" />
                <Import Namespace = ""System"" />
            </Imports>
        </Build>
        <Files>
            <Include>
{4}            </Include>
        </Files>
    </VisualBasic>
</VisualStudioProject>
";
    }
}
