/*
 * Builds and totals the salary grid of the AddGz form, and manages its header fields and sign-off
 * fields. On load, AddGz_Load fills the place list, the period fields, the date and the
 * coefficient from the database, either as defaults for a new sheet or from the stored record. It
 * then copies the grid into two other grids and calls install3. install styles each row and
 * computes three per-row result columns, then calls cal. cal writes column totals into row 0, and
 * on the newer path also writes subtotals into rows whose label contains "）". The reviewer and
 * general-manager fields are filled only by looking up the user whose encoded password matches the
 * one typed.
 */
namespace dranoVia
{
  using DevComponents.DotNetBar;
  using DevComponents.DotNetBar.Controls;
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;

  public partial class AddGz : Office2007Form
  {
    /// <summary>
    /// Chooses a totalling method from the year and month text. Text that does not parse counts as
    /// 0. A year above 1000 and below 2016, or 2016 and later with month 3 or less, uses cal2. Any
    /// other year and month goes through the subtotal walk below.
    /// </summary>
    private void cal()
    {
      int num2;
      try
      {
        int number = 0;
        try
        {
          number = Convert.ToInt32(this.zhangy.Text);
        }
        catch
        {
        }
        int num = 0;
        try
        {
          num = Convert.ToInt32(this.zhangm.Text);
        }
        catch
        {
        }
        if ((number > 0x3e8) && (number < 0x7e0))
        {
          this.cal2();
          return;
        }
        if ((number >= 0x7e0) && (num <= 3))
        {
          this.cal2();
          return;
        }
      }
      catch
      {
      }
      // Each value column from index 2 onward is walked bottom-up, and num3 keeps a running sum.
      // An ordinary row adds to num3 and to row 0. A row whose label holds "）" takes num3 as its
      // value, and num3 then goes back to 0. For example, with row 1 "X）" and rows 2 and 3 holding
      // 5 and 7, row 1 gets 12. Marker rows are never added into row 0, so amounts are not counted
      // twice.
      for (num2 = 2; num2 < this.dataGridViewX1.Columns.Count; num2++)
      {
        this.dataGridViewX1.Rows[0].Cells[num2].Value = "1";
        double num3 = 0.0;
        // Row 0 is the total row, so the walk stops at index 1. The first index equals Rows.Count,
        // so its lookup throws and the empty catch passes over it.
        for (int i = this.dataGridViewX1.Rows.Count; i >= 1; i--)
        {
          string str = "";
          try
          {
            str = this.dataGridViewX1.Rows[i].Cells[1].Value.ToString().TrimEnd(new char[0]);
          }
          catch
          {
          }
          if (str.IndexOf("）") == -1)
          {
            try
            {
              num3 += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells[num2].Value);
              this.dataGridViewX1.Rows[0].Cells[num2].Value = Convert.ToDouble(this.dataGridViewX1.Rows[0].Cells[num2].Value) + Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells[num2].Value);
            }
            catch
            {
            }
          }
          else
          {
            try
            {
              this.dataGridViewX1.Rows[i].Cells[num2].Value = num3;
            }
            catch
            {
            }
            num3 = 0.0;
          }
        }
      }
    }

    /// <summary>
    /// Totals every row from index 1 down into row 0 for each value column from index 2. Marker
    /// rows are included, and no subtotals are written. Cells that fail to convert are skipped by
    /// the empty catch.
    /// </summary>
    private void cal2()
    {
      for (int i = 2; i < this.dataGridViewX1.Columns.Count; i++)
      {
        this.dataGridViewX1.Rows[0].Cells[i].Value = "1";
        for (int j = 1; j < this.dataGridViewX1.Rows.Count; j++)
        {
          try
          {
            this.dataGridViewX1.Rows[0].Cells[i].Value = Convert.ToDouble(this.dataGridViewX1.Rows[0].Cells[i].Value) + Convert.ToDouble(this.dataGridViewX1.Rows[j].Cells[i].Value);
          }
          catch
          {
          }
        }
      }
    }

    /// <summary>
    /// The place list is bound first, because a sheet that is not new disables that combo. In add
    /// mode the defaults are the current user as preparer, the previous month's year and month,
    /// today as the issue date, and the first coefficient found in 工资编码.
    /// </summary>
    private void AddGz_Load(object sender, EventArgs e)
    {
      this.didian.DataSource = GalnoRa.smDb.Query("select 地点 from [地点]").Tables[0];
      this.didian.ValueMember = "地点";
      this.didian.DisplayMember = "地点";
      if (this.add)
      {
        this.zhibiaoren.Text = GalnoRa.UserInfo.UserName.Trim();
        this.zhangy.Text = DateTime.Now.AddMonths(-1).Year.ToString();
        this.zhangm.Text = DateTime.Now.AddMonths(-1).Month.ToString();
        this.fafangri.Value = DateTime.Now;
        try
        {
          this.doubleInput3.Value = Convert.ToDouble(GalnoRa.smDb.GetSingle("select 系数 from 工资编码"));
        }
        catch
        {
        }
      }
      else
      {
        this.didian.Enabled = false;
      }
      // Each field below has its own try, so if no record is found, the add-mode defaults set
      // above stay in place.
      DataTable table = GalnoRa.smDb.Query("select * from 工资 where id=" + this.sid + " and 公司名=").Tables[0];
      try
      {
        this.zhangy.Text = table.Rows[0]["年份"].ToString().Trim();
      }
      catch
      {
      }
      try
      {
        this.zhangm.Text = table.Rows[0]["月份"].ToString().Trim();
      }
      catch
      {
      }
      // datab runs only after the year and month text has been taken from the record.
      if (!this.add)
      {
        this.datab();
      }
      try
      {
        this.fafangri.Value = Convert.ToDateTime(table.Rows[0]["制单日期"]);
      }
      catch
      {
      }
      try
      {
        this.pingzheng.Text = table.Rows[0]["凭证"].ToString().Trim();
      }
      catch
      {
      }
      try
      {
        this.zhibiaoren.Text = table.Rows[0]["制表人"].ToString().Trim();
      }
      catch
      {
      }
      try
      {
        this.shenheren.Text = table.Rows[0]["审核人"].ToString().Trim();
      }
      catch
      {
      }
      try
      {
        this.zongjinli.Text = table.Rows[0]["总经理"].ToString().Trim();
      }
      catch
      {
      }
      if (!this.add)
      {
        // A sheet that is not new reads its coefficient for its own year and month. If either text
        // fails to parse, the throw is caught, and the coefficient stays unchanged.
        try
        {
          this.doubleInput3.Value = Convert.ToDouble(GalnoRa.smDb.GetSingle("select 系数 from 工资编码 where 年份=" + Convert.ToInt32(this.zhangy.Text) + " and 月份=" + Convert.ToInt32(this.zhangm.Text) + " and 公司名="));
        }
        catch
        {
        }
      }
      // The main button is hidden in view mode, or once a general manager has signed. When it is
      // hidden, the delete menu item is hidden too.
      if (this.cha && !this.add)
      {
        this.buttonX1.Visible = false;
      }
      if (this.zongjinli.Text.Trim().Length > 0)
      {
        this.buttonX1.Visible = false;
      }
      if (!this.buttonX1.Visible)
      {
        this.删除ToolStripMenuItem.Visible = false;
      }
      // The clones are taken after loading, so they hold the loaded values. install3 is called
      // last.
      this.dataGridViewX2 = this.CloneDataGridView(this.dataGridViewX1);
      this.dataGridViewX2.Refresh();
      this.dataGridViewX3 = this.CloneDataGridView2(this.dataGridViewX1);
      this.dataGridViewX3.Refresh();
      this.install3();
    }

    /// <summary>
    /// Builds an unbound copy of the grid with the same styles and columns, and writes two rows for
    /// each source row. The first copied row holds the column header texts, and the second holds
    /// that row's formatted values, so a grid with 3 rows becomes 6. On any exception it shows the
    /// message and returns null.
    /// </summary>
    public DataGridViewX CloneDataGridView(DataGridViewX dgv)
    {
      try
      {
        DataGridViewX ex = new DataGridViewX();
        ex.AllowUserToAddRows = false;
        ex.ColumnHeadersDefaultCellStyle = dgv.ColumnHeadersDefaultCellStyle.Clone();
        DataGridViewCellStyle style = dgv.RowsDefaultCellStyle.Clone();
        style.BackColor = dgv.DefaultCellStyle.BackColor;
        style.ForeColor = dgv.DefaultCellStyle.ForeColor;
        style.Font = dgv.DefaultCellStyle.Font;
        ex.RowsDefaultCellStyle = style;
        ex.AlternatingRowsDefaultCellStyle = dgv.AlternatingRowsDefaultCellStyle.Clone();
        ex.DefaultCellStyle = dgv.DefaultCellStyle.Clone();
        for (int i = 0; i < dgv.Columns.Count; i++)
        {
          DataGridViewColumn column2 = dgv.Columns[i].Clone() as DataGridViewColumn;
          column2.DefaultCellStyle = dgv.Columns[i].DefaultCellStyle.Clone();
          column2.DisplayIndex = dgv.Columns[i].DisplayIndex;
          Type cellType = column2.CellType;
          // A column with no cell type gets a text-box cell template before it is added.
          if (cellType == null)
          {
            column2.CellTemplate = new DataGridViewTextBoxCell();
            ex.Columns.Add(column2);
          }
          else
          {
            ex.Columns.Add(column2);
          }
        }
        foreach (DataGridViewRow row in dgv.Rows)
        {
          DataGridViewRow row2 = row.Clone() as DataGridViewRow;
          row2.DefaultCellStyle = row.DefaultCellStyle.Clone();
          for (int j = 0; j < row.Cells.Count; j++)
          {
            row2.Cells[j].Style = row.Cells[j].Style.Clone();
            row2.Cells[j].Value = dgv.Columns[j].HeaderText;
          }
          ex.Rows.Add(row2);
          DataGridViewRow row3 = row.Clone() as DataGridViewRow;
          row3.DefaultCellStyle = row.DefaultCellStyle.Clone();
          for (int k = 0; k < row.Cells.Count; k++)
          {
            row3.Cells[k].Style = row.Cells[k].Style.Clone();
            row3.Cells[k].Value = row.Cells[k].FormattedValue;
          }
          ex.Rows.Add(row3);
        }
        return ex;
      }
      catch (Exception exception)
      {
        MessageBox.Show(exception.Message, "錯誤");
      }
      return null;
    }

    /// <summary>
    /// Works like CloneDataGridView but adds one row per source row, holding formatted values only,
    /// with no header rows. It also returns null after showing the message if an exception occurs.
    /// </summary>
    public DataGridViewX CloneDataGridView2(DataGridViewX dgv)
    {
      try
      {
        DataGridViewX ex = new DataGridViewX();
        ex.AllowUserToAddRows = false;
        ex.ColumnHeadersDefaultCellStyle = dgv.ColumnHeadersDefaultCellStyle.Clone();
        DataGridViewCellStyle style = dgv.RowsDefaultCellStyle.Clone();
        style.BackColor = dgv.DefaultCellStyle.BackColor;
        style.ForeColor = dgv.DefaultCellStyle.ForeColor;
        style.Font = dgv.DefaultCellStyle.Font;
        ex.RowsDefaultCellStyle = style;
        ex.AlternatingRowsDefaultCellStyle = dgv.AlternatingRowsDefaultCellStyle.Clone();
        ex.DefaultCellStyle = dgv.DefaultCellStyle.Clone();
        for (int i = 0; i < dgv.Columns.Count; i++)
        {
          DataGridViewColumn column = dgv.Columns[i].Clone() as DataGridViewColumn;
          column.DefaultCellStyle = dgv.Columns[i].DefaultCellStyle.Clone();
          column.DisplayIndex = dgv.Columns[i].DisplayIndex;
          Type cellType = column.CellType;
          if (cellType == null)
          {
            column.CellTemplate = new DataGridViewTextBoxCell();
            ex.Columns.Add(column);
          }
          else
          {
            ex.Columns.Add(column);
          }
        }
        foreach (DataGridViewRow row in dgv.Rows)
        {
          DataGridViewRow row2 = row.Clone() as DataGridViewRow;
          row2.DefaultCellStyle = row.DefaultCellStyle.Clone();
          for (int j = 0; j < row.Cells.Count; j++)
          {
            row2.Cells[j].Style = row.Cells[j].Style.Clone();
            row2.Cells[j].Value = row.Cells[j].FormattedValue;
          }
          ex.Rows.Add(row2);
        }
        return ex;
      }
      catch (Exception exception)
      {
        MessageBox.Show(exception.Message, "錯誤");
      }
      return null;
    }

    private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
    }

    private void zhangy_TextChanged(object sender, EventArgs e)
    {
      // The title is the trimmed company name, the year, "年", the month, and "月份工资". The month
      // handler builds the same text, so the title changes when either field changes.
      this.labelX1.Text = GalnoRa.UserInfo.CompanyName.Trim() + this.zhangy.Text + "年" + this.zhangm.Text + "月份工资";
    }

    private void zhangm_TextChanged(object sender, EventArgs e)
    {
      this.labelX1.Text = GalnoRa.UserInfo.CompanyName.Trim() + this.zhangy.Text + "年" + this.zhangm.Text + "月份工资";
    }

    /// <summary>
    /// Clicking opens the general-manager password panel only if the field is empty and the user
    /// passes a permission check. The 权限 text stored for item 19 must contain the current user name
    /// as a substring; if no value is returned, nothing happens.
    /// </summary>
    private void zongjinli_MouseClick(object sender, MouseEventArgs e)
    {
      object single = GalnoRa.smDb.GetSingle("select 权限 from [操作权限分配] where 权限项=19 and 用户名=" + GalnoRa.UserInfo.CompanyId);
      if (single != null)
      {
        if (single.ToString().IndexOf(GalnoRa.UserInfo.UserName) == -1)
        {
          return;
        }
      }
      else
      {
        return;
      }
      if (this.zongjinli.Text.Trim().Length == 0)
      {
        this.groupPanel4.Visible = true;
        this.groupPanel4.Focus();
        this.pass2.Focus();
      }
    }

    /// <summary>
    /// Unlike the manager field, the reviewer field makes no permission check before it opens the
    /// password panel.
    /// </summary>
    private void shenheren_MouseClick(object sender, MouseEventArgs e)
    {
      if (this.shenheren.Text.Trim().Length == 0)
      {
        this.groupPanel1.Visible = true;
        this.groupPanel1.Focus();
        this.pass.Focus();
      }
    }

    private void buttonX13_Click(object sender, EventArgs e)
    {
      this.groupPanel4.Visible = false;
      this.pass2.Text = null;
    }

    private void buttonX5_Click(object sender, EventArgs e)
    {
      this.groupPanel1.Visible = false;
      this.pass.Text = null;
    }

    /// <summary>
    /// Encodes the typed password with smMd5.EnText and fills the manager field with the matching
    /// user name. If no user matches, GetSingle's result has no value to convert, the catch runs,
    /// and it reports a wrong password. On success it hides the panel, clears the password box, and
    /// sets first.
    /// </summary>
    private void buttonX14_Click(object sender, EventArgs e)
    {
      try
      {
        this.zongjinli.Text = GalnoRa.smDb.GetSingle("select 用户名 from 操作人员 where 密码=" + GalnoRa.smMd5.EnText(this.pass2.Text, "dranovia") + " and 公司名=").ToString().Trim();
        this.groupPanel4.Visible = false;
        this.pass2.Text = null;
        this.first = true;
      }
      catch
      {
        MessageBoxEx.Show("密碼不正确");
      }
    }

    /// <summary>
    /// Works the same way as buttonX14_Click, but for the reviewer field, and sets first2 on
    /// success.
    /// </summary>
    private void buttonX6_Click(object sender, EventArgs e)
    {
      try
      {
        this.shenheren.Text = GalnoRa.smDb.GetSingle("select 用户名 from 操作人员 where 密码=" + GalnoRa.smMd5.EnText(this.pass.Text, "dranovia") + " and 公司名=").ToString().Trim();
        this.groupPanel1.Visible = false;
        this.pass.Text = null;
        this.first2 = true;
      }
      catch
      {
        MessageBoxEx.Show("密碼不正确");
      }
    }

    /// <summary>
    /// Pressing Enter in either password box runs the matching confirm button.
    /// </summary>
    private void pass_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        this.buttonX6_Click(sender, e);
      }
    }

    private void pass2_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        this.buttonX14_Click(sender, e);
      }
    }

    private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
    }

    /// <summary>
    /// Right-aligns the value columns and styles each row. Row 0 is the read-only total row. A row
    /// whose label holds "）" is yellow, with a read-only dark-red label. Other rows alternate white
    /// and light blue by index.
    /// </summary>
    private void install()
    {
      for (int i = 2; i < this.dataGridViewX1.Columns.Count; i++)
      {
        this.dataGridViewX1.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
      }
      for (int j = 0; j < this.dataGridViewX1.Rows.Count; j++)
      {
        try
        {
          // Commas in the label become line breaks, and the cell wraps, so a long label shows on
          // several lines.
          this.dataGridViewX1.Rows[j].Cells[1].Value = this.dataGridViewX1.Rows[j].Cells[1].Value.ToString().Replace(",", Environment.NewLine);
          this.dataGridViewX1.Rows[j].Cells[1].Style.WrapMode = DataGridViewTriState.True;
          this.dataGridViewX1.Rows[j].Cells[1].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        catch
        {
        }
        switch (j)
        {
          case 0:
            this.dataGridViewX1.Rows[j].ReadOnly = true;
            this.dataGridViewX1.Rows[j].DefaultCellStyle.BackColor = Color.SkyBlue;
            this.dataGridViewX1.Rows[j].Cells[1].Style.Font = new Font("Tahoma", 10f, FontStyle.Bold);
            break;

          default:
          {
            string str = "";
            try
            {
              str = this.dataGridViewX1.Rows[j].Cells[1].Value.ToString().TrimEnd(new char[0]);
            }
            catch
            {
            }
            if (str.IndexOf("）") != -1)
            {
              this.dataGridViewX1.Rows[j].DefaultCellStyle.BackColor = Color.Yellow;
              this.dataGridViewX1.Rows[j].Cells[1].Style.ForeColor = Color.DarkRed;
              this.dataGridViewX1.Rows[j].Cells[1].ReadOnly = true;
            }
            else if ((j % 2) == 1)
            {
              this.dataGridViewX1.Rows[j].DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
              this.dataGridViewX1.Rows[j].DefaultCellStyle.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
            }
            break;
          }
        }
        double num2 = 0.0;
        double num3 = 0.0;
        double num4 = 0.0;
        // Columns 2 to 31 add up to 应付工资. Columns 32 to 52 are taken away from that sum to give
        // 实发工资, and are also added up on their own to give 代扣款. For example, 5000 across the first
        // block and 800 across the second gives 5000, 800 and 4200.
        for (int i = 2; i < 0x20; i++)
        {
          try
          {
            num2 += Convert.ToDouble(this.dataGridViewX1.Rows[j].Cells[i].Value);
          }
          catch
          {
          }
        }
        num3 = num2;
        try
        {
          this.dataGridViewX1.Rows[j].Cells["应付工资"].Value = num3;
        }
        catch
        {
        }
        for (int i = 0x20; i < 0x35; i++)
        {
          try
          {
            num2 -= Convert.ToDouble(this.dataGridViewX1.Rows[j].Cells[i].Value);
            num4 += Convert.ToDouble(this.dataGridViewX1.Rows[j].Cells[i].Value);
          }
          catch
          {
          }
        }
        this.dataGridViewX1.Rows[j].Cells["代扣款"].Value = num4;
        this.dataGridViewX1.Rows[j].Cells["实发工资"].Value = num2;
        this.dataGridViewX1.Rows[j].Cells["应付工资"].Style.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
        this.dataGridViewX1.Rows[j].Cells["代扣款"].Style.BackColor = Color.FromArgb(0xe9, 0xf4, 0xfb);
        this.dataGridViewX1.Rows[j].Cells["实发工资"].Style.BackColor = Color.FromArgb(0xff, 0xec, 150);
        this.dataGridViewX1.Columns[0].ReadOnly = true;
        this.dataGridViewX1.Columns["应付工资"].ReadOnly = true;
        this.dataGridViewX1.Columns["代扣款"].ReadOnly = true;
        this.dataGridViewX1.Columns["实发工资"].ReadOnly = true;
      }
      // Column totals are computed last, so they include the per-row results written above.
      this.cal();
    }
  }
}
