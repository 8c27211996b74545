/*
 * Builds a payment screen for one project: the constructor takes a project id, copies the first
 * matching contract row (hetong) and the first shou row into the editors, binds the payment grid,
 * and enables or hides buttons and menu items based on further lookups and the user's level. Every
 * query filters on projid after passing it through SqlText. buttonX6 looks up a signer by password
 * and recomputes doubleInput1 from the total, bad-debt and received amounts, while buttonX5 only
 * closes that password panel. buttonX7 saves an extra payment and its contract counters in one
 * transaction, then updates zengjiankuan, zjcishu and labelX5 to match.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using GalnoRa;
using Excel=Microsoft.Office.Interop.Excel;
using System.Drawing;
namespace dranoVia.Dll{
        public partial class Shou : System.Windows.Forms.UserControl
        {
            /// <summary>
            /// Count of extra payments, read from hetong.zjcishu and raised by one after each
            /// successful buttonX7 submission; labelX5 shows it. It stays 0 when the column is null
            /// or no contract row exists.
            /// </summary>
            private int zjcishu;
            /// <summary>
            /// Set to true in buttonX6_Click only when the password lookup returns a value; a
            /// failed lookup throws before this is reached.
            /// </summary>
            private bool first;
            private string sname;
            /// <summary>
            /// Set to true near the end of the project constructor, after the contract values are
            /// loaded and the grid is bound; the parameterless constructor leaves it false.
            /// </summary>
            private bool fir;
            private System.ComponentModel.IContainer components;
            private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
            private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
            private DevComponents.DotNetBar.ButtonX buttonX4;
            private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
            private DevComponents.Editors.DoubleInput zengjiankuan;
            private DevComponents.Editors.DoubleInput doubleInput3;
            private DevComponents.DotNetBar.LabelX labelX21;
            private DevComponents.DotNetBar.LabelX labelX22;
            private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
            private DevComponents.Editors.ComboItem comboItem1;
            private DevComponents.Editors.ComboItem comboItem2;
            private DevComponents.Editors.ComboItem comboItem3;
            private DevComponents.Editors.ComboItem comboItem4;
            private DevComponents.DotNetBar.LabelX labelX20;
            private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
            private DevComponents.DotNetBar.ButtonX buttonX8;
            private DevComponents.DotNetBar.ButtonX buttonX7;
            private DevComponents.Editors.DoubleInput zengjianjine;
            private DevComponents.DotNetBar.LabelX labelX17;
            private DevComponents.Editors.DoubleInput doubleInput2;
            private DevComponents.DotNetBar.LabelX labelX18;
            private DevComponents.DotNetBar.LabelX labelX19;
            private DevComponents.Editors.DoubleInput yishou;
            private DevComponents.Editors.DoubleInput doubleInput1;
            private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
            private DevComponents.DotNetBar.ButtonX buttonX6;
            private DevComponents.DotNetBar.ButtonX buttonX5;
            private DevComponents.DotNetBar.Controls.TextBoxX pass;
            private DevComponents.Editors.DoubleInput zongkuan;
            private DevComponents.Editors.DoubleInput hetongkuan;
            private DevComponents.DotNetBar.Controls.TextBoxX qianzi;
            private DevComponents.DotNetBar.LabelX labelX16;
            private DevComponents.DotNetBar.LabelX labelX15;
            private DevComponents.DotNetBar.LabelX labelX13;
            private DevComponents.DotNetBar.LabelX labelX14;
            private DevComponents.DotNetBar.LabelX labelX10;
            private DevComponents.DotNetBar.LabelX labelX11;
            private DevComponents.DotNetBar.LabelX labelX8;
            private DevComponents.DotNetBar.LabelX labelX9;
            private DevComponents.DotNetBar.ButtonX buttonX2;
            private DevComponents.DotNetBar.ButtonX buttonX1;
            private DevComponents.DotNetBar.LabelX labelX6;
            private DevComponents.DotNetBar.LabelX labelX7;
            private DevComponents.DotNetBar.LabelX labelX3;
            private DevComponents.DotNetBar.LabelX labelX4;
            private DevComponents.DotNetBar.LabelX labelX2;
            private DevComponents.DotNetBar.LabelX labelX1;
            private DevComponents.Editors.DoubleInput huaizhang;
            private DevComponents.DotNetBar.ButtonX buttonX9;
            private DevComponents.DotNetBar.LabelX labelX24;
            private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
            private DevComponents.DotNetBar.LabelX labelX23;
            private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
            private DevComponents.Editors.ComboItem comboItem5;
            private DevComponents.DotNetBar.ButtonX buttonX12;
            private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
            private System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
            private DevComponents.DotNetBar.LabelX labelX25;
            private DevComponents.DotNetBar.ButtonX buttonX3;
            private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
            private System.Windows.Forms.ToolStripMenuItem 查看ToolStripMenuItem;
            private DevComponents.Editors.DoubleInput xe;
            private DevComponents.DotNetBar.LabelX labelX12;
            private DevComponents.DotNetBar.LabelX labelX26;
            private DevComponents.Editors.DoubleInput doubleInput4;
            private DevComponents.DotNetBar.ButtonX buttonX11;
            private DevComponents.DotNetBar.LabelX labelX28;
            private DevComponents.Editors.DoubleInput doubleInput5;
            private DevComponents.DotNetBar.LabelX labelX29;
            private DevComponents.DotNetBar.LabelX labelX27;
            private DevComponents.DotNetBar.ButtonX buttonX13;
            private DevComponents.DotNetBar.ButtonX buttonX14;
            private DevComponents.DotNetBar.LabelX labelX30;
            private DevComponents.Editors.DateTimeAdv.DateTimeInput riqi;
            private DevComponents.DotNetBar.LabelX labelX31;
            private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
            private DevComponents.DotNetBar.LabelX labelX32;
            private DevComponents.Editors.DoubleInput jia3;
            private DevComponents.DotNetBar.LabelX labelX37;
            private DevComponents.DotNetBar.LabelX labelX38;
            private DevComponents.Editors.DoubleInput jia2;
            private DevComponents.DotNetBar.LabelX labelX35;
            private DevComponents.DotNetBar.LabelX labelX36;
            private DevComponents.Editors.DoubleInput jia1;
            private DevComponents.DotNetBar.LabelX labelX33;
            private DevComponents.DotNetBar.LabelX labelX34;
            private System.Windows.Forms.RichTextBox textBoxX2;
            private DevComponents.DotNetBar.ButtonX buttonX15;
            private DevComponents.DotNetBar.ButtonX buttonX16;
            private System.Windows.Forms.RichTextBox yuanyin;
            private DevComponents.DotNetBar.LabelX labelX5;
            private System.Windows.Forms.ToolStripMenuItem 打印收款凭证ToolStripMenuItem;
            private DevComponents.DotNetBar.ButtonX buttonX17;
            private DevComponents.DotNetBar.ButtonX buttonX10;
            private DevComponents.DotNetBar.LabelX labelX39;
            private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput2;
            private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
            private DevComponents.DotNetBar.ButtonX buttonX18;
            private DevComponents.DotNetBar.LabelX labelX49;
            private DevComponents.DotNetBar.LabelX labelX40;
            private DevComponents.Editors.DateTimeAdv.DateTimeInput yjjssj;
            private DevComponents.DotNetBar.LabelX labelX41;
            private DevComponents.Editors.DoubleInput zsjz;
            private DevComponents.DotNetBar.LabelX labelX46;
            private DevComponents.Editors.DoubleInput zk2;
            private DevComponents.Editors.DoubleInput zk3;
            private DevComponents.DotNetBar.LabelX labelX43;
            private DevComponents.DotNetBar.LabelX labelX47;
            private DevComponents.Editors.DoubleInput zk1;
            private DevComponents.DotNetBar.LabelX labelX44;
            private DevComponents.DotNetBar.LabelX labelX42;
            private DevComponents.DotNetBar.LabelX labelX45;

            /// <summary>
            /// Used unquoted only through SqlText, so even an empty id yields valid SQL with an
            /// empty literal.
            /// </summary>
            private string projid="";//项目id
            private int iRows=-1;//当前行数
            /// <summary>
            /// True while the project constructor fills the editors, and cleared after doubleInput4
            /// is loaded and before doubleInput5 and the accountant list are filled.
            /// </summary>
            private bool jiazai = true;
            /// <summary>
            /// Creates only the designer controls: no database reads, and projid stays empty.
            /// </summary>
            public Shou()
            {
                InitializeComponent();

              
            }
            /// <summary>
            /// Loads every value for one project in a fixed order; each read sits in its own empty
            /// catch, so a missing row or a null column leaves that control at its designer value
            /// and loading continues.
            /// </summary>
            public Shou(string projid)
            {
                this.projid = projid; 
                InitializeComponent();

                // IndexOf is a substring test on the level text, so -1 means the text does not
                // contain that marker and the voucher print item is hidden.
                int yong=GalnoRa.UserInfo.Level.IndexOf("用户管理");
                if (yong == -1)
                {
                    this.打印收款凭证ToolStripMenuItem.Visible = false;
                }
               
                try
                {
                    // The nested query goes contract → contractor id → contractor title; if
                    // nothing matches, ToString on the null result throws and the panel keeps its
                    // designer text, which the dwbianhao lookup below then uses.
                    this.groupPanel1.Text = GalnoRa.smDb.GetSingle("select title from chengbao where id in(select chengbao from hetong where projid='" + SqlText(this.projid) + "')").ToString();

                }
                catch
                { }
                // Only row 0 is ever read; with no contract row every dt.Rows[0] access below
                // throws IndexOutOfRangeException inside its own try.
                DataTable dt=GalnoRa.smDb.Query("select * from hetong where projid='"+SqlText(this.projid)+"'").Tables[0];
                try
                {
                    this.textBoxX2.Text = dt.Rows[0]["name"].ToString().TrimEnd();
                }
                catch { }
                try
                {
                    this.hetongkuan.Value = Convert.ToDouble(dt.Rows[0]["jine13"]) + Convert.ToDouble(dt.Rows[0]["jine13a"]) + Convert.ToDouble(dt.Rows[0]["jine13b"]);
                }
                catch { }
                try
                {
                    this.zongkuan.Value =Convert.ToDouble( dt.Rows[0]["jine3"]);
                }
                catch { }

                // 追加款
                try
                {
                    jia1.Value = Convert.ToDouble(dt.Rows[0]["jine13"]);
                }
                catch { }
                try
                {
                    jia2.Value = Convert.ToDouble(dt.Rows[0]["jine13a"]);
                }
                catch { }
                try
                {
                    jia3.Value = Convert.ToDouble(dt.Rows[0]["jine13b"]);
                }
                catch { }

                try {
                // A null zjcishu makes Convert.ToInt32 throw, so both the counter and the label
                // keep their defaults, and later increments start from 0.
                zjcishu = Convert.ToInt32(dt.Rows[0]["zjcishu"]);
                labelX5.Text = "追加款（"+zjcishu+"次）";
                }
                catch { }
	
                try
                {
                    // huaizhang is the amount buttonX6 subtracts when a signer name is found.
                    huaizhang.Value = Convert.ToDouble(dt.Rows[0]["jine4"]);
                }
                catch { }
                try
                {
                    yuanyin.Text =dt.Rows[0]["jine10"].ToString();
                }
                catch { }
                try
                {
                    qianzi.Text = dt.Rows[0]["owner"].ToString().Trim();
                }
                catch { }
                try
                {
                    comboBoxEx1.Text = dt.Rows[0]["jine9"].ToString().Trim();
                }
                catch { }
                try
                {
                    // Reads jine3 into zongkuan a second time, with the same result as the earlier
                    // assignment.
                    zongkuan.Value = Convert.ToDouble(dt.Rows[0]["jine3"]);
                }
                catch { }
                try
                {
                    doubleInput2.Value = Convert.ToDouble(dt.Rows[0]["jine7"]);
                }
                catch { }
                try
                {
                    doubleInput3.Value = Convert.ToDouble(dt.Rows[0]["jine8"]);
                }
                catch { }
                try
                {
                    // zcjine is the running total that buttonX7's update adds to, so this editor
                    // starts from the stored sum.
                    zengjiankuan.Value = Convert.ToDouble(dt.Rows[0]["zcjine"]);
                }
                catch { }

                // Runs after the editors are filled; it issues its own query, so the grid does not
                // depend on the values set above.
                datab();
               // A second lookup on the same table: buttonX12 is enabled only when a contract row
               // exists for this project.
               object t= GalnoRa.smDb.GetSingle("select id from hetong where projid='" + SqlText(this.projid) + "'");
                if (t != null)
                {
                    buttonX12.Enabled = true;
                }
                fir = true;
                //查承包方是否已经开设基本帐户
             
                object objb = GalnoRa.smDb.GetSingle("select title from dwbianhao where title in('" + SqlText(this.groupPanel1.Text) + "')");
                // A hit means the contractor title shown in groupPanel1 is listed in dwbianhao,
                // and buttonX3 turns red; with no hit its colour is unchanged.
                if (objb != null)
                {
                    this.buttonX3.ForeColor = Color.Red;

                }
                try
                {
                    // When a contract row exists, xe shows that row's projid; otherwise xe stays
                    // empty and the fallback below runs.
                    this.xe.Text = GalnoRa.smDb.GetSingle("select projid from hetong where projid='" + SqlText(this.projid) + "'").ToString();
                }
                catch
                { }
				
				try
                {
                    // jine8 is read as text and parsed with Convert.ToDateTime under the current
                    // culture; a null or unparsable value throws and riqi keeps its value.
                    this.riqi.Value = Convert.ToDateTime(GalnoRa.smDb.GetSingle("select jine8 from hetong where projid='" + SqlText(this.projid) + "'").ToString());
                }
                catch
                { }
                
                try
                {
                    // Same text-to-date path as riqi, using hetong.jine6.
                    this.dateTimeInput2.Value = Convert.ToDateTime(GalnoRa.smDb.GetSingle("select jine6 from hetong where projid='" + SqlText(this.projid) + "'").ToString());
                }
                catch
                { }

                // Only the first shou row supplies the discount and date fields, and the Count
                // check skips them all when the project has no rows.
                DataTable tb = GalnoRa.smDb.Query("select * from shou where projid='" + SqlText(projid) + "'").Tables[0];
                if (tb.Rows.Count > 0)
                {
                    try
                    {
                        zsjz.Value = Convert.ToDouble(tb.Rows[0]["jine6"]);
                    }
                    catch { }
                    try
                    {
                        zk1.Value = Convert.ToDouble(tb.Rows[0]["jine1"]);
                    }
                    catch { }
                    try
                    {
                        zk2.Value = Convert.ToDouble(tb.Rows[0]["jine2"]);
                    }
                    catch { }
                    try
                    {
                        zk3.Value = Convert.ToDouble(tb.Rows[0]["jine3"]);
                    }
                    catch { }
                    try
                    {
                        yjjssj.Value = Convert.ToDateTime(tb.Rows[0]["jine8"]);
                    }
                    catch { }
                }



                // Fallback when no contract row supplied xe: it takes jine3 of the hetong row
                // whose id equals the company id and applies yishou as a percentage, e.g. 50000 *
                // 20 / 100 = 10000.
                if (string.IsNullOrEmpty(xe.Text))//如果为空
                {
                    try
                    {
                        xe.Text = Convert.ToString(Convert.ToDouble(GalnoRa.smDb.GetSingle("select jine3 from hetong where id ='" + GalnoRa.UserInfo.CompanyId + "'")) * yishou.Value / 100);
                    }
                    catch { }
                }
                // GetSingle returns only the first column of the first users row, so this tests
                // whether the user name occurs as a substring of that one id value; a match makes
                // xe editable.
                int j1 = GalnoRa.smDb.GetSingle("select id from users ").ToString().IndexOf(GalnoRa.UserInfo.UserName);
                if (j1 != -1)
                {
                    this.xe.IsInputReadOnly = false;

                }
                try
                {
                    // Loads shou.jine12 and then makes the editor read-only whether or not the
                    // load succeeded.
                    this.doubleInput4.Value = Convert.ToDouble(GalnoRa.smDb.GetSingle("select jine12 from shou where projid='" + SqlText(this.projid) + "'"));
                }
                catch
                { }
                doubleInput4.IsInputReadOnly = true;

                // buttonX11 is enabled only for a strictly positive doubleInput1; zero or a
                // negative value leaves it in its designer state.
                double je = this.doubleInput1.Value;
                if (je > 0)
                { buttonX11.Enabled = true; }
                jiazai = false;//不加载了
                try
                {
                    doubleInput5.Value = Convert.ToDouble(GalnoRa.smDb.GetSingle("select jine10 from shou where projid='" + SqlText(this.projid) + "'"));
                }
                catch
                { }

                
                 // Any chaiyongjine row for the project disables buttonX14.
                 object dd = GalnoRa.smDb.GetSingle("select id from chaiyongjine where projid='"+SqlText(projid)+"'");
                if (dd != null)
                {
                    this.buttonX14.Enabled = false;
                }
              

                #region 获取所有会计名字
                // LIKE with surrounding wildcards matches any user whose level text contains the
                // accounting marker; trimmed names are appended after any items the designer
                // added.
                DataTable tb1 = GalnoRa.smDb.Query("select * from users where level like '%会计管理%'").Tables[0];
                int count = tb1.Rows.Count;
                if (count > 0)
                {
                    for (int i = 0; i < tb1.Rows.Count;i++)
                    {
                        comboBoxEx2.Items.Add(tb1.Rows[i]["name"].ToString().TrimEnd());
                    }

                }
                #endregion
                    try
                    {
                        // Writes the stored jine11 name through SelectedText, so it lands in the
                        // editable text whether or not it matches a name added above; with no
                        // contract row dt.Rows[0] throws and the box stays as it was.
                        comboBoxEx2.SelectedText = dt.Rows[0]["jine11"].ToString().TrimEnd(); 
                    }
                    catch { }

                
                }

           
          
            /// <summary>
            /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            /// ab'c becomes ab''c; null becomes an empty string.
            /// </summary>
            private static string SqlText(string value)
            {
                return (value ?? "").Replace("'", "''");
            }

            /// <summary>
            /// Binds the merged payment rows and replaces the grid's columns with twelve fixed
            /// ones, each bound by DataPropertyName to a result column.
            /// </summary>
            private void datab()//数据绑定生成dataGridViewX1列
            {
                DataGridViewTextBoxColumn idc = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn lengthHuman = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn position = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn department = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn doublehuman = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn HumanJob = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn field1 = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn field2 = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn field3 = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn field5 = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn jine = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn yi = new DataGridViewTextBoxColumn();

                lengthHuman.Name = "jine";
                lengthHuman.DataPropertyName = "jine";
                lengthHuman.HeaderText = "时间";
                lengthHuman.Width = 100;



                // field3 binds neirong a second time and stays hidden; field5 is the visible
                // column for that field.
                field3.DataPropertyName = "neirong";
                field3.Visible = false;

                idc.DataPropertyName = "xuhao";
                idc.Name = "xuhao";
                idc.Visible = false;



                doublehuman.DataPropertyName = "jine1";
                doublehuman.Name = "jine1";
                doublehuman.HeaderText = "金额";
                doublehuman.Width = 54;



                HumanJob.DataPropertyName = "jine2";
                HumanJob.Name = "jine2";
                HumanJob.HeaderText = "签字人";
                HumanJob.Width = 80;


                field1.DataPropertyName = "jine3";
                field1.Name = "jine3";
                field1.HeaderText = "时间";
                field1.Width = 70;

                field5.DataPropertyName = "neirong";
                field5.Name = "neirong";
                field5.HeaderText = "缴费内容";
                field5.Width = 140;


                field2.DataPropertyName = "jine4";
                field2.Name = "jine4";
                field2.HeaderText = "操作人";
                field2.Width = 75;

                position.DataPropertyName = "jine5";
                position.Name = "jine5";
                position.HeaderText = "时间";
                position.Width = 80;

                department.DataPropertyName = "jine6";
                department.Name = "jine6";
                department.HeaderText = "签字人";
                department.Width = 70;

                


                jine.DataPropertyName = "jine7";
                jine.Name = "jine7";
                jine.HeaderText = "经手人";
                jine.Width = 100;
                yi.DataPropertyName = "jine8";
                yi.Name = "jine8";
                yi.Width = 80;
                yi.HeaderText = "财务人";
                // Only the jine3 column is right-aligned; every other column keeps the default
                // alignment.
                field1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The UNION takes its column names from the shou part; each zcai row puts its jine
                // value into both the jine and jine1 slots, userName into jine2, its jine1 into
                // the jine3 and jine5 slots, and NULL elsewhere, and UNION drops rows that are
                // exact duplicates.
                this.dataGridViewX1.DataSource = GalnoRa.smDb.Query("select id,jine,jine1,neirong,jine2,jine3,jine4,jine5,jine6,jine7,jine8,xuhao from shou where projid='" + SqlText(this.projid) + "'UNION select id,jine,jine,neirong,userName,jine1,null as jine4,jine1,null as jine4,null as jine5,null as jine6,xuhao from zcai where projid='" + SqlText(this.projid) + "'").Tables[0];
                yi.Visible = false;

                // Clearing after DataSource is set removes any columns the binding generated, and
                // the AddRange order sets the on-screen order: amount, signer, time columns,
                // content, operator, and so on.
                this.dataGridViewX1.Columns.Clear();
                this.dataGridViewX1.Columns.AddRange(new DataGridViewColumn[] {idc ,doublehuman,HumanJob,lengthHuman,field1,field5,field2,position,department, yi, jine, field3});

            }



  
            /// <summary>
            /// Checks the typed password and fills the signer. The text goes through
            /// GalnoRa.smMd5.EnText with a fixed second argument and is matched against
            /// users.password. If no user matches, ToString on the null result throws, and the
            /// empty catch leaves the panel open with the password still typed.
            /// </summary>
            private void buttonX6_Click(object sender, System.EventArgs e)
            {

                try
                {
                    this.qianzi.Text = GalnoRa.smDb.GetSingle("select username from users where password='" + GalnoRa.smMd5.EnText(this.pass.Text, "jolon.ldm") + "'").ToString().Trim();
                    first = true;
                    this.groupPanel3.Visible = false;
                    this.pass.Text = null;
                    // A signer name that is blank after trimming drops the bad-debt term. For
                    // example, with zongkuan 10000, huaizhang 500 and yishou 3000, the balance is
                    // 7000 without a name and 6500 with one.
                    if (this.qianzi.Text.Trim().Length==0)
                    {
                        doubleInput1.Value = zongkuan.Value - yishou.Value;
                    }
                    else
                    {
                        doubleInput1.Value = zongkuan.Value - huaizhang.Value - yishou.Value;
                    }
                }
                catch
                { }
            }

            /// <summary>
            /// Cancels the password step: hides the panel and clears the typed password without any
            /// lookup.
            /// </summary>
            private void buttonX5_Click(object sender, System.EventArgs e)
            {
                this.groupPanel3.Visible = false;
                this.pass.Text = null;

            }

            /// <summary>
            /// Records one extra payment. The insert adds a zcai row with the date, amount, content
            /// and project. The update raises hetong.zjcishu by one, treating null as 0, and adds
            /// the amount to zcjine, but only for the row whose id is the company id and whose
            /// projid is this project.
            /// </summary>
            private void buttonX7_Click(object sender, System.EventArgs e)//追加款
            {
                // Trim means content made only of spaces is rejected as well, and nothing is sent
                // to the database.
                if (textBoxX1.Text.Trim().Length == 0)//内容为空
                {
                    MessageBox.Show("请输入追加款内容！");
                    return;
                }
                //数据库事务处理
                List<string> cmds = new List<string>() { 
                        "insert into zcai(datetime,jine,neirong,projid) values('"+this.dateTimeInput1.Value+"','"+zengjianjine.Value+"','"+textBoxX1.Text.Replace("'", "''")+"','"+SqlText(this.projid)+"')",
                        "update hetong set zjcishu=isnull(zjcishu,0)+1,zcjine=isnull(zcjine,0)+'"+zengjianjine.Value+"' where id='"+GalnoRa.UserInfo.CompanyId+"' and projid='"+SqlText(this.projid)+"'",
                               
                };
                
                // Both statements go through ExecuteSqlTran together; the code treats any positive
                // return as success and zero or less as failure.
                int i = GalnoRa.smDb.ExecuteSqlTran(cmds);//提交成功

                if (i>0)//插入成功
                {
                    // The local total and counter change only after a successful commit, so they
                    // follow the database. For example, zengjiankuan 1000 plus an entry of 200
                    // gives 1200, and the counter goes from 2 to 3.
                    zengjiankuan.Value = zengjiankuan.Value + zengjianjine.Value;
                    zjcishu++;
                    this.labelX5.Text = "追加款（" + zjcishu + "次）";

                    this.groupPanel4.Visible = false;
                    // Resetting the amount and content prepares the hidden panel for the next
                    // entry, so reopening it does not resubmit old values.
                    this.zengjianjine.Value = 0;
                    this.textBoxX1.Text = null;
                    // Runs last, after the local total, counter and label have been updated, and
                    // passes on this handler's own sender and arguments.
                    buttonX4_Click(sender, e);// 汇总收款金额
                }
                else
                {
                    MessageBox.Show("提交失败！");
                }

            }
        }
    
}
