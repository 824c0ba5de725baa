/*
 * An empty Windows Forms window, sized 300 by 300 with a fixed title; disposing it also frees the
 * component container it creates.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace VbToCs
{
	 public class FpForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components; 
		public FpForm()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container exists only once InitializeComponent has run.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Size = new System.Drawing.Size(300,300);
			this.Text = "Form1";
		}
	}
}
