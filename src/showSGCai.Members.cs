/*
 * Fills dt on the worker thread with every sm06 row whose pid equals this form's pid.
 */
using System.ComponentModel;

namespace dranoVia
{
    public partial class showSGCai
    {
        //本计划（pid）的材料（sm06）
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            dt = GalnoRa.smDb.Query("select * from sm06 where pid=@p0", pid).Tables[0];
        }
    }
}
