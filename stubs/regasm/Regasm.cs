// Stand-in for regasm.exe, the .NET Framework's assembly registration tool (it registers an assembly's classes for
// COM), which Mono does not ship and which has no meaning off Windows. VBtoCSInstaller.Install starts
// "regasm /nologo /silent /codebase Transking.dll" in the install folder; this program registers nothing. It appends
// the registration it was asked for to regasm.log in its working directory, one line a run:
//   folder=<working directory> TAB assembly=<full path> TAB codebase=<yes|no> TAB args=<the arguments>
// and, as regasm does, fails with RA0000 (exit code 100) when the assembly is not there.
using System;
using System.IO;

namespace Regasm
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string assembly = null;
            bool codebase = false;
            foreach (string arg in args)
            {
                if (arg.StartsWith("/") || arg.StartsWith("-"))
                    codebase |= arg.Substring(1).Equals("codebase", StringComparison.OrdinalIgnoreCase);
                else if (assembly == null)
                    assembly = Path.GetFullPath(arg);
            }
            File.AppendAllText("regasm.log", "folder=" + Environment.CurrentDirectory + "\tassembly=" + assembly
                + "\tcodebase=" + (codebase ? "yes" : "no") + "\targs=" + string.Join(" ", args) + "\n");
            if (assembly == null || !File.Exists(assembly))
            {
                Console.Error.WriteLine("RegAsm : error RA0000 : Unable to locate input assembly '" + assembly + "' or one of its dependencies.");
                return 100;
            }
            return 0;
        }
    }
}
