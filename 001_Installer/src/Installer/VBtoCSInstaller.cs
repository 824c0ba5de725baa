/*
 * Registers the Transking.dll assembly with regasm while the setup package runs its install
 * actions. Install first calls GetFrameWorkDir, which fills the two path fields in stages:
 * directories on the PATH variable, then the Framework folder for the running runtime version,
 * then registry lookups, and finally a bare file name. Each stage runs only while its field is
 * still null, so the earliest hit wins. Install then runs regasm in the DestPath folder with its
 * output captured and turns a nonzero exit code into an InstallException. The remaining overrides
 * only forward to the base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;

namespace Installer
{
    [RunInstaller(true)]
    public partial class VBtoCSInstaller : System.Configuration.Install.Installer
    {
        #region 変数
        /// <summary>
        /// Full path of regasm.exe; null means not found yet, which lets each later search stage
        /// skip once a stage has set it.
        /// </summary>
        string m_strRegasm;
        string m_strIldasm;

        #endregion

        #region 構築/消滅
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VBtoCSInstaller()
        {
            // Creates the components container that Dispose later releases.
            this.InitializeComponent();
        }

        #endregion

        #region 関数

        /// <summary>
        /// Forwards to the base class; no extra commit work is done here.
        /// </summary>
        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
        }

        protected override void OnCommitted(System.Collections.IDictionary savedState)
        {
            base.OnCommitted(savedState);
        }

        /// <summary>
        /// Reads a value from under HKEY_LOCAL_MACHINE and returns null when the subkey or the
        /// value is absent; the string cast throws InvalidCastException if the value is not a
        /// string.
        /// </summary>
        private static string GetRegistryKey(string strSubKey, string strName)
        {
            object objValue = null;

            //--- レジストリから .NET Framework をインストールしたフォルダを得る
            RegistryKey objRegKey;
            objRegKey = Registry.LocalMachine;
            objRegKey = objRegKey.OpenSubKey(strSubKey);
            if (objRegKey != null)
            {
                objValue = objRegKey.GetValue(strName);

                // The key is closed only on the path where OpenSubKey succeeded.
                objRegKey.Close();
            }

            string strResult = (string)objValue;

            return strResult;
        }

        /// <summary>
        /// .NET Framework のディレクトリを探す
        /// </summary>
        private void GetFrameWorkDir()
        {
            //--- パス環境変数から探す
            String strPathValue = System.Environment.GetEnvironmentVariable(@"path");
            // PATH may be unset, in which case this search stage is skipped.
            if (strPathValue != null)
            {
                string[] strSplitedPathValues = strPathValue.Split(';');
                // Directories are tested in PATH order, e.g. "C:\A;C:\B" checks C:\A first, and
                // the null checks keep the first match even though the loop runs to the end.
                for (int i = 0; i < strSplitedPathValues.Length; i++)
                {
                    //--- regasm.exe のパスを探す、見つけたら終了
                    if (m_strRegasm == null)
                    {
                        string strFileName = strSplitedPathValues[i]
                                                + Path.DirectorySeparatorChar + @"regasm.exe";
                        if (File.Exists(strFileName))
                        {
                            m_strRegasm = strFileName;
                        }
                    }

                    //--- ildasm.exe のパスを探す、見つけたら終了
                    if (m_strIldasm == null)
                    {
                        string strFileName = strSplitedPathValues[i]
                                                + Path.DirectorySeparatorChar + @"ildasm.exe";
                        if (File.Exists(strFileName))
                        {
                            m_strIldasm = strFileName;
                        }
                    }
                }
            }

            //--- .NET Framework のバージョンを得る
            Version objVersion = System.Environment.Version;
            object[] objVersions = new object[]{
                objVersion.Major, ".",
			    objVersion.Minor, ".",
			    objVersion.Build };
            // Environment.Version is the running runtime's version, e.g. 2.0.50727 gives
            // "2.0.50727", matching the Framework folder name after a "v".
            String strVersions = String.Concat(objVersions);

            //----------------------------------
            //--- .NET Framework に含まれる所を探す
            //----------------------------------
            if (m_strRegasm == null)
            {
                //--- システムをインストールしているフォルダーを得る
                // パス環境変数にシステムルートを探していないときのためにこのように探しています。

                //--- システムルートフォルダを得る
                String strDir = System.Environment.SystemDirectory;
                //--- システムを管理しているディレクトリを得る
                int i = strDir.LastIndexOf(Path.DirectorySeparatorChar);
                // Drops the last segment, e.g. "C:\Windows\system32" becomes "C:\Windows", giving
                // "C:\Windows\Microsoft.NET\Framework\v2.0.50727\regasm.exe".
                if (i > 0)
                    // 最後のディレクトリ部分を取り除く
                    strDir = strDir.Substring(0, i);

                //--- ファイル名を決める
                objVersions = new object[]{
				    strDir, Path.DirectorySeparatorChar, @"Microsoft.NET", Path.DirectorySeparatorChar, @"Framework",
				    Path.DirectorySeparatorChar, @"v", strVersions, Path.DirectorySeparatorChar, @"regasm.exe" };
                String strFileName = String.Concat(objVersions);

                //--- ファイルが存在していればそのパスを記憶し、パス探索を中断する
                if (File.Exists(strFileName))
                {
                    m_strRegasm = strFileName;
                }
            }
            //--- ildasm の場所
            if (m_strIldasm == null)
            {
                //--- ディレクトリ名を作る
                String strSubKey = @"Software\Microsoft\.NETFramework";
                String strName = @"sdkInstallRoot";
                // On a 1.1 runtime the value name becomes "sdkInstallRootv1.1".
                if (strVersions.StartsWith("1.1"))
                {
                    strName += @"v1.1";
                }

                //--- レジストリから .NET Framework SDK をインストールしたフォルダを得る
                String strBaseDir = GetRegistryKey(strSubKey, strName);
                if (strBaseDir != null)
                {
                    objVersions = new object[]{
					    strBaseDir, Path.DirectorySeparatorChar, @"bin", Path.DirectorySeparatorChar, @"regasm.exe" };
                    strBaseDir = String.Concat(objVersions);
                    if (File.Exists(strBaseDir))
                    {
                        m_strIldasm = strBaseDir;
                    }
                }
            }

            // When no path was found, the bare name is passed to process start to resolve.
            if (m_strRegasm == null)
            {
                m_strRegasm = "regasm.exe";
            }
            if (m_strIldasm == null)
            {
                m_strIldasm = "regasm.exe";
            }
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);

            // Must run before the ProcessStartInfo below reads m_strRegasm.
            GetFrameWorkDir();

            ProcessStartInfo startInfo
                = new ProcessStartInfo(m_strRegasm, " /nologo /silent /codebase  Transking.dll");
            startInfo.CreateNoWindow = true;
            startInfo.UseShellExecute = false;
            // The relative Transking.dll argument is resolved against this folder; a missing
            // DestPath parameter makes ToString throw NullReferenceException.
            startInfo.WorkingDirectory = Context.Parameters["DestPath"].ToString();
            // Redirection requires UseShellExecute to be false, as set above.
            startInfo.RedirectStandardOutput = true;

            Process p = new Process();
            p.StartInfo = startInfo;
            p.Start();
            // Output is read to the end before WaitForExit, so a full output pipe cannot block
            // regasm while this method waits.
            string strOutput = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0)
            {
                // Throwing here fails the install and carries regasm's captured output in the
                // message.
                throw new InstallException("regasm.exe exited with code " + p.ExitCode + ": " + strOutput);
            }
        }

        /// <summary>
        /// Forwards to the base class only.
        /// </summary>
        protected override void OnBeforeUninstall(IDictionary savedState)
        {
            base.OnBeforeUninstall(savedState);
        }

        protected override void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
        }
        #endregion
    }
}
