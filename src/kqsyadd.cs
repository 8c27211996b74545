/*
 * Dialog that edits a kqsy record through two text boxes, xu for sxz and sy for skq. When given a
 * key, Load fills the boxes from the row whose scrq matches it, and the first button updates that
 * row. With no key, the first button inserts a new row. Both buttons close the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace dranoVia
{
    public class kqsyadd : Office2007Form
    {
        private IContainer components;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX sy;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private ToolTip toolTip1;
        private LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX xu;

        /// <summary>
        /// Key matched against scrq. It stays empty for the parameterless constructor, which skips
        /// loading and makes the first button insert.
        /// </summary>
        private string add = string.Empty;

        public kqsyadd()
        {
            InitializeComponent();
        }

        public kqsyadd(string kid2, bool cha)
        {
            InitializeComponent();
            add = kid2;
            // When cha is true the save button is hidden, leaving a view-only dialog; otherwise
            // the text 确认 is what buttonX1_Click checks to choose update over insert.
            if (cha)
            {
                buttonX1.Visible = false;
            }
            else 
            {
                buttonX1.Text = "确认";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(kqsyadd));
            labelX1 = new LabelX();
            sy = new DevComponents.DotNetBar.Controls.TextBoxX();
            buttonX1 = new ButtonX();
            buttonX2 = new ButtonX();
            toolTip1 = new ToolTip(components);
            xu = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX2 = new LabelX();
            SuspendLayout();
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(2, 42);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(70, 16);
            labelX1.TabIndex = 0;
            labelX1.Text = "labelX1";
            labelX1.TextAlignment = StringAlignment.Far;
            // 
            // sy
            // 
            sy.Border.Class = "TextBoxBorder";
            sy.Border.CornerType = eCornerType.Square;
            sy.Location = new Point(79, 39);
            sy.Name = "sy";
            sy.Size = new Size(185, 21);
            sy.TabIndex = 2;
            toolTip1.SetToolTip(sy, "");
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.DialogResult = DialogResult.Cancel;
            buttonX1.Location = new Point(32, 72);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(80, 28);
            buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 3;
            buttonX1.Text = "buttonX1";
            buttonX1.Click += new EventHandler(buttonX1_Click);
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = AccessibleRole.PushButton;
            buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX2.DialogResult = DialogResult.Cancel;
            buttonX2.Location = new Point(168, 72);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new Size(80, 28);
            buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            buttonX2.TabIndex = 4;
            buttonX2.Text = "buttonX2";
            buttonX2.Click += new EventHandler(buttonX2_Click);
            // 
            // xu
            // 
            xu.Border.Class = "TextBoxBorder";
            xu.Border.CornerType = eCornerType.Square;
            xu.Location = new Point(79, 9);
            xu.Name = "xu";
            xu.Size = new Size(69, 21);
            xu.TabIndex = 1;
            toolTip1.SetToolTip(xu, "");
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(2, 13);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(70, 16);
            labelX2.TabIndex = 7;
            labelX2.Text = "labelX2";
            labelX2.TextAlignment = StringAlignment.Far;
            // 
            // kqsyadd
            // 
            AcceptButton = buttonX1;
            CancelButton = buttonX2;
            ClientSize = new Size(276, 109);
            Controls.Add(xu);
            Controls.Add(labelX2);
            Controls.Add(buttonX2);
            Controls.Add(buttonX1);
            Controls.Add(sy);
            Controls.Add(labelX1);
            DoubleBuffered = true;
            Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "kqsyadd";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "kqsyadd";
            Load += new EventHandler(AddBu_Load);
            ResumeLayout(false);
        }

        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the trimmed text only if it parses as an invariant-culture double, e.g. " 12.5 "
        /// gives "12.5"; "1,000" or null gives null, since Float allows no thousands separator.
        /// </summary>
        private static string SqlNumber(string value)
        {
            double number;
            if (value != null && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return value.Trim();
            }
            return null;
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            string skq = SqlNumber(sy.Text);
            // A non-numeric skq skips the write, but the form still closes.
            if (skq != null)
            {
                if (buttonX1.Text == "确认")
                {
                    GalnoRa.smDb.ExecuteSql("update kqsy set skq = " + skq + ",sxz='" + SqlText(xu.Text) + "' where scrq='" + SqlText(add) + "'");
                }
                else
                {
                    GalnoRa.smDb.ExecuteSql("insert into kqsy(skq,sxz) values(" + skq + ",'" + SqlText(xu.Text) + "')");
                }
            }
            Close();
        }

        private void AddBu_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(add))
            {
                var dr = GalnoRa.smDb.Query("select *  from  kqsy where scrq='" + SqlText(add) + "'").Tables[0];
                var yg = dr.Rows.Count;
                // Each pass reads row 0, so the boxes show the first matching row; no rows leaves
                // them empty.
                for (int i = 0; yg > i; i++)
                {
                    sy.Text = dr.Rows[0]["skq"].ToString().TrimEnd();
                    xu.Text = dr.Rows[0]["sxz"].ToString().TrimEnd();
                }
            }
        }
    }
}
