/*
 * Declares a Windows Forms user control and the fields for its child controls: group panels, a
 * plain panel, DevComponents labels and buttons, and DoubleInput numeric boxes. It also keeps a
 * bitmap, a boolean flag and a double as state, and imports the GDI BitBlt function for pixel
 * copies between device contexts. On disposal it releases its component container first and then
 * lets the UserControl base class clean up.
 */
namespace dranoVia.Dll
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Web;
    using System.Runtime.Remoting;
    using System.Web.SessionState;
    using System.Security.Cryptography;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Metro;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
    using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;
    using DataGridView = System.Windows.Forms.DataGridView;
    using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
    using Excel = Microsoft.Office.Interop.Excel;
    using Microsoft.Office.Interop.Excel;
    using System.Data.OleDb;
    using System.Resources;

    public partial class hui : UserControl
    {
        /// <summary>
        /// Container for designer-created components. Dispose releases it only when it exists and
        /// only on an explicit dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Child controls are kept as fields so any method of the class can reach them by name.
        /// DoubleInput is a DevComponents numeric editor whose value is a double, so figures read
        /// from these boxes come out as doubles.
        /// </summary>
        private GroupPanel groupPanel1;
        private Panel panel1;
        private GroupPanel groupPanel4;
        private LabelX labelX24;
        private LabelX labelX23;
        private DoubleInput yingshoukuan;
        private LabelX labelX15;
        private LabelX labelX14;
        private DoubleInput yingfukuan;
        private GroupPanel groupPanel3;
        private LabelX labelX22;
        private LabelX labelX17;
        private DoubleInput doubleInput10;
        private LabelX labelX13;
        private DoubleInput huaizhang;
        private LabelX labelX7;
        private GroupPanel groupPanel2;
        private GroupPanel groupPanel5;
        private LabelX labelX1;
        private LabelX labelX4;
        private LabelX labelX11;
        private DoubleInput yishouheji;
        private LabelX labelX28;
        private DoubleInput yishouqita;
        private LabelX labelX29;
        private DoubleInput yishoukuan;
        /// <summary>
        /// This field name is a valid C# identifier even though it is not ASCII, and it is referred
        /// to exactly as written.
        /// </summary>
        private LabelX 已收工程款;
        private LabelX labelX25;
        private LabelX labelX18;
        private LabelX labelX26;
        private DoubleInput doubleInput11;
        private LabelX labelX20;
        private LabelX labelX21;
        private DoubleInput qitazhichu;
        private LabelX labelX10;
        private DoubleInput doubleInput6;
        private LabelX labelX8;
        private LabelX labelX9;
        private DoubleInput fabaokuan;
        private LabelX labelX5;
        private DoubleInput tichengkuan;
        private LabelX labelX6;
        private LabelX labelX27;
        private LabelX labelX19;
        private LabelX labelX16;
        private DoubleInput shouruheji;
        private LabelX labelX12;
        private DoubleInput qitashouru;
        private LabelX labelX3;
        private DoubleInput zongkuang;
        private LabelX labelX2;
        private LabelX labelX41;
        private DoubleInput dangqianjieyu;
        private LabelX labelX42;
        private LabelX labelX39;
        private DoubleInput yizhiheji;
        private LabelX labelX40;
        private LabelX labelX32;
        private LabelX labelX38;
        private DoubleInput yizhiticheng;
        private LabelX labelX37;
        private DoubleInput yizhifabao;
        private LabelX labelX36;
        private LabelX labelX35;
        private LabelX labelX31;
        private DoubleInput yizhicailiao;
        private DoubleInput yizhiqita;
        private LabelX labelX34;
        private LabelX labelX33;
        private LabelX labelX30;
        private DoubleInput doubleInput1;
        private LabelX labelX43;
        private ButtonX buttonX1;
        private LabelX labelX44;
        private DoubleInput doubleInput2;
        private LabelX labelX45;
        private LabelX labelX46;
        private DoubleInput doubleInput3;
        private LabelX labelX47;
        private ButtonX buttonX2;
        private LabelX labelX48;
        private DoubleInput doubleInput4;
        private LabelX labelX49;
        private GroupPanel groupPanel6;
        private LabelX labelX54;
        private DoubleInput doubleInput8;
        private LabelX labelX55;
        private LabelX labelX56;
        private DoubleInput doubleInput9;
        private LabelX labelX57;
        private LabelX labelX52;
        private DoubleInput doubleInput7;
        private LabelX labelX53;
        private LabelX labelX50;
        private DoubleInput doubleInput5;
        private LabelX labelX51;
        private LabelX labelX62;
        private DoubleInput jia3;
        private LabelX labelX63;
        private LabelX labelX60;
        private DoubleInput jia2;
        private LabelX labelX61;
        private LabelX labelX58;
        private DoubleInput jia1;
        private LabelX labelX59;
        private DoubleInput doubleInput13;
        private LabelX labelX66;
        private LabelX labelX67;
        private DoubleInput doubleInput12;
        private LabelX labelX64;
        private LabelX labelX65;
        private LabelX labelX70;
        private LabelX labelX71;
        private DoubleInput doubleInput15;
        private LabelX labelX68;
        private LabelX labelX69;
        private DoubleInput doubleInput14;
        private LabelX labelX72;
        private DoubleInput doubleInput16;
        private LabelX labelX73;
        private LabelX labelX74;
        private DoubleInput doubleInput17;
        private LabelX labelX75;
        private LabelX labelX76;
        private DoubleInput doubleInput18;
        private LabelX labelX77;
        private LabelX labelX78;
        private DoubleInput doubleInput19;
        private LabelX labelX79;
        /// <summary>
        /// Bitmap held by the control. A GDI+ Bitmap wraps an unmanaged image, and the control
        /// keeps it alive for as long as this field references it.
        /// </summary>
        private Bitmap mBitmap;
        /// <summary>
        /// Flag that starts as false when the control is constructed.
        /// </summary>
        private bool jz = false;
        /// <summary>
        /// Double that starts at 0.0 when the control is constructed.
        /// </summary>
        private double zj = 0.0;

        /// <summary>
        /// Binds the Win32 GDI BitBlt function. It copies an nWidth by hHeight rectangle from HSrc
        /// at (nXSrc, nYSrc) to HDest at (nXDest, nYDest), combining source and destination pixels
        /// according to the raster-operation code DwRop. Both handles must be device contexts, not
        /// window handles.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint="BitBlt")]
        public static extern long BitBlt(IntPtr HDest, int nXDest, int nYDest, int nWidth, int hHeight, IntPtr HSrc, int nXSrc, int nYSrc, int DwRop);
        
        /// <summary>
        /// Standard dispose pattern. disposing is true when called through Dispose() and false when
        /// called from the finalizer. Managed objects may only be touched in the true case, because
        /// during finalization they may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is null when nothing was ever added to it, so the check prevents a
            // NullReferenceException during cleanup.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs in both cases and after the container is released, so the UserControl still
            // frees its window handle and child controls even when disposing is false.
            base.Dispose(disposing);
        }
    }
}
