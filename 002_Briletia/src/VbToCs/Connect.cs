using System;
using System.Windows.Forms;
using EnvDTE;
using Extensibility;
using Spire.Bas.Wizards;

namespace VbToCs
{
    /// <summary>
    /// The add-in class that Visual Studio loads: it keeps the host's application object when it is connected,
    /// and its command opens the conversion wizard (VbFileStep, then ConversionStep).
    /// </summary>
    public class Connect : IDTExtensibility2, IDTCommandTarget
    {
        /// <summary>The full name Visual Studio gives the add-in's command: the add-in's ProgID and the command's name.</summary>
        public const string CommandName = "VbToCs.Connect.Convert";

        private _DTE applicationObject;

        public void OnConnection(object application, ext_ConnectMode connectMode, object addInInst, ref Array custom)
        {
            applicationObject = (_DTE)application;
            // The command is registered only in the UI-setup connect mode; other connect modes
            // just keep the application object.
            if (connectMode == ext_ConnectMode.ext_cm_UISetup)
            {
                object[] contextGuids = new object[0];
                applicationObject.Commands.AddNamedCommand((AddIn)addInInst, "Convert", "Briletia", "Converts a Visual Basic project to C#", true, 59, ref contextGuids,
                    (int)(vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled));
            }
        }

        public void OnDisconnection(ext_DisconnectMode disconnectMode, ref Array custom)
        {
            // After this, CreateWizard would hand the conversion step a null host object.
            applicationObject = null;
        }

        public void OnAddInsUpdate(ref Array custom)
        {
        }

        public void OnStartupComplete(ref Array custom)
        {
        }

        public void OnBeginShutdown(ref Array custom)
        {
        }

        public void QueryStatus(string CmdName, vsCommandStatusTextWanted NeededText, ref vsCommandStatus StatusOption, ref object CommandText)
        {
            // For other command names StatusOption is left as the host passed it.
            if (CmdName == CommandName)
            {
                StatusOption = vsCommandStatus.vsCommandStatusSupported | vsCommandStatus.vsCommandStatusEnabled;
            }
        }

        public void Exec(string CmdName, vsCommandExecOption ExecuteOption, ref object VariantIn, ref object VariantOut, ref bool Handled)
        {
            // Only the default execute option on this add-in's own command is handled. Anything
            // else reports Handled as false, so the host can route it elsewhere.
            Handled = ExecuteOption == vsCommandExecOption.vsCommandExecOptionDoDefault && CmdName == CommandName;
            if (Handled)
            {
                // ShowDialog blocks until the wizard is closed.
                CreateWizard().ShowDialog();
            }
        }

        /// <summary>The wizard the command shows: the file step first, then the conversion step.</summary>
        public BaseWizard CreateWizard()
        {
            BaseWizard wizard = new BaseWizard();
            wizard.Text = "Briletia";
            VbFileStep fileStep = new VbFileStep();
            // This must equal the key the conversion step is added under below (its type name),
            // because the wizard finds the next step by that key.
            fileStep.NextStep = typeof(ConversionStep).Name;
            wizard.AddStep(fileStep.Name, fileStep);
            // The step gets the host object kept in OnConnection, which it uses to add projects to
            // the solution and format them.
            wizard.AddStep(typeof(ConversionStep).Name, new ConversionStep(applicationObject, this));
            return wizard;
        }
    }
}
