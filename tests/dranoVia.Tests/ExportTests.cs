using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>Export of a screen's grid through Excel: the file saved holds the rows the screen lists.</summary>
    public class ExportTests : IClassFixture<FreshDatabase>
    {
        [Fact]
        public void QuotaListOfDingeIsExportedWithItsRows()
        {
            Login.Check("admin", "admin");
            smDb.ExecuteSql("insert into tab_dinge(id,gid,companyid,p_id,deleted,ysh,ysh2,start_time,end_time,dname) values(21,21,10000,'导出库','0','','','','','铺地砖'),(22,22,10000,'导出库','0','','','','','刷乳胶漆')");
            // dinge_Load fills the grid in the background. The loop below pumps messages for up to
            // 100 × 20 ms = 2 s until a data source is set.
            dinge list = new dinge("导出库", "", "");
            Click(list, "dinge_Load");
            DataGridViewX grid = Get<DataGridViewX>(list, "dataGridViewX1");
            for (int i = 0; i < 100 && grid.DataSource == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // A unique name keeps repeated or parallel runs apart. The file is deleted as soon as
            // it has been read.
            string file = Path.Combine(Path.GetTempPath(), "dinge-export-" + System.Guid.NewGuid().ToString("N") + ".csv");

            Assert.True(ExcelExportProvider.ExportToExcel(grid, file));

            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // One header line and the two inserted rows.
            Assert.Equal(3, lines.Length);
            Assert.Contains("铺地砖", lines[1]);
            Assert.Contains("刷乳胶漆", lines[2]);
        }
    }
}
