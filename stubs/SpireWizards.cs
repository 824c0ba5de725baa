// Stand-in for the Spire.Bas.Wizards wizard framework, outside code that no package registry serves.
// It holds only what Briletia's steps and host use: steps (UserControls) kept by name in a wizard form
// that moves Back / Next / Finish, asks the current step to validate before it moves on, and tells a
// step when it is shown. A step's NextStep decides where Next goes; where it names no step, Finish ends the wizard.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Spire.Bas.Wizards
{
    public class ShowStepEventArgs : EventArgs
    {
    }

    public delegate void ShowStepEventHandler(object sender, ShowStepEventArgs e);

    public class BaseStep : UserControl
    {
        string nextStep = "";
        string previousStep = "";

        public event CancelEventHandler ValidateStep;
        public event ShowStepEventHandler ShowStep;

        public BaseWizard Wizard { get; internal set; }
        public string StepTitle { get; set; }
        public string StepDescription { get; set; }

        public string NextStep
        {
            get { return nextStep; }
            set { nextStep = value; if (Wizard != null) Wizard.UpdateButtons(); }
        }

        public string PreviousStep
        {
            get { return previousStep; }
            set { previousStep = value; if (Wizard != null) Wizard.UpdateButtons(); }
        }

        internal bool Validated()
        {
            var e = new CancelEventArgs();
            if (ValidateStep != null) ValidateStep(this, e);
            return !e.Cancel;
        }

        internal void Shown()
        {
            if (ShowStep != null) ShowStep(this, new ShowStepEventArgs());
        }
    }

    public class BaseInteriorStep : BaseStep
    {
        protected Label Description = new Label { Visible = false };

        public BaseInteriorStep()
        {
            Size = new Size(480, 240);
            Controls.Add(Description);
        }
    }

    public class BaseWizard : Form
    {
        readonly Dictionary<string, BaseStep> steps = new Dictionary<string, BaseStep>();
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold) };
        readonly Panel stepPanel = new Panel { Dock = DockStyle.Fill };
        readonly Button backButton = new Button { Text = "< &Back" };
        readonly Button nextButton = new Button { Text = "&Next >" };
        readonly Button finishButton = new Button { Text = "&Finish" };
        string currentName;

        public BaseWizard()
        {
            ClientSize = new Size(500, 320);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { finishButton, nextButton, backButton });
            Controls.Add(stepPanel);
            Controls.Add(title);
            Controls.Add(buttons);
            backButton.Click += delegate { Back(); };
            nextButton.Click += delegate { Next(); };
            finishButton.Click += delegate { DialogResult = DialogResult.OK; Close(); };
        }

        public string CurrentStepName { get { return currentName; } }

        public BaseStep CurrentStep { get { return currentName == null ? null : steps[currentName]; } }

        public void AddStep(string name, BaseStep step)
        {
            step.Wizard = this;
            step.Dock = DockStyle.Fill;
            steps[name] = step;
            if (currentName == null) ShowStepNamed(name);
            else UpdateButtons();
        }

        public BaseStep GetStep(string name)
        {
            return steps[name];
        }

        /// <summary>Moves to the current step's NextStep once the step has validated; false if it stays.</summary>
        public bool Next()
        {
            BaseStep step = CurrentStep;
            if (!steps.ContainsKey(step.NextStep) || !step.Validated()) return false;
            ShowStepNamed(step.NextStep);
            return true;
        }

        public void Back()
        {
            if (steps.ContainsKey(CurrentStep.PreviousStep)) ShowStepNamed(CurrentStep.PreviousStep);
        }

        void ShowStepNamed(string name)
        {
            currentName = name;
            BaseStep step = steps[name];
            stepPanel.Controls.Clear();
            stepPanel.Controls.Add(step);
            title.Text = step.StepTitle;
            UpdateButtons();
            step.Shown();
        }

        internal void UpdateButtons()
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new MethodInvoker(UpdateButtons)); return; }
            BaseStep step = CurrentStep;
            if (step == null) return;
            backButton.Enabled = steps.ContainsKey(step.PreviousStep);
            nextButton.Enabled = steps.ContainsKey(step.NextStep);
            finishButton.Enabled = !steps.ContainsKey(step.NextStep);
        }
    }
}
