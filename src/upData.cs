/*
 * A form built on GalnoRa.WinForm; the constructor applies its fixed size and title, and Dispose
 * releases the component container before handing off to the base class.
 */
using System.Drawing;
using System.Windows.Forms;

namespace dranoVia
{
    public class upData : GalnoRa.WinForm
	{
        private System.ComponentModel.IContainer components;
		  protected override void Dispose( bool disposing )
		  {
            // Managed components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs whether or not disposing is true.
            base.Dispose(disposing);
		  }

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // upData
            // 
            this.ClientSize = new System.Drawing.Size(619, 317);
            this.Name = "upData";
            this.Text = "!";
            this.ResumeLayout(false);

		}
        #endregion

        public upData()
        {
            // This sets the 619x317 client size, name and caption.
            this.InitializeComponent();
        }
    }   
}
