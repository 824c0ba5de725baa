using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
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

        // Runs the test on a new install folder, with regasm found through "path"; the folder holds Transking.dll or not.
        private static void InDestPath(bool withTransking, Action<string> test)
        {
            // A new folder per test, so no two tests share a regasm.log or a Transking.dll.
            string dest = Path.Combine(Path.GetTempPath(), "InstallerTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dest);
            if (withTransking)
                File.Copy(Path.Combine(Bin, "Transking.dll"), Path.Combine(dest, "Transking.dll"));
            string path = Environment.GetEnvironmentVariable("path");
            Environment.SetEnvironmentVariable("path", "/nonexistent;" + Bin);
            try
            {
                test(dest);
            }
            finally
            {
                // The environment is process-wide, so path is restored even when the test fails.
                Environment.SetEnvironmentVariable("path", path);
                Directory.Delete(dest, true);
            }
        }

        [Fact]
        public void InstallRegistersTranskingWithCodebaseInDestPath()
        {
            InDestPath(true, dest =>
            {
                InstallerFor(dest).Install(new Hashtable());

                // Install returns when regasm has ended.
                string record = File.ReadAllText(Path.Combine(dest, "regasm.log"));
                // One record per regasm run, tab-separated and ending in a newline; the assembly
                // path is the DestPath copy, not the one in Bin.
                Assert.Equal("folder=" + dest + "\tassembly=" + Path.Combine(dest, "Transking.dll")
                    + "\tcodebase=yes\targs=/nologo /silent /codebase Transking.dll\n", record);
            });
        }

        [Fact]
        public void InstallFailsWhenRegasmFails()
        {
            // No Transking.dll in DestPath: regasm exits with an error, and so does the install.
            InDestPath(false, dest => Assert.Throws<InstallException>(() => InstallerFor(dest).Install(new Hashtable())));
        }

        [Fact]
        public void InstallWithoutDestPathFails()
        {
            // Parameters gives null for a missing key, and the install is expected to end in
            // NullReferenceException, not InstallException.
            Assert.Throws<NullReferenceException>(() => InstallerFor(null).Install(new Hashtable()));
        }
    }
}
