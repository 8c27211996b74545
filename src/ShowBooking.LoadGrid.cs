/*
 * Code for the ShowBooking form's load step and its customer grid. On load, tabs and menu items
 * are hidden when their permission name does not appear in GalnoRa.UserInfo.Level. The year and
 * month pickers are filled from table dd and default to a range from last month to this month.
 * Then dataGridViewX1 is moved into 数据客户 and the 洽谈客户 list is opened through select. datab
 * rebuilds that grid: it may filter BookDt by the first tabSql entry, picks a data source from the
 * category getkehu returns, and sets fixed columns. It keeps a copy of the bound table in dtdang
 * and restores the scroll position scol and the row selectRows, so tabSql, BookDt, BookDt2, scol
 * and selectRows must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Net.Security;
using System.Web.Services.Protocols;
using System.Web.Mail;
using System.Linq;
using System.Data.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Data.SqlTypes;
using Microsoft.Win32;
using  Microsoft.Office.Interop.Excel ;
using GalnoRa;

namespace dranoVia
{
	public partial class ShowBooking :WinForm
	{
         /// <summary>
         /// Runs when the form loads. It applies permissions, fills the pickers, moves the grid and
         /// opens the first list. Each permission check is a plain substring search of the Level
         /// string.
         /// </summary>
         private void dinge_Load(object sender, System.EventArgs e)
         {
             if (GalnoRa.UserInfo.Level.IndexOf("收款管理") == -1) { 收款ToolStripMenuItem.Visible = false; }
              
             // Behaves the same as the == -1 checks, because IndexOf returns -1 at the lowest.
             // Missing this permission also hides tabItem2 further down.
             if (GalnoRa.UserInfo.Level.IndexOf("客户过滤") <= -1)
             {
                 buttonX10.Visible = false;
                
             }
             // Both DisplayMember and ValueMember are "bb", so SelectedValue equals the shown text
             // and column aa is not used by the binding.
             comboBoxEx2.DataSource = GalnoRa.smDb.Query(" select aa,bb from table47 order by id asc").Tables[0];
             comboBoxEx2.DisplayMember = "bb";
             comboBoxEx2.ValueMember = "bb";
             comboBoxEx3.Text = "电视报价文本默认值";

             if (projSource != -1)
             {
                 添加跟进信息ToolStripMenuItem.Text = "添加回访信息";
             }
             // The distinct years have no ORDER BY, so their order is whatever the database
             // returns, while the month lists below are sorted.
             s1.DataSource = GalnoRa.smDb.Query("select Distinct  Year(fd1) as Year1 from dd").Tables[0];
             s1.DisplayMember = "Year1";
             s1.ValueMember = "Year1";

             s2.DataSource = GalnoRa.smDb.Query("select Distinct  Month(fd1) as mm from dd order by mm").Tables[0];
             s2.DisplayMember = "mm";
             s2.ValueMember = "mm";

             e1.DataSource = GalnoRa.smDb.Query("select Distinct  Year(fd1) as Year1 from dd").Tables[0];
             e1.DisplayMember = "Year1";
             e1.ValueMember = "Year1";

             e2.DataSource = GalnoRa.smDb.Query("select Distinct  Month(fd1) as mm from dd order by mm").Tables[0];
             e2.DisplayMember = "mm";
             e2.ValueMember = "mm";

             // The start year and month both come from the date moved back one month, so in
             // January the start becomes December of the previous year rather than December of the
             // current one.
             s1.Text = System.DateTime.Now.AddMonths(-1).Year.ToString();
             s2.Text = System.DateTime.Now.AddMonths(-1).Month.ToString();
             e1.Text = System.DateTime.Now.Year.ToString();
             e2.Text = System.DateTime.Now.Month.ToString();

             if (GalnoRa.UserInfo.Level.IndexOf("预览意向") == -1) { tabItem1.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("跟进客户") == -1) { tabItem3.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("客户过滤") == -1) { tabItem2.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("专卖店属性管理") == -1) { tabItem4.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("购房排名") == -1) { tabItem5.Visible = false; }
            
             if (GalnoRa.UserInfo.Level.IndexOf("[系统设置]") == -1) { tabItem6.Visible = false; }
            
             if (GalnoRa.UserInfo.Level.IndexOf("工装其他") == -1) { 工装其他.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("修改客户信息") == -1) { this.修改客户信息ToolStripMenuItem.Visible = false; }
             // This menu item is hidden again at the 数据分析管理 check below, so it stays visible only
             // when the user has both permissions.
             if (GalnoRa.UserInfo.Level.IndexOf("预算造价菜单") == -1) { 预算造价ToolStripMenuItem.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("删除客户") == -1) { 删除客户ToolStripMenuItem.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("添加回访") == -1) { 添加跟进信息ToolStripMenuItem.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("回访小结") == -1) { 详细信息ToolStripMenuItem1.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("发送短信") == -1) { 发送短信ToolStripMenuItem.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("发送彩信") == -1) { 彩信ToolStripMenuItem.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("发送文字短信") == -1) { 文字短信ToolStripMenuItem.Visible = false; }

             if (GalnoRa.UserInfo.Level.IndexOf("产品设计") == -1) { tabItem7.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("工装报价") == -1) { tabItem11.Visible = false; }
             // Because the check is a substring search, a Level that holds only 预算造价菜单 also passes
             // this test and keeps tabItem9 visible.
             if (GalnoRa.UserInfo.Level.IndexOf("预算造价") == -1) { tabItem9.Visible = false; }
             if (GalnoRa.UserInfo.Level.IndexOf("~财务管理~") == -1) { tabItem10.Visible = false; }




             
             if (GalnoRa.UserInfo.Level.IndexOf("数据分析管理") == -1)
             {
                 预算造价ToolStripMenuItem.Visible = false;

             }
             if (GalnoRa.UserInfo.Level.IndexOf("客户管理") == -1)
             {
                 tabItem8.Visible = false;
             }
             // The grid takes the size of the 洽谈客户 page and is then added to 数据客户. A WinForms
             // control has a single parent, so this moves it rather than copying it.
             dataGridViewX1.Width = 洽谈客户.Width;
             dataGridViewX1.Height = 洽谈客户.Height;
             dataGridViewX1.Columns.Clear();
             数据客户.Controls.Add(dataGridViewX1);
             // tabItem3 is selected first, then select("洽谈客户") fills the grid for that category.
             tabControl1.SelectedTab = tabItem3;
             select("洽谈客户");

         }
        /// <summary>
        /// Rebuilds dataGridViewX1 for the current category. The work goes in this order: filter,
        /// create columns, set visibility, bind, replace columns, run the install step, save a
        /// snapshot, restore position.
        /// </summary>
        public void datab(string temp)
        {
            dataGridViewX1.Visible = true;
            // Stays null when BookDt is null. In that case a non-empty tabSql later binds the grid
            // to null.
            System.Data.DataTable dataTable1 = null; ;
            if (BookDt != null)
            {

                // Clone copies only the schema, so the ItemArray rows added below match its
                // columns.
                dataTable1 = BookDt.Clone();

                if (tabSql.Count != 0)
                {
                    string temp2 = tabSql[0];
                    // With exactly two entries, they are joined with the literal text "att". With
                    // three or more, only the first entry is used.
                    if (tabSql.Count == 2)
                    {
                        temp2 = tabSql[0] + "att" + tabSql[1];
                    }

                    System.Data.DataRow[] arow;
                    // A '|' splits the entry into a Select filter and a sort order. For example,
                    // "kehu like '张%'|id desc" filters on kehu and sorts by id descending. Any
                    // text after a second '|' is ignored.
                    if (temp2.Split('|').Length > 1)
                    {
                        arow = BookDt.Select(temp2.Split('|')[0], temp2.Split('|')[1]);
                    }
                    else
                    {
                        arow = BookDt.Select(temp2);
                    }
                    for (int i = 0; i < arow.Length; i++)
                    {
                        dataTable1.Rows.Add(arow[i].ItemArray);
                    }

                }
            }
            float rate = dataGridViewX1.Width / 1024f;
            // Columns are visible by default. Those given an empty Name and DataPropertyName below
            // are not bound to any field of the source table.
            DataGridViewTextBoxColumn c0 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c6 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c7 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c8 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c9 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c10 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c11 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c12 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c13 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c14 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c15 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c16 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c17 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c18 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c19 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c20 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c21 = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn c22 = new DataGridViewTextBoxColumn();

            DataGridViewTextBoxColumn c26 = new DataGridViewTextBoxColumn();
            c26.Name = "kehuclxdate";
            c26.DataPropertyName = "kehuclxdate";
            c26.HeaderText = "上次访问";
            c26.Width = 80;

            DataGridViewTextBoxColumn c24 = new DataGridViewTextBoxColumn();
            c24.Name = "qdhuzz1date";
            c24.DataPropertyName = "qdhuzz1date";
            c24.HeaderText = "签单状态";
            c24.Width = 80;
            DataGridViewTextBoxColumn c23 = new DataGridViewTextBoxColumn();
            c23.Name = "xiaoqudate";
            c23.DataPropertyName = "xiaoqudate";
            c23.HeaderText = "下次访问";
            c23.Width = 80;

            DataGridViewTextBoxColumn c28 = new DataGridViewTextBoxColumn();
            c28.Name = "cj5";
            c28.DataPropertyName = "cj5";
            c28.HeaderText = "成交时间";
            c28.Width = 80;

            DataGridViewTextBoxColumn c29 = new DataGridViewTextBoxColumn();
            c29.Name = "cj2";
            c29.DataPropertyName = "cj2";
            c29.Visible = false;

            DataGridViewTextBoxColumn c30 = new DataGridViewTextBoxColumn();
            c30.Name = "xiaquzz1date";
            c30.DataPropertyName = "xiaquzz1date";
            c30.HeaderText = "预约时间";
            c30.Width = 80;

            DataGridViewTextBoxColumn c31 = new DataGridViewTextBoxColumn();
            c31.Name = "cj3";
            c31.DataPropertyName = "cj3";
            c31.Visible = false;

           
            // c13 is hidden for these four categories. 兄弟客户 hides it later as well, and 签单客户 hides
            // it in the next block.
            if (getkehu() == "洽谈客户" || getkehu() == "投标客户" || getkehu() == "意向客户" || getkehu() == "商场资料")
            {
                c13.Visible = false;
            }

            c22.DataPropertyName = "cj4";
            c22.Name = "cj4col";
            c22.HeaderText = "金额";
            c22.Width = 69;

            c18.DataPropertyName = "";
            c18.Name = "";
            c18.Visible = false;

            c19.Name = "";
            c19.DataPropertyName = "";
            c19.Visible = false;

            c17.Visible = false;
            c17.DataPropertyName = "";
            c17.Name = "";

            c16.Name = "cj1";
            c16.DataPropertyName = "cj1";
            c16.Visible = false;

            // For 签单客户, the budget, delay, planner, designer, status and deal-time columns are
            // hidden. Every other category hides only c15 and keeps c20 and c21 shown.
            if (getkehu() == "签单客户")
            {
                c13.Visible = false;
                c10.Visible = false;
                c12.Visible = false;
                c20.Visible = false;
                c21.Visible = false;
                c24.Visible = false;
                c28.Visible = false;
            }
            else
            {
                c15.Visible = false;
                c20.Visible = true;
                c21.Visible = true;
            }
            c0.HeaderText = "";
            c0.Name = "id";
            c0.Width = 110;
            c0.DataPropertyName = "id";


            c1.DataPropertyName = "kehu";
            c1.HeaderText = "客户姓名";
            c1.Name = "kehu";
            c1.Width = 80;

            c2.Name = "kehusex";
            c2.DataPropertyName = "kehusex";
            c2.HeaderText = "性别";
            c2.Width = 55;

            c3.HeaderText = "客户联系电话";
            c3.Name = "";
            c3.DataPropertyName = "";
            c3.Width = 90;


            c4.HeaderText = "相邀";
            c4.Name = "fangxu";
            c4.DataPropertyName = "fangxu";
            c4.Width = 40;

            c5.HeaderText = "未依邀";
            c5.Name = "";
            c5.DataPropertyName = "";
            c5.Width = 40;

            c6.HeaderText = "承条";
            c6.Name = "";
            c6.DataPropertyName = "";
            c6.DataPropertyName = "";
            c6.Width = 59;

            c7.HeaderText = "门店";
            c7.Name = "mendian";
            c7.DataPropertyName = "mendian";
            c7.Width = 40;

            c8.HeaderText = "楼盘包厢名称及地址";
            c8.Name = "";
            c8.DataPropertyName = "";
            c8.Width = 79;



            c20.DataPropertyName = "xingming";
            c20.HeaderText = "文案策划";
            c20.Name = "xingming";
            c20.Width = 55;

            c21.DataPropertyName = "";
            c21.HeaderText = "设计师反馈";
            c21.Name = "";
            c21.Width = 80;

            c9.DataPropertyName = "";
            c9.HeaderText = "客户追踪记录";
            c9.Name = "";
            // c9 takes up the width the fixed columns leave. With a 1600-pixel grid, these three
            // categories get 115+1600-1475 = 240 and other categories get 75+1600-1495 = 180.
            if (getkehu() == "洽谈客户" || getkehu() == "投标客户" || getkehu() == "意向客户")
            {
                c9.Width = 115 + dataGridViewX1.Width - 1475;

            }
            else
            {
                c9.Width = 75 + dataGridViewX1.Width - 1495;

            }

            // This runs after the if/else above, so for 签单客户 it replaces that width. At 1600
            // pixels this gives 261+1600-1190 = 671.
            if (getkehu() == "签单客户")
            {
                c9.Width = 261 + dataGridViewX1.Width - 1190;

            }

            // On narrow grids the formulas can fall below 150. For example, 115+1024-1475 is
            // negative, so the width is raised to 150.
            if (c9.Width < 150) { c9.Width = 150; }


            c10.DataPropertyName = "";
            c10.Name = "";
            c10.HeaderText = "预算";
            c10.Width = 79;

            c11.DataPropertyName = "";
            c11.Name = "";
            c11.HeaderText = "总造价";
            c11.Width = 69;

            c12.DataPropertyName = "";
            c12.Name = "";
            c12.HeaderText = "滞后天数";
            c12.Width = 69;

            c13.DataPropertyName = "";
            c13.Name = "";
            c13.HeaderText = "装修面积";
            c13.DefaultCellStyle.Format = "0.00";
            c13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            c13.Width = 60;


            c14.DataPropertyName = "";
            c14.Name = "";
            c15.DataPropertyName = "";
            c15.Name = "";
            c15.Width = 80;
            c15.HeaderText = "装修地址";
            c14.Visible = false;
            // 签单客户 always binds BookDt2 and never applies the tabSql filter. Other categories bind
            // the filtered copy only when tabSql has entries, and otherwise bind BookDt.
            if (getkehu() == "签单客户")
            {
                dataGridViewX1.DataSource = BookDt2;
            }
            else
            {
                if (tabSql.Count > 0)
                {
                    dataGridViewX1.DataSource = dataTable1;
                }
                else
                {
                    dataGridViewX1.DataSource = BookDt;
                }
            }


            // Clears any columns the binding generated when DataSource was assigned, so only the
            // explicit columns below remain. They bind by DataPropertyName.
            dataGridViewX1.Columns.Clear();

            if (getkehu() != "签单客户")
            {
                // Both branches add the same 30 columns in the same order. The only difference is
                // that 兄弟客户 first hides c13 and shows c22.
                if (getkehu() == "兄弟客户")
                {
                    c13.Visible = false;
                    c22.Visible = true;
                    dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
				c0,c1,c2,c3,c4,c5,c6,c7,c8,c21,c20,
				c9,c13,c10,c11,c12,
				c26,c22,c14,c15,c17,c18,c19,c16,c29,c31,c23,c30,c24,c28});
                    install();
                }
                else
                {
                    dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
				c0,c1,c2,c3,c4,c5,c6,c7,c8,c21,c20,
				c9,c13,c10,c11,c12,
				c26,c22,c14,c15,c17,c18,c19,c16,c29,c31,c23,c30,c24,c28});
                    install();
                }
            }
          
            else
            {
                // The 签单客户 layout leaves out c22 (金额), moves c16 ahead of c17, and runs install2
                // in place of install.
                dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
				c0,c1,c2,c3,c4,c5,c6,c7,c8,c21,c20,
				c9,c13,c10,c11,c12,
				c26,c14,c15,c16,c17,c18,c19,c29,c31,c23,c30,c24,c28});
                install2();
            }
            try
            {
                // Copy replaces the Clone result, so dtdang ends up holding the bound rows as well
                // as the schema. If the source is null or not a DataTable, the exception is
                // swallowed and dtdang keeps its previous value.
                dtdang = ((System.Data.DataTable)dataGridViewX1.DataSource).Clone();

                dtdang = ((System.Data.DataTable)dataGridViewX1.DataSource).Copy();
            }
            catch
            {
            }
            try
            {
                // Restores the earlier scroll position. If scol is out of range for the new row
                // count, the exception is swallowed and the grid stays at the top.
                dataGridViewX1.FirstDisplayedScrollingRowIndex = scol;
            }
            catch
            {

            }
            try
            {
                // Column 1 is the customer-name column c1. If selectRows is past the last row, the
                // exception is swallowed and no cell is selected.
                dataGridViewX1.CurrentCell = dataGridViewX1[1, selectRows];

            }
            catch
            {

            }
        }

     
       
	}
}
