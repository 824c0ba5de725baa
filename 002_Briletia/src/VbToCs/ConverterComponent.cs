/*
 * Holds a Container that InitializeComponent creates and Dispose releases when disposing is true.
 * The constructor that takes an IContainer also adds this component to it, so disposing that
 * container disposes this component too.
 */
namespace VbToCs
{
    public class ConverterComponent : System.ComponentModel.Component
    {
        private System.ComponentModel.Container components;
        public ConverterComponent(System.ComponentModel.IContainer container) : base()
        {
            this.components = null;
            container.Add(this);
            this.InitializeComponent();
        }

        public ConverterComponent() : base()
        {
            this.components = null;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
