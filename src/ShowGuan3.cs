/*
 * Opens a read-only list of the message rows whose fb_id ends with yid, newest first. The
 * constructor replaces the grid's columns with five hand-built text columns. Each column is bound
 * through DataPropertyName to one field selected by the query, and the query result then becomes
 * the data source.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 与营销活动 yid 关联的消息（message.fb_id 以 yid 结尾）
    /// </summary>
    public class ShowGuan3 : WinForm
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridViewX dataGridViewX1;

        public ShowGuan3(string yid)
        {
            InitializeComponent();
            // Turned off so binding adds no columns of its own and the grid shows just the five
            // built here, under their own headers.
            dataGridViewX1.AutoGenerateColumns = false;
            dataGridViewX1.Columns.Clear();
            DataGridViewTextBoxColumn c_message_title = new DataGridViewTextBoxColumn();
            c_message_title.Name = "message_title";
            c_message_title.DataPropertyName = "message_title";
            c_message_title.HeaderText = "标题";
            dataGridViewX1.Columns.Add(c_message_title);
            DataGridViewTextBoxColumn c_start = new DataGridViewTextBoxColumn();
            c_start.Name = "start";
            c_start.DataPropertyName = "start";
            c_start.HeaderText = "时间";
            dataGridViewX1.Columns.Add(c_start);
            DataGridViewTextBoxColumn c_message_people = new DataGridViewTextBoxColumn();
            c_message_people.Name = "message_people";
            c_message_people.DataPropertyName = "message_people";
            c_message_people.HeaderText = "接收人";
            dataGridViewX1.Columns.Add(c_message_people);
            DataGridViewTextBoxColumn c_message_value = new DataGridViewTextBoxColumn();
            c_message_value.Name = "message_value";
            c_message_value.DataPropertyName = "message_value";
            c_message_value.HeaderText = "内容";
            // Only the content column stretches, taking the width the other four leave.
            c_message_value.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewX1.Columns.Add(c_message_value);
            DataGridViewTextBoxColumn c_message_fb = new DataGridViewTextBoxColumn();
            c_message_fb.Name = "message_fb";
            c_message_fb.DataPropertyName = "message_fb";
            c_message_fb.HeaderText = "发送人";
            dataGridViewX1.Columns.Add(c_message_fb);
            // The pattern is a leading % plus yid, so LIKE matches any fb_id ending in yid. For
            // yid "12" it matches "12", "A12" and "112" but not "120". Rows come sorted by start,
            // descending.
            dataGridViewX1.DataSource = smDb.Query("select message_title,start,message_people,message_value,message_fb from message where fb_id like @p0 order by start desc", "%" + yid).Tables[0];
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
            this.dataGridViewX1 = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).BeginInit();
            this.SuspendLayout();
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BackgroundColor = Color.White;
            this.dataGridViewX1.Dock = DockStyle.Fill;
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ClientSize = new Size(640, 320);
            this.Controls.Add(this.dataGridViewX1);
            this.Name = "ShowGuan3";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关联消息";
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewX1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
