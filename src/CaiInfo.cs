/*
 * Provides a WinForms panel for one dish entry: a picture, a description text, an audio file and
 * an integer from 1 to 100. Double-clicking the picture box or the text box opens a file dialog,
 * reads the chosen file fully into tp or sy, records its extension and refreshes label1 with the
 * cal size estimate. set fills the panel from existing data, and getcai turns the panel into
 * colon-terminated segments keyed by Tag and the integer value. The byte arrays stay null until a
 * file is chosen or set supplies audio, and getcai omits the segment for any null array.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace dranoVia
{
    public class CaiInfo : System.Windows.Forms.UserControl
    {
        private IContainer components;
        public GroupBox groupBox1;
        public RichTextBox richTextBox1;
        public Label label1;
        public PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.Editors.IntegerInput integerInput1;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// tp holds the raw bytes of the chosen picture and sy those of the audio file; null means
        /// nothing has been loaded.
        /// </summary>
        public byte[] tp, sy;
        private long tpleng;
        private int syleng;
        /// <summary>
        /// Extensions are taken from the chosen paths with any slash removed, for example ".jpg",
        /// and become a field of the media segments in getcai.
        /// </summary>
        public string tpex, syex;
        ///   <summary>
        ///   清理所有正在使用的资源。
        ///   </summary>
        ///   <param   name="disposing">如果应释放托管资源，为   true；否则为   false。</param>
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
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.integerInput1 = new DevComponents.Editors.IntegerInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput1)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(1, 128);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(144, 56);
            this.superTooltip1.SetSuperTooltip(this.richTextBox1, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "菜品描述", null, null, DevComponents.DotNetBar.eTooltipColor.System, false, false, new System.Drawing.Size(0, 0)));
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(1, 186);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(144, 21);
            this.superTooltip1.SetSuperTooltip(this.textBoxX1, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "双击选择音频", null, null, DevComponents.DotNetBar.eTooltipColor.System, false, false, new System.Drawing.Size(0, 0)));
            this.textBoxX1.TabIndex = 2;
            this.textBoxX1.Text = "双击添加菜谱取材介绍(音频)";
            this.textBoxX1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxX1_MouseDoubleClick_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(2, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(143, 110);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.superTooltip1.SetSuperTooltip(this.pictureBox1, new DevComponents.DotNetBar.SuperTooltipInfo("", "", "菜品描述", null, null, DevComponents.DotNetBar.eTooltipColor.System, false, false, new System.Drawing.Size(0, 0)));
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.integerInput1);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.textBoxX1);
            this.groupBox1.Controls.Add(this.richTextBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(147, 236);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "菜肴框";
            // 
            // integerInput1
            // 
            this.integerInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInput1.Location = new System.Drawing.Point(63, 210);
            this.integerInput1.MaxValue = 100;
            this.integerInput1.MinValue = 1;
            this.integerInput1.Name = "integerInput1";
            this.integerInput1.ShowUpDown = true;
            this.integerInput1.Size = new System.Drawing.Size(52, 21);
            this.integerInput1.TabIndex = 3;
            this.integerInput1.Value = 5;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class="";
            this.labelX1.Location = new System.Drawing.Point(6, 213);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(135, 16);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "菜肴评价次数排列下限";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(121, 221);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "3kb";
            this.label1.Visible = false;
            // 
            // CaiInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "CaiInfo";
            this.Size = new System.Drawing.Size(148, 241);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput1)).EndInit();
            this.ResumeLayout(false);

        }

        public CaiInfo()
        {
            InitializeComponent();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only the image path is shown here and tp is not filled, so getcai emits no picture
        /// segment until the user picks one by double-clicking.
        /// </summary>
        public void set(String zi, String img, byte[] sou)
        {
            richTextBox1.Text = zi;
            pictureBox1.ImageLocation = img;
            sy = sou;
        }


        private void pictureBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OpenFileDialog s = new OpenFileDialog();
            s.Filter = "图片(*.jpg,*.png)|*.jpg;*.png";
            s.ShowDialog();
            // The dialog result is not checked, so an empty FileName is what marks a cancelled
            // dialog.
            if (s.FileName != "")
            {
                this.pictureBox1.ImageLocation = s.FileName;
            
                // readfile returns null if the file no longer exists, which leaves tp null.
                tp = readfile(s.FileName);

                FileInfo f=new FileInfo(s.FileName);
                tpleng = f.Length;
                label1.Text =cal().ToString();
                tpex = Path.GetExtension(pictureBox1.ImageLocation).Replace("/", "");
            }
        }
        /// <summary>
        /// Estimates the payload in whole kilobytes with truncating integer division per part: a
        /// 3000-byte picture gives 2, 1500-byte audio gives 1 and 5000 text characters give
        /// 5000/1024/4 = 1, for a total of 4.
        /// </summary>
        public int cal()
        {
            int size = 0;
            if (tp != null)
                size = tp.Length / 1024;
            if (sy != null)
                size += (sy).Length / 1024;
            if (richTextBox1.Text!=null)
            {
                    size += richTextBox1.Text.Length / 1024/4;
            }
            return size;
        }
        private void textBoxX1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
          
        }

        private void textBoxX1_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            OpenFileDialog s = new OpenFileDialog();
            s.Filter = "音频文件(*.wma,*.mp3)|*.wma;*.mp3";
            s.ShowDialog();
            if (s.FileName != "")
            {
                this.textBoxX1.Text = s.FileName;
                sy = readfile(s.FileName);
                label1.Text =cal().ToString();
                syex = Path.GetExtension(textBoxX1.Text).Replace("/", "");
            }


        }

        /// <summary>
        /// The order is text segment, then picture, then audio; a null segment concatenates as
        /// empty. For example, Tag 7, value 5 and text "a" with no media give "7-5-YQ==:".
        /// </summary>
        public String getcai()
        {
            String h = this.Tag + "-" + integerInput1.Value +"-"+ Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(richTextBox1.Text)) + ":";
            String s = null,p = null;
            if (sy != null)
                s = this.Tag + "-" + integerInput1.Value + "-" +  syex + "-"+ Convert.ToBase64String(sy) + ":";
            if (tp != null)
                p = this.Tag + "-" + integerInput1.Value + "-" + tpex + "-" + Convert.ToBase64String(tp) + ":";
            return h + p + s;
        }
        public void setcai(string s)
        {

        }


        /// <summary>
        /// Reads the whole file into memory, or returns null when the path does not exist; the
        /// length is cast to int, so the file must fit in an int-sized array.
        /// </summary>
        private byte[] readfile(String io)
        {
            byte[] b = null;

            FileInfo f = new FileInfo(io);
            if (!f.Exists)
                return b;
            using (FileStream fs =new FileStream(f.FullName, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br=new BinaryReader(fs))
                {
                    int len = (int)fs.Length;
                    b=br.ReadBytes(len);
                }
                fs.Close();
            }
            return b;

        }
    }
}
