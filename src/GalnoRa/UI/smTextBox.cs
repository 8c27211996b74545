/*
 * Extends a DotNetBar TextBoxX so that, when disabled, its text moves into a separate inner
 * WinForms TextBox, and the outer control's own text is cleared and its painting skipped.
 * Re-enabling copies the text back and removes the inner box, which is created once and reused for
 * later toggles.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalnoRa.UI
{
    public class smTextBox : DevComponents.DotNetBar.Controls.TextBoxX
    {
        ///<summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created lazily on the first disable and kept for later toggles; null until then.
        /// </summary>
        TextBox ptxt = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        /// <summary>
        /// Holds the value last assigned through the hiding Enabled property, starting true.
        /// </summary>
        private bool pbmyEnabled = true;
        public smTextBox()
        {
            InitializeComponent();
         
        }

        /// <summary>
        /// This hides rather than overrides the base Enabled, so callers using a TextBoxX or
        /// Control reference bypass this text swap.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return pbmyEnabled;
            }
            set
            {
                pbmyEnabled = value;
                base.Enabled = value;
                if (!pbmyEnabled)
                {
                    if (ptxt == null)
                    {
                        ptxt = new TextBox();
                        ptxt.AutoSize = false;
                        ptxt.Enabled = true;
                        ptxt.Location = new System.Drawing.Point(-2, -2);
                        // The size is taken only when the inner box is created, so later resizes
                        // of the outer control are not copied.
                        ptxt.Size = base.Size;
                        ptxt.BackColor = System.Drawing.Color.Green;
                        ptxt.ForeColor = System.Drawing.Color.Red;
                    }
                    ptxt.Font = this.Font;
                    // The Contains check stops a repeated disable from copying the already-cleared
                    // outer text over the text the inner box holds.
                    if (!base.Controls.Contains(ptxt))
                    {
                        ptxt.Text = this.Text;
                        this.Text = string.Empty;
                        base.Controls.Add(ptxt);
                    }
                }
                else
                {
                    if (ptxt != null)
                    {
                        if (base.Controls.Contains(ptxt))
                        {
                            // Copies back whatever the inner box holds before removing it,
                            // restoring the text that was moved there on disable.
                            this.Text = ptxt.Text;
                            base.Controls.Remove(ptxt);
                        }
                    }
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // This reads the hiding property, so painting is skipped whenever Enabled was last set
            // to false through it.
            if (Enabled)
                base.OnPaint(e);
        }
    }
}
