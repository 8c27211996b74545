/*
 * A dialog for adding or editing one row of the 送修人 table through GalnoRa.smDb. The constructor
 * taking an id loads that row's 姓名, 序号 and 备注 into the inputs. Its flag then either makes the form
 * read-only or sets buttonX1's text to 保存, which the other constructors never do. buttonX1_Click
 * uses that text to choose an UPDATE by kid or an INSERT carrying type, then sets isqueren for the
 * caller to read.
 */
namespace dranoVia
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class addhs : Office2007Form
    {
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private IContainer components = null;
        /// <summary>
        /// Written into the 类型 column by the insert path only.
        /// </summary>
        public string type;
        private LabelX labelX1;
        private IntegerInput xuhao;
        private LabelX labelX3;
        private RichTextBox richTextBox1;
        private LabelX labelX2;
        private TextBoxX name;
        public bool isqueren = false;
        /// <summary>
        /// Row id given to the edit constructor; the update's WHERE clause matches on it.
        /// </summary>
        string kid;

        public addhs()
        {
            this.InitializeComponent();
        }

        public addhs(string type2)
        {
            this.InitializeComponent();
            this.type = type2;
        }


        public addhs(string kid2, bool cha)
        {
            this.InitializeComponent();
            this.kid = kid2;
            // With cha true the form only shows the row; otherwise the button gets the text that
            // buttonX1_Click checks to run an update.
            if (cha)
            {
                this.buttonX1.Visible = false;
            }
            else
            {
                this.buttonX1.Text = "保存";
            }

            DataTable dt1;

            dt1 = GalnoRa.smDb.Query("select * from 送修人 where id='" + EscapeSql(this.kid) + "'").Tables[0];
            // Each field is read in its own try, so a missing row or a value that won't convert
            // leaves just that control at its default; for example, a DBNull 序号 throws in
            // Convert.ToInt32 and is ignored.
            try
            {
                this.name.Text = dt1.Rows[0]["姓名"].ToString().Trim();
            }
            catch { }
            try
            {
               this.xuhao.Value = System.Convert.ToInt32(dt1.Rows[0]["序号"]);
            }
            catch { }
            try
            {
                
                this.richTextBox1.Text = dt1.Rows[0]["备注"].ToString().TrimEnd();
            }
            catch { }
            if (cha)
            {
                this.buttonX1.Enabled = false;

            }



        }

        /// <summary>
        /// Doubles every single quote so the value fits inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(addhs));
            this.labelX1 = new LabelX();
            this.buttonX2 = new ButtonX();
            this.xuhao = new IntegerInput();
            this.labelX3 = new LabelX();
            this.richTextBox1 = new RichTextBox();
            this.labelX2 = new LabelX();
            this.name = new TextBoxX();
            this.buttonX1 = new ButtonX();
            ((ISupportInitialize)(this.xuhao)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(115, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(90, 16);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "";
            this.labelX1.TextAlignment = StringAlignment.Far;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = DialogResult.Cancel;
            this.buttonX2.Location = new Point(214, 189);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(80, 28);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 5;
            this.buttonX2.Text = "";
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // xuhao
            // 
            this.xuhao.BackgroundStyle.Class = "";
            this.xuhao.BackgroundStyle.CornerType = eCornerType.Square;
            this.xuhao.ButtonFreeText.Shortcut = eShortcut.F2;
            this.xuhao.ImeMode = ImeMode.Disable;
            this.xuhao.Location = new Point(45, 11);
            this.xuhao.Name = "xuhao";
            this.xuhao.ShowUpDown = true;
            this.xuhao.Size = new Size(64, 21);
            this.xuhao.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(10, 15);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(29, 16);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = "";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new Point(10, 57);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(347, 126);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(10, 38);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(72, 16);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "";
            // 
            // name
            // 
            this.name.Border.Class = "";
            this.name.Border.CornerType = eCornerType.Square;
            this.name.Location = new Point(211, 11);
            this.name.Name = "name";
            this.name.Size = new Size(146, 21);
            this.name.TabIndex = 2;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(74, 189);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(80, 28);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 4;
            this.buttonX1.Text = "";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // addhs
            // 
            this.CancelButton = this.buttonX2;
            this.ClientSize = new Size(369, 222);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.xuhao);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.name);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "addhs";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.AddBu_Load);
            ((ISupportInitialize)(this.xuhao)).EndInit();
            this.ResumeLayout(false);
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void AddBu_Load(object sender, EventArgs e)
        {
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            int num;
            int num2;
            // Only the edit constructor sets this text, so forms built for adding take the insert
            // branch.
            if (this.buttonX1.Text == "保存")
            {

                // Sends xuhao.Text here, while the insert sends xuhao.Value.
                num = GalnoRa.smDb.ExecuteSql("update 送修人 set 姓名='" + EscapeSql(this.name.Text) + "',序号='" + EscapeSql(this.xuhao.Text) + "',备注='" + EscapeSql(this.richTextBox1.Text) + "' where id='" + EscapeSql(this.kid) + "'");
                // The form closes only when at least one row was affected; otherwise it stays
                // open.
                if (num > 0)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("保存成功");
                    base.Close();
                }
            }
            else
            {
                num2 = GalnoRa.smDb.ExecuteSql("insert into 送修人 (姓名,类型,序号,备注)values('" + EscapeSql(this.name.Text) + "','" + EscapeSql(this.type) + "','" + this.xuhao.Value + "','" + EscapeSql(this.richTextBox1.Text) + "')");
                if (num2 > 0)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("保存失败");
                    base.Close();
                }
            }
            // Runs after either branch, whatever row count came back.
            this.isqueren = true;
        }
    }
}
