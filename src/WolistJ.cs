/*
 * Shows and edits the work plans of one day for the current user and company. The date-taking
 * constructor fills the category list, binds that day's plans to the side grid and, when a plan
 * exists, loads it into the editor and switches the save button to update mode. Clicking a grid
 * row reloads the editor through data, which also replaces kid, the key the update statement
 * matches on. The 新增 button clears the editor, makes a new kid and switches back to insert mode,
 * while the context menu deletes the pressed row.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace dranoVia
{
    /// <summary>
    /// 工作计划
    /// </summary>
    public class WolistJ : Office2007Form
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX titel;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx leibie;
        private System.Windows.Forms.RichTextBox content;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.Button color;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private DevComponents.DotNetBar.LabelX riqi;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;

        /// <summary>
        /// Disposes the designer container, which owns the context menu created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid on the left lists plans with headers hidden, and Esc triggers
        /// buttonX1 because it is set as the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WolistJ));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.titel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.leibie = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.content = new System.Windows.Forms.RichTextBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.color = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.riqi = new DevComponents.DotNetBar.LabelX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(209, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(31, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "类别";
            // 
            // titel
            // 
            this.titel.Border.Class = "TextBoxBorder";
            this.titel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.titel.Location = new System.Drawing.Point(245, 43);
            this.titel.Name = "titel";
            this.titel.Size = new System.Drawing.Size(192, 21);
            this.titel.TabIndex = 3;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(209, 44);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(33, 21);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "标题";
            // 
            // leibie
            // 
            this.leibie.DisplayMember = "Text";
            this.leibie.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.leibie.FormattingEnabled = true;
            this.leibie.ItemHeight = 15;
            this.leibie.Location = new System.Drawing.Point(245, 10);
            this.leibie.Name = "leibie";
            this.leibie.Size = new System.Drawing.Size(142, 21);
            this.leibie.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.leibie.TabIndex = 1;
            // 
            // content
            // 
            this.content.Location = new System.Drawing.Point(148, 83);
            this.content.Name = "content";
            this.content.Size = new System.Drawing.Size(348, 217);
            this.content.TabIndex = 5;
            this.content.Text = "";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(145, 62);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(33, 19);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "内容";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX1.Location = new System.Drawing.Point(363, 306);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(80, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX1.TabIndex = 7;
            this.buttonX1.Text = "取消";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(198, 306);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(80, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = "添加";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // color
            // 
            this.color.Location = new System.Drawing.Point(399, 8);
            this.color.Name = "color";
            this.color.Size = new System.Drawing.Size(97, 23);
            this.color.TabIndex = 2;
            this.color.Text = "选择颜色";
            this.color.UseVisualStyleBackColor = true;
            this.color.Click += new System.EventHandler(this.button1_Click);
            // 
            // riqi
            // 
            this.riqi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.riqi.Location = new System.Drawing.Point(12, 12);
            this.riqi.Name = "riqi";
            this.riqi.Size = new System.Drawing.Size(72, 18);
            this.riqi.TabIndex = 12;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeColumns = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.ColumnHeadersVisible = false;
            this.dataGridViewX1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(6, 36);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(127, 308);
            this.dataGridViewX1.TabIndex = 13;
            this.dataGridViewX1.UseCustomBackgroundColor = true;
            this.dataGridViewX1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseClick);
            this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(108, 8);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(80, 24);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX3.TabIndex = 4;
            this.buttonX3.Text = "新增";
            this.buttonX3.Visible = false;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // WolistJ
            // 
            this.CancelButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(508, 348);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.riqi);
            this.Controls.Add(this.color);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.content);
            this.Controls.Add(this.leibie);
            this.Controls.Add(this.titel);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "WolistJ";
            this.Text = "工作计划";
            this.Load += new System.EventHandler(this.WolistJ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public WolistJ()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Grid row recorded on mouse down; -1 until a row is pressed, and -1 again after a header
        /// press, since RowIndex is -1 there.
        /// </summary>
        private int iRows = -1;
        int k;  
        /// <summary>
        /// Key of the plan held in the editor; the update statement matches on it and insert stores
        /// it.
        /// </summary>
        string kid;//唯一
        /// <summary>
        /// Date text the form was opened for; queries parse it with Convert.ToDateTime, but insert
        /// stores it in Via unchanged.
        /// </summary>
        public string ri;
        /// <summary>
        /// Loads categories, lists the day's plans and, if any exist, fills the editor in update
        /// mode; otherwise the form stays in insert mode with a fresh kid.
        /// </summary>
        public WolistJ(string s, int k)
        {
            ri =s;
            InitializeComponent();          
            //编辑
            leibie.DataSource = GalnoRa.smDb.Query("select * from sm_plantype where gsid=" + GalnoRa.UserInfo.UserId + "  and getCompanyId=" + GalnoRa.UserInfo.CompanyId+"").Tables[0];
            leibie.DisplayMember ="typename";
            // The category is saved from leibie.Text, the displayed typename, not from this value
            // member.
            leibie.ValueMember ="classid";//设置
            //生成记录唯一
            Random rd = new Random();
            string Requid;
            Requid = Convert.ToDateTime(ri).ToString("yyyyMMdd");
            // Next excludes its upper bound, so the suffix runs from 101 to 998, giving eight date
            // digits followed by something like ",457".
            Requid = Requid + "," + rd.Next(101, 999);
            kid = Requid;    
      
            riqi.Text = s;//今天的日志日期   
            DataTable dt;
            DataTable dt3;
            // Grid rows are matched on g_date, while the editor's record below is matched on Via.
            dt = GalnoRa.smDb.Query("select * from sm_plan where" +
                                     " gsid=" + GalnoRa.UserInfo.UserId +
                                     " and getCompanyId=" + GalnoRa.UserInfo.CompanyId +
                                     " and g_date='" + Convert.ToDateTime(ri).ToString("yyyy-MM-dd") + "' &").Tables[0];//判断选择是否有日志
            dataGridViewX1.DataSource = dt;
            // Column 0 fills the 127-pixel grid and column 1 is hidden, so the query must return
            // at least two columns or these indexers throw.
            dataGridViewX1.Columns[0].Width = 122;
            dataGridViewX1.Columns[1].Visible = false;
            if (dt.Rows.Count > 0)
            {
                buttonX3.Visible = true;//显示新增按钮
                // buttonX2_Click checks this exact text to choose update over insert.
                buttonX2.Text = "修改";
            }
            if (dt.Rows.Count > 0)
            {
                // Filters on Via, the column insert writes, and only the first match is shown.
                dt3 = GalnoRa.smDb.Query("select * from sm_plan where" +
                                     " gsid=" + GalnoRa.UserInfo.UserId +
                                     " and getCompanyId=" + GalnoRa.UserInfo.CompanyId +
                                     " and Via='" + Convert.ToDateTime(ri).ToString("yyyy-MM-dd") + "'").Tables[0];//判断是否有记录
                //显示信息
                if (dt3.Rows.Count >0)
                {
                    try
                    {
                        titel.Text = dt3.Rows[0]["title"].ToString().Trim();
                    }
                    catch { }                        
                    try
                    {
                        // Colors are stored as the integer from ToArgb; opaque red, for example,
                        // is saved as -65536 and restored here.
                        color.BackColor = Color.FromArgb(Convert.ToInt32(dt3.Rows[0]["color"]));
                    }
                    catch { }                       
                    try
                    {
                        leibie.Text = dt3.Rows[0]["leibie"].ToString().Trim();
                    }
                    catch 
                    {
                        leibie.Text = null;
                    }
                    try
                    {
                        content.Text = dt3.Rows[0]["content"].ToString();
                    }
                    catch { }
                    try
                    {
                        // Replacing the generated key makes a later update target this loaded row.
                        kid = dt3.Rows[0]["kid"].ToString().Trim();//kid重新赋值
                    }
                    catch { }
                }   
            }
            else
            {
                leibie.Text = null;
            }
        }

        private void data(string id)//显示内容
        {
            DataTable dt;
            // Quotes in id are doubled so the value stays inside the SQL literal.
            dt = GalnoRa.smDb.Query("select * from sm_plan where gsid=" + GalnoRa.UserInfo.UserId + " and getCompanyId=" + GalnoRa.UserInfo.CompanyId + " and id ='"+id.Replace("'", "''")+"' &").Tables[0];//判断选择是否有日志
            if (dt.Rows.Count > 0)
            {
                kid = dt.Rows[0]["kid"].ToString().Trim();//kid重新赋值
                //显示信息
                try
                {
                    titel.Text = dt.Rows[0]["title"].ToString().Trim();
                }catch { }               

                // Unlike the other fields this is not wrapped, so a bad color throws to the
                // caller; the title may already be set while category and content stay as before.
                color.BackColor = Color.FromArgb(Convert.ToInt32(dt.Rows[0]["color"]));
                try
                {
                    leibie.Text = dt.Rows[0]["leibie"].ToString().Trim();
                }
                catch
                {
                    leibie.Text = null;
                }
                try
                {
                    content.Text = dt.Rows[0]["content"].ToString();
                }
                catch { }
                                
            }
        }

        private void button1_Click(object sender, EventArgs e)//颜色选择
        {
            // The dialog result is ignored, so Cancel still copies the dialog's current color.
            colorDialog1.ShowDialog();//打开颜色控件
            color.BackColor = colorDialog1.Color;//改变button挑选颜色
        }

        private void colorPicker1_ForeColorChanged(object sender, EventArgs e)
        {
        }
        private void colorPicker1_Load(object sender, EventArgs e)
        {
        }
        private void buttonX2_Click(object sender, EventArgs e)//修改或者保存
        {
            // Update mode, set by the constructor when the day already has plans.
            if (buttonX2.Text == "修改")
            {
                string sqlx;
                // Each text value has single quotes doubled, so input like it's stays inside its
                // literal.
                sqlx = "update sm_plan set leibie='" + leibie.Text.Replace("'", "''") +
                                 "',title='" + titel.Text.Replace("'", "''") +
                                 "',color='" + color.BackColor.ToArgb() +
                                 "',content='" + content.Text.Replace("'", "''") +
                                 "' where gsid=" + GalnoRa.UserInfo.UserId +
                                 " and getCompanyId=" + GalnoRa.UserInfo.CompanyId +
                                 " and kid  ='" + kid.Replace("'", "''") + "'&";
                int ret = GalnoRa.smDb.ExecuteSql(sqlx);
                // Zero affected rows, such as an unmatched kid, is reported as a failure and the
                // form stays open.
                if (ret <= 0)
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("保存失败");
                    return;
                }
                else
                {
                    this.Close();
                    return;
                }
            }
            else
            {
                string  sql;//添加数据库语句
                sql = "";
                sql = sql + "insert into sm_plan(leibie,title,color,content,gsid,getCompanyId,Via,ctime,kid) values (";
                // ctime holds an unpadded time joined by semicolons, so 9:05:07 is written as
                // "9;5;7".
                sql = sql + "'" + leibie.Text.Replace("'", "''") + "'," + "'" + titel.Text.Replace("'", "''") + "'," + "'" + color.BackColor.ToArgb() + "'," + "'" + content.Text.Replace("'", "''") + "'," + "'" + GalnoRa.UserInfo.UserId + "'," + "'" + GalnoRa.UserInfo.CompanyId + "'," + "'" + ri.Replace("'", "''") + "'," + "'" + DateTime.Now.Hour + ";" + DateTime.Now.Minute + ";" + DateTime.Now.Second + "','" + kid.Replace("'", "''") + "')";
                int ret = GalnoRa.smDb.ExecuteSql(sql);
                if (ret <= 0)
                {
                    string sq = "保存失败";
                    DevComponents.DotNetBar.MessageBoxEx.Show(sq);
                    return;
                }
                else
                {
                    
                    this.Close();
                    return;
                }
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }       

        private void WolistJ_Load(object sender, EventArgs e)
        {
        }

        private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Mouse down fires before the click handler, so iRows is already set when data is
            // called.
            iRows = e.RowIndex;//获取行选择
        }

        private void dataGridViewX1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)//单击显示信息         
        {
            // A header press (row -1) or an empty id cell throws here and is ignored, leaving the
            // editor unchanged.
            try
            { data(dataGridViewX1.Rows[iRows].Cells["id"].Value.ToString()); }
            catch { }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // Same key scheme as the constructor; the chosen color is kept for the new plan.
            Random rd = new Random();
            string Requid;
            Requid = Convert.ToDateTime(ri).ToString("yyyyMMdd" );
            Requid = Requid + "," + rd.Next(101, 999);
            kid = Requid;
            titel.Text = null;
            leibie.Text = null;
            content.Text =null;
            buttonX2.Text = "添加";
        }
        /// <summary>
        /// 计划删除
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)//删除数据
        {            
            // Rejects the -1 start value and indexes left stale by earlier removals.
            if (iRows < 0 || iRows >= dataGridViewX1.Rows.Count) return;
            object id = dataGridViewX1.Rows[iRows].Cells["id"].Value;            
            DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show("您确定要删除该计划吗?", "计划管理系统", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No) return;
            if (id != null)
            {
                // Matches id and gsid only, not the company id used by the other queries.
                int ret= GalnoRa.smDb.ExecuteSql("delete from sm_plan where id ='" + id.ToString().Replace("'", "''") + "' and gsid="+GalnoRa.UserInfo.UserId+"&");
                if (ret > 0)
                {
                    // With other rows left, the row above is shown; if the first row was deleted,
                    // index -1 throws and is ignored, and the last remaining row closes the form.
                    if (dataGridViewX1.Rows.Count != 1)//如果只有1条记录
                    {
                        try
                        {
                            data(dataGridViewX1.Rows[iRows - 1].Cells["id"].Value.ToString());//显示计划的上一条记录
                        }
                        catch { }
                    }
                    else
                    {
                        this.Close();
                    }
                    // Removal comes after the preceding row is read, so iRows - 1 still pointed at
                    // that row.
                    dataGridViewX1.Rows.RemoveAt(iRows);     //从界面清除刚才选择的行的记录   
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("删除错误");
                }               
            }
        }
    }
}
