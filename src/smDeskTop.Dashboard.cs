/*
 * Fills a dashboard of ranked slots and a reminder grid on this user control. A background worker
 * calls the stored procedure sp_w_dashboard, which yields five tables, and writes the first cell
 * of their leading rows into label-and-picture pairs: three slots each from the first three
 * tables, two from the fourth and one from the fifth. Double-clicking a grid row hands that row's
 * fxb01 and fxb15 values to buttonItem4_Click and then starts backgroundWorker1. When that worker
 * completes, db rebuilds the grid's columns over the dt field and switches to tabItem2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using System.Data;
using GalnoRa;
namespace dranoVia
{
  public partial class smDeskTop : UserControl
  {
    /// <summary>
    /// Every failure here is swallowed: the outer catch covers the query and table lookups, so a
    /// result with fewer than five tables stops the fill at the first missing index and leaves the
    /// remaining slots unchanged.
    /// </summary>
    private void backgroundWorker4_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      try
      {
          DataSet ds = GalnoRa.smDb.Query("Call sp_w_dashboard()");
        
        DataTable dtnian = ds.Tables[0];
        DataTable dtyue = ds.Tables[1];
        DataTable dtzhou = ds.Tables[2];
        DataTable dtri = ds.Tables[3];
        DataTable dtri1 = ds.Tables[4];
        // Each slot has its own try, so a missing row or failing image call skips only that slot.
        // For example, two rows fill slots 1 and 2 and leave slot 3 unchanged.
        if (dtnian.Rows.Count > 1)
        {
          try
          {
 

            // TrimEnd with an empty char array removes trailing whitespace. The picture is set
            // only when the text is not "暂无数据", so a slot showing that text keeps its previous
            // image.
            mmnian1.Text = isnull(dtnian.Rows[0][0].ToString().TrimEnd(new char[0]));
            if (mmnian1.Text != "暂无数据")
            {
              ppnian1.Image = i2(mmnian1.Text);
            }
          }
          catch { }
          try
          {
            mmnian2.Text = isnull(dtnian.Rows[1][0].ToString().TrimEnd(new char[0]));
            if (mmnian2.Text != "暂无数据")
            {
              ppnian2.Image = i2(mmnian2.Text);
            }
          }
          catch { }
          try
          {
            mmnian3.Text = isnull(dtnian.Rows[2][0].ToString().TrimEnd(new char[0]));
            if (mmnian3.Text != "暂无数据")
            {
              ppnian3.Image = i2(mmnian3.Text);
            }
          }
          catch { }
        }
        if (dtyue.Rows.Count > 1)
        {


          try
          {
            mmyue1.Text = isnull(dtyue.Rows[0][0].ToString().TrimEnd(new char[0]));
            if (mmyue1.Text != "暂无数据")
            {
              ppyue1.Image = i2(mmyue1.Text);
            }
          }
          catch { }

          try
          {
            mmyue2.Text = isnull(dtyue.Rows[1][0].ToString().TrimEnd(new char[0]));
            if (mmyue2.Text != "暂无数据")
            {
              ppyue2.Image = i2(mmyue2.Text);
            }
          }
          catch { }

          try
          {
            mmyue3.Text = isnull(dtyue.Rows[2][0].ToString().TrimEnd(new char[0]));
            if (mmyue3.Text != "暂无数据")
            {
              ppyue3.Image = i2(mmyue3.Text);
            }
          }
          catch { }
        }
        if (dtzhou.Rows.Count > 1)
        {
          try
          {
            mmzhou1.Text = isnull(dtzhou.Rows[0][0].ToString().TrimEnd(new char[0]));
            if (mmzhou1.Text != "暂无数据")
            {
              ppzhou1.Image = i2(mmzhou1.Text);
            }
          }
          catch { }
          try
          {
            mmzhou2.Text = isnull(dtzhou.Rows[1][0].ToString().TrimEnd(new char[0]));
            if (mmzhou2.Text != "暂无数据")
            {
              ppzhou2.Image = i2(mmzhou2.Text);
            }
          }
          catch { }
          try
          {
            mmzhou3.Text = isnull(dtzhou.Rows[2][0].ToString().TrimEnd(new char[0]));
            if (mmzhou3.Text != "暂无数据")
            {
              ppzhou3.Image = i2(mmzhou3.Text);
            }
          }
          catch { }
        }

        // Only one row is required here, yet two slots are read; with a single row the second
        // slot's index fails inside its own try and is skipped.
        if (dtri.Rows.Count > 0)
        {   try
            {
            mmri1.Text = isnull(dtri.Rows[0][0].ToString().TrimEnd(new char[0]));
            if (mmri1.Text != "暂无数据")
            {
              ppri1.Image = i2(mmri1.Text);
            }
            }
            catch { }
            try
            {
                mmri2.Text = isnull(dtri.Rows[1][0].ToString().TrimEnd(new char[0]));
                if (mmri2.Text != "暂无数据")
                {
                    ppri2.Image = i2(mmri2.Text);
                }
            }
            catch { }
            
          


        }
        // The third daily slot comes from the fifth table rather than the fourth, so it fills
        // independently of the two slots above.
        if (dtri1.Rows.Count > 0)
        {



            try
            {
                mmri3.Text = isnull(dtri1.Rows[0][0].ToString().TrimEnd(new char[0]));
                if (mmri3.Text != "暂无数据")
                {
                    ppri3.Image = i2(mmri3.Text);
                }
            }
            catch { }



        }

      }
      catch
      {
      }
    }

    


    /// <summary>
    /// The grid is rebuilt only after the worker has finished, and the selected tab then moves to
    /// tabItem2.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
        db();
        tabControl1.SelectedTab = tabItem2;


    }

    /// <summary>
    /// Binds the dt field to the grid and replaces all of its columns with ten text columns mapped
    /// by DataPropertyName. It then stripes the rows by background colour.
    /// </summary>
    private void db()
    {

      DataGridViewTextBoxColumn Column0 = new DataGridViewTextBoxColumn();
      Column0.DataPropertyName = "fxb01";
      Column0.Name = "fxb01";
      Column0.Visible = false;
     

      
      DataGridViewTextBoxColumn Column3 = new DataGridViewTextBoxColumn();
      Column3.DataPropertyName = "fxb04";
      Column3.Name = "fxb04";
      Column3.HeaderText = "提醒时间";
      Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
      Column3.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      

      DataGridViewTextBoxColumn Column6 = new DataGridViewTextBoxColumn();
      Column6.DataPropertyName = "";
      Column6.Name = "";
      Column6.HeaderText = "处理期限";
      Column6.Visible = false;


      DataGridViewTextBoxColumn Column7 = new DataGridViewTextBoxColumn();
      Column7.DataPropertyName = "fxb06";
      Column7.Name = "fxb06";
      Column7.HeaderText = "完成期";
      Column7.Visible = false;
      Column7.Visible = false;
      
      
      
      DataGridViewTextBoxColumn Column10 = new DataGridViewTextBoxColumn();
      Column10.DataPropertyName = "fxb08";
      Column10.Name = "fxb08";
      Column10.HeaderText = "状态";
      Column10.Visible = false;

      DataGridViewTextBoxColumn Column20 = new DataGridViewTextBoxColumn();
      Column20.DataPropertyName = "fxb09";
      Column20.Name = "fxb09";
      Column20.HeaderText = "提醒事宜";



      DataGridViewTextBoxColumn Columnsee1 = new DataGridViewTextBoxColumn();
      Columnsee1.DataPropertyName = "fxb10";
      Columnsee1.Name = "fxb10";
      Columnsee1.HeaderText = "创建人";
      Columnsee1.Visible = false;


      DataGridViewTextBoxColumn Columnsee2 = new DataGridViewTextBoxColumn();
      Columnsee2.DataPropertyName = "fxb11";
      Columnsee2.Name = "fxb11";
      Columnsee2.HeaderText = "创建时间";
      Columnsee2.Visible = false;


      DataGridViewTextBoxColumn Columnsee3 = new DataGridViewTextBoxColumn();
      Columnsee3.DataPropertyName = "fxb15";
      Columnsee3.Name = "fxb15";
      Columnsee3.HeaderText = "fxb15";
      Columnsee3.Visible = false;



      DataGridViewTextBoxColumn Columnkh4 = new DataGridViewTextBoxColumn();
      Columnkh4.DataPropertyName = "fxb99";
      Columnkh4.Name = "fxb99";
      Columnkh4.HeaderText = "备注";
      Columnkh4.SortMode = DataGridViewColumnSortMode.NotSortable;
      Columnkh4.DefaultCellStyle.WrapMode = DataGridViewTriState.True;




      Column3.Width = 85;
      Column6.Width = 105;
      Column10.Width = 70;
      Column20.Width = 70;
      Columnsee1.Width = 70;
      Columnsee2.Width = 105;
      // Only fxb04 (85), fxb99 and fxb09 (70) stay visible, so the remark column takes the width
      // left after the other two (155) plus a 5-pixel margin. For example, a width of 800 gives
      // 640.
      Columnkh4.Width = (tabControl1.Width -160);


      // Columns.Clear runs after binding, so any columns the grid generated from dt are dropped.
      // The AddRange order sets display order, which puts the remark column second among the
      // visible ones.
      this.dataGridViewX1.DataSource = dt;
      this.dataGridViewX1.Columns.Clear();
      this.dataGridViewX1.Columns.AddRange(
        new DataGridViewColumn[] { Column0, Column3, Columnkh4, Column6, Column7, Column10, Column20, Columnsee1, Columnsee2, Columnsee3 });
      int j = 0;
      for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
      {
        j++;
        // Row 0 gets RGB 233,244,251, row 1 white, row 2 light blue again, and so on.
        if ((i % 2) == 1)
        {
          dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White;
        }
        else
        {
          this.dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 0xf4, 0xfb);
        }
      }


    }
    /// <summary>
    /// The row's fxb15 value must exist as a hidden column, which db adds.
    /// </summary>
    private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      object objectValue = this.dataGridViewX1.Rows[e.RowIndex].Cells["fxb15"].Value;
      string strUrl = null;
      try
      {
        // ToString on a DBNull cell gives an empty string, not null, so strUrl stays null only
        // when the cell value itself is null and ToString throws.
        strUrl = objectValue.ToString();
      }
      catch
      {
      }
      if (strUrl != null)
      {
        try
        {
          object objectValueF1 = this.dataGridViewX1.Rows[e.RowIndex].Cells["fxb01"].Value;
          // fxb01 is passed as the first argument and fxb15 as the second; a null fxb01 throws
          // here and the call is silently skipped.
          this.buttonItem4_Click(objectValueF1.ToString(), strUrl);
        }
        catch
        {
        }
      }
      // This runs whether or not the click call succeeded. RunWorkerAsync throws
      // InvalidOperationException if backgroundWorker1 is still busy from an earlier double-click.
      this.backgroundWorker1.RunWorkerAsync();
    }


  }
}
