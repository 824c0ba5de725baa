/*
 * Runs the add-in's Connect once, as a host would: it connects in UI-setup mode, executes the
 * add-in's command with default options, then disconnects as on host shutdown.
 */
using System;
using EnvDTE;
using Extensibility;
using VbToCs;
using VisualStudio;

namespace WizardHost
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var connect = new Connect();
            // This array is passed by ref to both the connect and disconnect calls, so it has to
            // be a variable.
            Array custom = new object[0];
            connect.OnConnection(HostObject.Create<_DTE>("DTE"), ext_ConnectMode.ext_cm_UISetup, null, ref custom);
            object input = null, output = null;
            bool handled = false;
            connect.Exec(Connect.CommandName, vsCommandExecOption.vsCommandExecOptionDoDefault, ref input, ref output, ref handled);
            connect.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
        }
    }
}
