/*
 * Declares the state of a partial Windows Forms class derived from GalnoRa.WinForm. That state is
 * a large set of DevComponents DotNetBar and standard WinForms control fields, several strings
 * prefixed "old" that start empty, a handful of flags, a DataTable and mouse-drag fields. Apart
 * from the string and flag initializers, no field is given a value here, so any member that reads
 * these fields depends on them being assigned first. Dispose releases the components container
 * only when called with disposing set to true, and then always passes the call on to the base
 * class.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using DevComponents.DotNetBar;

namespace dranoVia
{
    public partial class AddBooking : GalnoRa.WinForm
    {
        #region 定义变量
        /// <summary>
        /// These old-prefixed strings start as empty strings rather than null, so they can be
        /// compared with or appended to control text without a null check before any value is
        /// stored.
        /// </summary>
        private string oldysy = "";
        private string oldshejishi = "";
        private string oldselluser = "";
        private string oldzhangy = "";
        private string oldzhangm = "";
        /// <summary>
        /// Explicitly false, which is the same value a bool field would have by default.
        /// </summary>
        bool fir = false;

        /// <summary>
        /// Like the fields above, these three strings start as empty strings, not null.
        /// </summary>
        private string oldc="";
        private string oldping="";
        private string ren = "";
        /// <summary>
        /// Starts as null, so reading its Rows or Columns before it is assigned would throw a
        /// NullReferenceException.
        /// </summary>
        private DataTable bookDt;

        /// <summary>
        /// Defaults to false, so no drag is in progress when the form opens.
        /// </summary>
        bool isMouseDown;//是否按下
        /// <summary>
        /// Defaults to 0, which is also the index of the first row, so this value alone cannot tell
        /// "first row" apart from "nothing chosen yet".
        /// </summary>
        int iRows;//所选行索引
        /// <summary>
        /// Point is a struct, so this starts at (0, 0) and carries no offset until a value is
        /// stored.
        /// </summary>
        private System.Drawing.Point mouseOffset;
        #endregion
        /// <summary>
        /// 客户跟进
        /// </summary>
        bool genjin = false;

        /// <summary>
        /// From here on, the control fields are only declared; each one stays null until it is
        /// constructed and assigned, so code that touches a control must run after that assignment.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbBaseInfo;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx bfangshi;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX mobile;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX tbContact;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX tbName;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx tbCall;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx infoSource;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX blshi;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX bldanyuan;
        private DevComponents.DotNetBar.Controls.TextBoxX blzhuang;
        private DevComponents.DotNetBar.LabelX labelX10;
        /// <summary>
        /// Holds components whose lifetime follows the form; it may stay null, which Dispose checks
        /// before using it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX blqi;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx bhuxing;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX tbRePhone;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX zhangm;
        private DevComponents.DotNetBar.Controls.TextBoxX zhangy;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        /// <summary>
        /// A DoubleInput holds a numeric double value rather than free text, unlike the TextBoxX
        /// fields around it.
        /// </summary>
        private DevComponents.Editors.DoubleInput blArea;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.Controls.TextBoxX bloupan;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.Controls.TextBoxX pingr;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX ming;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX qq;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX26;
        /// <summary>
        /// Has no access modifier, so by C# rules it is private, like its neighbours.
        /// </summary>
        DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.ButtonX buttonX12;

        /// <summary>
        /// Starts false, the same as the bool default.
        /// </summary>
        bool bbb = false;
        private DevComponents.DotNetBar.Controls.TextBoxX ysy;
        private DevComponents.DotNetBar.Controls.TextBoxX bShejishi;
        private DevComponents.DotNetBar.Controls.TextBoxX bSellUser;

        /// <summary>
        /// A standard WinForms RichTextBox rather than a DotNetBar control, so it has the
        /// System.Windows.Forms.RichTextBox members and styling.
        /// </summary>
        private System.Windows.Forms.RichTextBox ping;
        private DevComponents.DotNetBar.ButtonX buttonX10;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.TextBoxX email;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.TextBoxX chuan;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.TextBoxX ceng;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dianti;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX buttonX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ayaoqiu;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.ComboBoxEx aleixing;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.Controls.ComboBoxEx aguanzhu;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.Controls.ComboBoxEx abeijing;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.Controls.TextBoxX zhijian;

        private DevComponents.DotNetBar.LabelX labelX75;
        private DevComponents.DotNetBar.Controls.TextBoxX jianligongchengshi;
        private DevComponents.DotNetBar.Controls.TextBoxX jianlidanwei;
        private DevComponents.DotNetBar.LabelX labelX78;
        private DevComponents.DotNetBar.Controls.TextBoxX ziliao;
        private DevComponents.DotNetBar.LabelX labelX77;
        private DevComponents.DotNetBar.Controls.TextBoxX cailiao;
        private DevComponents.DotNetBar.LabelX labelX76;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.LabelX labelX39;
        /// <summary>
        /// A standard WinForms ToolTip; it shows text only for controls that have been given a tip
        /// through SetToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.Controls.GroupPanel dingeGroup;
        private DevComponents.DotNetBar.Controls.ComboBoxEx yue;
        private DevComponents.DotNetBar.Controls.ComboBoxEx nian;
        /// <summary>
        /// When both radio buttons share a parent container and keep the default AutoCheck,
        /// WinForms keeps at most one of them checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ri;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX14;
        /// <summary>
        /// DateTimeInput controls hold a DateTime value, not a string.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput uHireDay;
        private DevComponents.DotNetBar.ButtonX buttonX15;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;

        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx3;
        private DevComponents.DotNetBar.LabelX labelX42;
        /// <summary>
        /// Like ping, this is a plain WinForms RichTextBox rather than a DotNetBar control.
        /// </summary>
        private System.Windows.Forms.RichTextBox beizhu;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.Controls.TextBoxX jsxm;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.Controls.TextBoxX jssj;
        private DevComponents.DotNetBar.ButtonX buttonX16;
        private DevComponents.DotNetBar.LabelX labelX79;
        private DevComponents.DotNetBar.LabelX labelX46;
        /// <summary>
        /// Public, so it can be set from outside the form; it is null until then.
        /// </summary>
        public string strclass;

        /// <summary>
        /// Both flags start false.
        /// </summary>
        private bool dx, fs;
        /// <summary>
        /// Has no initializer, so it starts as null, unlike the empty-string old-prefixed fields
        /// above.
        /// </summary>
        private string oldtext;

        /// <summary>
        /// 载入时的数据
        /// </summary>
        public string tempBaseInfo;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string cid;
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, not on the finalizer path;
            // managed objects such as the container are released only in that case.
            if (disposing)
            {
                // The container may never have been created, so it is disposed only when present.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both paths and after the local cleanup, so the base class always gets to
            // release its own resources.
            base.Dispose(disposing);
        }

        #endregion
    }//class
}//namespace
