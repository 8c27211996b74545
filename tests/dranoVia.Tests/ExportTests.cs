/*
 * Checks two export paths end to end against a fresh database: the quota list's grid written by
 * ExcelExportProvider, and the project sheet written by its ExportXLS handler through the save
 * dialog. Both tests write to a temp file with a Guid in its name, read it back line by line,
 * delete it, and compare the lines with the rows they put in. The first test seeds rows with SQL
 * and waits for the grid to bind. The second fills the grid by hand and answers the modal windows
 * through FormDriver.Answered.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using dranoVia.Dll;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Export of a screen's grid through Excel or as a .csv file: the file saved holds the rows the screen lists.</summary>
    public class ExportTests : IClassFixture<FreshDatabase>
    {
        [Fact]
        public void QuotaListOfDingeIsExportedWithItsRows()
        {
            Login.Check("admin", "admin");
            // Both seeded rows carry p_id 导出库, the name the dinge list is built with below, so
            // those two rows are the ones it should list.
            smDb.ExecuteSql("insert into tab_dinge(id,gid,companyid,p_id,deleted,ysh,ysh2,start_time,end_time,dname) values(21,21,10000,'导出库','0','','','','','铺地砖'),(22,22,10000,'导出库','0','','','','','刷乳胶漆')");
            dinge list = new dinge("导出库", "", "");
            Click(list, "dinge_Load");
            DataGridViewX grid = Get<DataGridViewX>(list, "dataGridViewX1");
            // The grid is bound after dinge_Load returns, so this pumps messages for at most 100 ×
            // 20 ms, about two seconds, and stops as soon as a DataSource is set.
            for (int i = 0; i < 100 && grid.DataSource == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            string file = Path.Combine(Path.GetTempPath(), "dinge-export-" + System.Guid.NewGuid().ToString("N") + ".csv");

            Assert.True(ExcelExportProvider.ExportToExcel(grid, file));

            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // Three lines: the header, then the two seeded rows in the order the grid lists them.
            Assert.Equal(3, lines.Length);
            Assert.Contains("铺地砖", lines[1]);
            Assert.Contains("刷乳胶漆", lines[2]);
        }

        [Fact]
        public void ProjectSheetIsSavedAsCommaSeparatedColumns()
        {
            string file = Path.Combine(Path.GetTempPath(), "project-export-" + System.Guid.NewGuid().ToString("N") + ".csv");
            // The form is disposed only after ExportXLS has returned, so the file exists when it
            // is read below.
            using (frmProject f = new frmProject())
            {
                ProjEdit edit = Get<ProjEdit>(f, "projEdit1");
                edit.ProjEdit2.SelectedTab = edit.ProjYszb;
                edit.yszongbiao.Columns.Add("xm", "项目");
                edit.yszongbiao.Columns.Add("je", "金额");
                edit.yszongbiao.Rows.Add("水电", "1200");
                // the save dialog: save in the personal folder (one that exists) under the file's full name, and let it be created
                Answered(f.ExportXLS, d =>
                {
                    // Answered passes in the first modal window it finds. Any other modal window,
                    // such as a prompt raised by the dialog, is answered Yes and closed before the
                    // dialog is touched again.
                    Form ask = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal && o != d);
                    if (ask != null) { ask.DialogResult = DialogResult.Yes; ask.Close(); return; }
                    // The file name box is the combo box that is still empty; once it holds the
                    // path, later timer ticks find none and return.
                    ComboBox name = d.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text == "");
                    if (name == null) return;
                    Call(d.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).First(b => b.Text == "Personal"), "OnClick", System.EventArgs.Empty);
                    name.Text = file;
                    // BeginInvoke queues the click, so Save runs after this timer tick has
                    // returned rather than inside it.
                    d.BeginInvoke((System.Action)d.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick);
                });
            }
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal(new[] { "项目,金额", "水电,1200" }, lines);
        }
    }
}
