// Does what the Windows installer does with the VBtoCSInstaller custom action, and no more: it creates the installer,
// gives it an InstallContext whose DestPath is the folder holding Transking.dll, and calls Install with a state
// dictionary. Install then runs "regasm /nologo /silent /codebase Transking.dll" in that folder.
// Usage: mono InstallerHost.exe <folder holding Transking.dll>
using System;
using System.Collections;
using System.Configuration.Install;
using Installer;

namespace InstallerHost
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: InstallerHost.exe <folder holding Transking.dll>");
                return 1;
            }
            VBtoCSInstaller installer = new VBtoCSInstaller();
            // DestPath is set in Parameters, not parsed from "/DestPath=<folder>": Mono's InstallContext keeps the "/"
            // in the key and lowercases the folder.
            installer.Context = new InstallContext();
            installer.Context.Parameters["DestPath"] = args[0];
            installer.Install(new Hashtable());
            return 0;
        }
    }
}
