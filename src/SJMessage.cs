using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
	public partial class SJMessage : WinForm
	{
		private IContainer components;

		private ButtonX buttonX1;

		private ButtonX buttonX2;
        public Label label1;
	    public int k = 2;
        private ButtonX buttonX3;
	    public SJMessage()
		{
			InitializeComponent();
		}

		private void buttonX3_Click(object sender, EventArgs e)
		{
            k = 2;
            Close();
		}

        private void buttonX2_Click(object sender, EventArgs e)
        {
            k = 0;
		    Close();
		}

	    private void buttonX1_Click(object sender, EventArgs e)
		{
            k = 1;
            WebClient wc = new WebClient();
            String fn = "SMIS6KHD.exe";
            wc.DownloadFile(IP.projUrl + "download/SMIS6KHD.exe", fn);
            System.Diagnostics.Process.Start(fn);
        }

		private void TuiMessage_Load(object sender, EventArgs e)
		{
		}
        
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(SJMessage));
			label1 = new Label();
			buttonX1 = new ButtonX();
			buttonX2 = new ButtonX();
		    buttonX3 = new ButtonX();
			((Control) this).SuspendLayout();
			label1.BackColor = Color.Transparent;
			label1.ForeColor = Color.DarkRed;
			resourceManager.ApplyResources(label1, "label1");
			label1.Name = "label1";
            ((Control)buttonX1).AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = (eButtonColor)3;
            resourceManager.ApplyResources(buttonX1, "buttonX1");
            ((Control)buttonX1).Name = "buttonX1";
			((PopupItemControl) buttonX1).Style = (eDotNetBarStyle) 8;
            ((Control)buttonX1).Click += new EventHandler(buttonX1_Click); 
            ((Control)buttonX2).AccessibleRole = AccessibleRole.PushButton;
            buttonX2.ColorTable = (eButtonColor)3;
            resourceManager.ApplyResources(buttonX2, "buttonX2");
            ((Control)buttonX2).Name = "buttonX2";
			((PopupItemControl) buttonX2).Style = (eDotNetBarStyle) 8;
			((Control) buttonX2).Click += new EventHandler(buttonX2_Click);
		    ((Control) buttonX3).AccessibleRole = AccessibleRole.PushButton;
		    buttonX3.ColorTable = (eButtonColor)3;
		    buttonX3.DialogResult = DialogResult.Cancel;
		    resourceManager.ApplyResources(buttonX3, "buttonX3");
		    ((Control) buttonX3).Name = "buttonX3";
            ((PopupItemControl)buttonX3).Style = (eDotNetBarStyle)8;
		    ((Control) buttonX3).Click += new EventHandler(buttonX3_Click);

			((Form) this).AcceptButton = (IButtonControl) buttonX2;
			resourceManager.ApplyResources(this, "$this");
			((ContainerControl) this).AutoScaleMode = AutoScaleMode.Font;
			((Form) this).ControlBox = false;
		    ((Control) this).Controls.Add(buttonX3);
            ((Control) this).Controls.Add(buttonX2);
			((Control) this).Controls.Add(buttonX1);
			((Control) this).Controls.Add(label1);
			((Form) this).FormBorderStyle = FormBorderStyle.Fixed3D;
			((Form) this).MaximizeBox = false;
			((Form) this).MinimizeBox = false;
			((Control) this).Name = "TuiHarbi";
			((Form) this).ShowInTaskbar = false;
			((Form) this).Load += new EventHandler(TuiMessage_Load);
			((Control) this).ResumeLayout(false);
		}

      
    }
}
