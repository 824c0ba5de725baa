using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Threading;
using Installer;
using Xunit;

namespace Transking.Tests
{
    public class InstallerTests
    {
        // The test folder holds Transking.dll and the regasm.exe stand-in, which appends what it was asked to regasm.log.
        private static readonly string Bin = Path.GetDirectoryName(typeof(InstallerTests).Assembly.Location);

        private static VBtoCSInstaller InstallerFor(string destPath)
        {
            VBtoCSInstaller installer = new VBtoCSInstaller();
            installer.Context = new InstallContext();
            if (destPath != null)
                installer.Context.Parameters["DestPath"] = destPath;
            return installer;
        }

        [Fact]
        public void InstallRegistersTranskingWithCodebaseInDestPath()
        {
            string dest = Path.Combine(Path.GetTempPath(), "InstallerTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dest);
            File.Copy(Path.Combine(Bin, "Transking.dll"), Path.Combine(dest, "Transking.dll"));
            string path = Environment.GetEnvironmentVariable("path");
            Environment.SetEnvironmentVariable("path", "/nonexistent;" + Bin);
            try
            {
                InstallerFor(dest).Install(new Hashtable());

                // Install waits only 100 ms for regasm; wait for its record.
                string log = Path.Combine(dest, "regasm.log");
                string record = "";
                for (int i = 0; i < 300 && !record.EndsWith("\n"); i++)
                {
                    Thread.Sleep(100);
                    if (File.Exists(log))
                        record = File.ReadAllText(log);
                }
                Assert.Equal("folder=" + dest + "\tassembly=" + Path.Combine(dest, "Transking.dll")
                    + "\tcodebase=yes\targs=/nologo /silent /codebase Transking.dll\n", record);
            }
            finally
            {
                Environment.SetEnvironmentVariable("path", path);
                Directory.Delete(dest, true);
            }
        }

        [Fact]
        public void InstallWithoutDestPathFails()
        {
            Assert.Throws<NullReferenceException>(() => InstallerFor(null).Install(new Hashtable()));
        }
    }
}
