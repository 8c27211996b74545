namespace dranoVia {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;

    public partial class ruKu : GalnoRa.WinForm {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 查看ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private GroupPanel groupPanel1;
        private ButtonX buttonX4;
        private TextBoxX textBoxX1;
        private ButtonX buttonX9;
        private LabelX labelX31;
        private ComboBoxEx comboBoxEx1;
        private ComboItem comboItem6;
        private ComboItem comboItem7;
        private GroupPanel groupPanel5;
        private LabelX labelX30;
        private LabelX labelX29;
        private ButtonX buttonX17;
        private DoubleInput mcost;
        private ButtonX buttonX16;
        private ButtonX buttonX15;
        private LabelX labelX28;
        private LabelX labelX26;
        private DoubleInput jiage2;
        private LabelX labelX27;
        private LabelX labelX25;
        private DoubleInput jiage;
        private LabelX labelX24;
        private LabelX labelX20;
        private GroupPanel groupPanel4;
        private ButtonX buttonX13;
        private ButtonX buttonX14;
        private TextBoxX pass2;
        private LabelX labelX23;
        private ButtonX buttonX7;
        private ButtonX buttonX6;
        private ButtonX buttonX5;
        private TextBoxX shenheren;
        private LabelX labelX10;
        private TextBoxX zhibiaoren;
        private LabelX labelX12;
        private LabelX labelX11;
        private LabelX labelX8;
        private DoubleInput shijimianzhi;
        private LabelX labelX9;
        private LabelX labelX7;
        private DoubleInput leijimianzhi;
        private LabelX labelX6;
        private TextBoxX pingzhenghao;
        private LabelX labelX5;
        private TextBoxX yuanshidanhao;
        private LabelX labelX4;
        private TextBoxX danhao;
        private LabelX labelX3;
        private LabelX labelX2;
        private DateTimeInput ktime;
        private TextBoxX gname;
        private LabelX labelX1;
        private DataGridViewX dataGridViewX1;
        private BalloonTip balloonTip1;
        private TextBoxX jingbanren;
        private LabelX labelX13;
        private ComboBoxEx comboBoxEx2;
        private ButtonX buttonX3;
        private ButtonX buttonX2;
        private ButtonX buttonX1;
        private ButtonX buttonX8;
        private LabelX labelX14;
        private LabelX labelX15;
        private DoubleInput doubleInput1;
        private LabelX labelX16;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private ButtonX buttonX10;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private LabelX labelX17;
        private ComboBoxEx comboBoxEx3;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private LabelX labelX18;
        private DoubleInput doubleInput2;
        private DoubleInput doubleInput3;
        private LabelX labelX19;
        private string kid;
        private bool add2;
        private bool first;
        private bool addb;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
