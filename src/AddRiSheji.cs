/*
 * Declares the controls of a DevComponents Office2007 form that is split into six tab panels, each
 * reached through its own tab item. Six field groups share one layout, with prefixes f, s, t, x, v
 * and r. Each group holds a start date input, an end date input, two integer inputs beside each
 * date and a rich text box. Labels and buttons sit alongside them. The only behaviour here is
 * Dispose, which releases the components container and then passes disposal to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using System.Net.Mail;

using dranoVia.Properties;

namespace dranoVia
{
    public partial class AddRiSheji : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Container for non-visual components; it stays null unless something assigns it, which is
        /// why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A single tab control holds all six tab panels declared below; each panel is paired with
        /// one tab item.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        /// <summary>
        /// The only tab item named with non-ASCII identifier text; C# allows such names, so any
        /// code that refers to it must spell the field exactly as declared.
        /// </summary>
        private DevComponents.DotNetBar.TabItem 签订合同;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem4;
        /// <summary>
        /// Start of the f group: a start date (fstart) and an end date (fend), each followed by two
        /// IntegerInput editors with suffixes d and f, plus the fbeizhu rich text box.
        /// </summary>
        private DevComponents.Editors.IntegerInput fstartd;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput fstart;
        private DevComponents.Editors.IntegerInput fstartf;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput fend;
        private DevComponents.Editors.IntegerInput fendd;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.Editors.IntegerInput fendf;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.TabItem tabItem5;
        /// <summary>
        /// The s group follows the same seven-control shape as the f group, with sbeizhu,
        /// sstart/sstartd/sstartf and send/sendd/sendf.
        /// </summary>
        private System.Windows.Forms.RichTextBox sbeizhu;
        private DevComponents.Editors.IntegerInput sstartd;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput sstart;
        private DevComponents.Editors.IntegerInput sstartf;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput send;
        private DevComponents.Editors.IntegerInput sendd;
        private DevComponents.Editors.IntegerInput sendf;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.LabelX labelX50;
        /// <summary>
        /// The t group, again start and end dates with their d and f integer inputs and a rich text
        /// box.
        /// </summary>
        private System.Windows.Forms.RichTextBox tbeizhu;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.Editors.IntegerInput tstartd;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput tstart;
        private DevComponents.Editors.IntegerInput tstartf;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput tend;
        private DevComponents.Editors.IntegerInput tendd;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.Editors.IntegerInput tendf;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private System.Windows.Forms.RichTextBox fbeizhu;
        /// <summary>
        /// The x group repeats the same layout with the x prefix.
        /// </summary>
        private System.Windows.Forms.RichTextBox xbeizhu;
        private DevComponents.Editors.IntegerInput xstartd;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput xstart;
        private DevComponents.Editors.IntegerInput xstartf;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput xend;
        private DevComponents.Editors.IntegerInput xendd;
        private DevComponents.Editors.IntegerInput xendf;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        /// <summary>
        /// The v group; its rich text box, vbeizhu, is declared further down at the end of the r
        /// group's fields.
        /// </summary>
        private DevComponents.Editors.IntegerInput vstartd;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput vstart;
        private DevComponents.Editors.IntegerInput vstartf;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput vend;
        private DevComponents.Editors.IntegerInput vendd;
        private DevComponents.Editors.IntegerInput vendf;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        /// <summary>
        /// The r group's controls; its rstartd editor is declared separately below with wider
        /// access.
        /// </summary>
        private System.Windows.Forms.RichTextBox rbeizhu;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput rstart;
        private DevComponents.Editors.IntegerInput rstartf;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput rend;
        private DevComponents.Editors.IntegerInput rendd;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.Editors.IntegerInput rendf;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private System.Windows.Forms.RichTextBox vbeizhu;
        /// <summary>
        /// Unlike every other control here, this editor is protected internal, so derived forms and
        /// any code in the same assembly can read or change it directly.
        /// </summary>
        protected internal DevComponents.Editors.IntegerInput rstartd;
        /// <summary>
        /// Plain string field with no initializer; it is null until some code assigns it.
        /// </summary>
        private string pid;

        /// <summary>
        /// Standard dispose pattern: disposing is true on an explicit Dispose call and false when
        /// run from a finalizer, where managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed, because components may never have been created and managed
            // resources may only be released when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, even when components is null, so the base form can release its window
            // handle and child controls.
            base.Dispose(disposing);
        }
    }
}
