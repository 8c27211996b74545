/*
 * label1 is the channel to the caller: its Text holds the chosen file name and its Tag marks that
 * name as confirmed. yuan holds the name to fall back on. Confirming overwrites yuan, which is
 * what stops the close handler from reverting.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 更换壁纸：列出“我的文档”里的图片。选中一张即预览（label1.Text 改为图片名，工作台随之换背景）；
    /// 确定时记入本用户的壁纸设置，并以 label1.Tag “更换壁纸”告诉工作台这是当前壁纸；取消时换回原来的壁纸。
    /// </summary>
    public class Form3 : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        public Label label1;
        private ListBox listBox1;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private string yuan;

        public Form3(string dangqian)
        {
            InitializeComponent();
            yuan = dangqian;
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            // A failure to read the folder is swallowed and leaves the list empty; only the five
            // listed extensions, compared in lower case, are added.
            try
            {
                foreach (string f in Directory.GetFiles(path))
                {
                    string ext = Path.GetExtension(f).ToLower();
                    if (ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".bmp" || ext == ".gif")
                    {
                        listBox1.Items.Add(Path.GetFileName(f));
                    }
                }
            }
            catch
            {
            }
            // Selecting the current name raises SelectedIndexChanged and previews it; a name that
            // is not in the list leaves nothing selected.
            listBox1.SelectedItem = dangqian;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
            {
                return;
            }
            label1.Tag = null;
            label1.Text = listBox1.SelectedItem.ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
            {
                MessageBoxEx.Show("请选择一张图片");
                return;
            }
            string name = listBox1.SelectedItem.ToString();
            // The setting file is named after the user and holds only the image name.
            string fileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\" + UserInfo.UserName;
            File.WriteAllText(fileName, name);
            yuan = name;
            label1.Tag = "更换壁纸";
            // Text already equals name from the preview, and assigning an equal string raises no
            // TextChanged. Clearing it first makes the caller see the change together with the new
            // Tag.
            label1.Text = "";
            label1.Text = name;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After OK, yuan equals the shown name, so this reverts only after Cancel or the close
            // box.
            if (label1.Text != yuan)
            {
                label1.Tag = null;
                label1.Text = yuan;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(260, 20);
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(12, 32);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(260, 200);
            this.listBox1.TabIndex = 0;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(60, 242);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 26);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "确定";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.Location = new System.Drawing.Point(150, 242);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 26);
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "取消";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // Form3
            // 
            this.AcceptButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(284, 280);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "更换壁纸";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form3_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
