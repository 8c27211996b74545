/*
 * A dialog that lists user rows loaded from one or two databases and lets the user tick several of
 * them, then builds a dash-separated string of the chosen users. On load, a background worker runs
 * the queries into a shared DataTable, and its completion handler binds that table to the grid and
 * colours the rows. Rows whose V_LIB is "0" are painted SkyBlue and act as group headers: ticking
 * one copies the tick to every row below it up to the next header. A search box and button step
 * through matching rows one at a time, remembering where the last match was.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia {

public class MulterUser : WinForm {

private System.ComponentModel.IContainer components;
private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
private System.ComponentModel.BackgroundWorker backgroundWorker1;
private DevComponents.DotNetBar.ButtonX buttonX1;
private DevComponents.DotNetBar.ButtonX buttonX2;
private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
private Label label4;
private DevComponents.DotNetBar.ButtonX buttonX16;

protected override void Dispose(bool disposing){
 if(disposing && components != null){
 components.Dispose();
 }
 base.Dispose(disposing);
}

private void InitializeComponent(){
 System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MulterUser));
 this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
 this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
 this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
 this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
 this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
 this.label4 = new System.Windows.Forms.Label();
 this.buttonX16 = new DevComponents.DotNetBar.ButtonX();
 ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
 this.SuspendLayout();
 // 
 // dataGridViewX1
 // 
 this.dataGridViewX1.AllowUserToAddRows = false;
 this.dataGridViewX1.AllowUserToDeleteRows = false;
 this.dataGridViewX1.AllowUserToOrderColumns = true;
 this.dataGridViewX1.AllowUserToResizeRows = false;
 this.dataGridViewX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
 this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
 this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
 dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
 dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
 dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
 dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
 dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
 dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
 dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
 this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
 this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
 this.dataGridViewX1.Location = new System.Drawing.Point(0, 26);
 this.dataGridViewX1.Name = "";
 this.dataGridViewX1.RowHeadersVisible = false;
 this.dataGridViewX1.RowTemplate.Height = 23;
 this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
 this.dataGridViewX1.Size = new System.Drawing.Size(234, 357);
 this.dataGridViewX1.TabIndex = 0;
 this.dataGridViewX1.UseCustomBackgroundColor = true;
 this.dataGridViewX1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellValueChanged);
 this.dataGridViewX1.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseUp);
 this.dataGridViewX1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewX1_CellMouseDown);
 // 
 // backgroundWorker1
 // 
 this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
 this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
 // 
 // buttonX1
 // 
 this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
 this.buttonX1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
 this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
 this.buttonX1.Location = new System.Drawing.Point(17, 389);
 this.buttonX1.Name = "";
 this.buttonX1.Size = new System.Drawing.Size(80, 28);
 this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
 this.buttonX1.TabIndex = 1;
 this.buttonX1.Text = "";
 this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
 // 
 // buttonX2
 // 
 this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
 this.buttonX2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
 this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
 this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
 this.buttonX2.Location = new System.Drawing.Point(139, 389);
 this.buttonX2.Name = "";
 this.buttonX2.Size = new System.Drawing.Size(80, 28);
 this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
 this.buttonX2.TabIndex = 2;
 this.buttonX2.Text = "";
 this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
 // 
 // textBoxX2
 // 
 this.textBoxX2.Border.Class = "";
 this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
 this.textBoxX2.Location = new System.Drawing.Point(83, 2);
 this.textBoxX2.Name = "";
 this.textBoxX2.Size = new System.Drawing.Size(84, 21);
 this.textBoxX2.TabIndex = 3;
 this.textBoxX2.TextChanged += new System.EventHandler(this.textBoxX2_TextChanged);
 // 
 // label4
 // 
 this.label4.AutoSize = true;
 this.label4.Location = new System.Drawing.Point(6, 7);
 this.label4.Name = "";
 this.label4.Size = new System.Drawing.Size(71, 12);
 this.label4.TabIndex = 18;
 this.label4.Text = "";
 // 
 // buttonX16
 // 
 this.buttonX16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
 this.buttonX16.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
 this.buttonX16.Cursor = System.Windows.Forms.Cursors.AppStarting;
 this.buttonX16.Location = new System.Drawing.Point(173, 2);
 this.buttonX16.Name = "";
 this.buttonX16.Size = new System.Drawing.Size(61, 21);
 this.buttonX16.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
 this.buttonX16.TabIndex = 229;
 this.buttonX16.Text = "";
 this.buttonX16.Click += new System.EventHandler(this.buttonX16_Click);
 // 
 // MulterUser
 // 
 this.AcceptButton = this.buttonX1;
 this.CancelButton = this.buttonX2;
 this.ClientSize = new System.Drawing.Size(237, 423);
 this.Controls.Add(this.buttonX16);
 this.Controls.Add(this.label4);
 this.Controls.Add(this.textBoxX2);
 this.Controls.Add(this.buttonX2);
 this.Controls.Add(this.buttonX1);
 this.Controls.Add(this.dataGridViewX1);
 this.DoubleBuffered = true;
 this.Icon = ((System.Drawing.Icon)(resources.GetObject("")));
 this.MaximizeBox = false;
 this.MinimumSize = new System.Drawing.Size(245, 450);
 this.Name = "";
 this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
 this.Text = "";
 this.Load += new System.EventHandler(this.ShoWT_Load);
 ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
 this.ResumeLayout(false);
 this.PerformLayout();
}

public MulterUser(){
 InitializeComponent();
}

private void ShoWT_Load(object sender, EventArgs e) {
 // RunWorkerAsync is called without an argument, so DoWork takes its null-argument branches.
 this.backgroundWorker1.RunWorkerAsync();
}

/// <summary>
/// Builds the columns after the data arrives, so the grid only shows the columns listed here, in
/// this order. It binds the table, replaces any columns with these seven, and only then colours the
/// rows, because install reads V_LIB cells and needs those columns to exist.
/// </summary>
private void db(){
DataGridViewTextBoxColumn security = new DataGridViewTextBoxColumn();
DataGridViewTextBoxColumn multer = new DataGridViewTextBoxColumn();
DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
DataGridViewTextBoxColumn dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
DataGridViewTextBoxColumn jymc = new DataGridViewTextBoxColumn();
DataGridViewCheckBoxColumn sel = new DataGridViewCheckBoxColumn();

	dataGridViewTextBoxColumn1.DataPropertyName = "L_LIB";
	dataGridViewTextBoxColumn1.Name = "L_LIB";
	dataGridViewTextBoxColumn1.Visible = false;
	jymc.DataPropertyName = "V_LIB";
	jymc.Name = "V_LIB";
	jymc.Visible = false;
	dataGridViewTextBoxColumn2.DataPropertyName = "V_USER";
	dataGridViewTextBoxColumn2.HeaderText = "员警";
	dataGridViewTextBoxColumn2.Name = "V_USER";
	security.DataPropertyName = "V_SECURITY";
	security.HeaderText = "警号";
	security.Name = "V_SECURITY";
	security.Visible = false;
	multer.DataPropertyName = "V_MULTER";
	multer.HeaderText = "员警编号";
	multer.Name = "V_MULTER";
	multer.Visible = false;
	dataGridViewTextBoxColumn3.DataPropertyName = "LOGIN_NAME";
	dataGridViewTextBoxColumn3.HeaderText = "登入账号";
	dataGridViewTextBoxColumn3.Name = "LOGIN_NAME";
	sel.HeaderText = "选择";
	sel.Name = "V_CHK_SEND";
	sel.Width = 40;
	dataGridViewTextBoxColumn2.Width = 70;
	dataGridViewTextBoxColumn3.Width = 100;
	dataGridViewX1.DataSource = this.table;
	// Clears any columns created when DataSource was set, so only the seven columns below remain.
	dataGridViewX1.Columns.Clear();
	dataGridViewX1.Columns.AddRange(new DataGridViewColumn[]{dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn2, multer, security, sel, dataGridViewTextBoxColumn1, jymc});
	this.install();
}

private DataTable table;
/// <summary>
/// Runs on the worker thread and only fills the table; db touches the grid later, from the
/// completed handler. When the second connection string is set, rows from the second database are
/// merged into the same table.
/// </summary>
private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
	if(String.IsNullOrEmpty(smDbZGS.connectionString)){
		if(e.Argument == null){
			this.table = smDb.Query("\t\t\t\tselect V_LIB,L_LIB from SEC_GREENWAY where L_LIB = 10\t\t\t\t").Tables[0];
		}else {
			this.table = smDb.Query("select * from (" + e.Argument.ToString() + ") where V_LIB=" + e.Argument.ToString()).Tables[0];
		}
	}else{
		if(e.Argument == null){
			this.table = smDb.Query("\t\t\t\tselect V_LIB,L_LIB from SEC_GREENWAY where L_LIB = 10\t\t\t\t").Tables[0];
		}else {
			this.table = smDb.Query("select * from (" + e.Argument.ToString() + ") where V_LIB=" + e.Argument.ToString()).Tables[0];
		}
		if(e.Argument == null){
			DataTable dt = smDbZGS.Query("").Tables[0];
			table.Merge(dt);
		}else {
			DataTable dt = smDbZGS.Query("select * from (" + e.Argument.ToString() + ") where V_LIB=" + e.Argument.ToString()).Tables[0];
			table.Merge(dt);
		}
	}

}

private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
	db();
}
/// <summary>
/// Colours each row except the last: header rows (V_LIB "0") are SkyBlue and the others alternate
/// by index. CellValueChanged later relies on SkyBlue to recognise header rows.
/// </summary>
public void install(){
	//遍历表格 
	for(int i=0; i<dataGridViewX1.Rows.Count-1; i++) 
	{ 
		//加背景色、 
		string ss ="";
		try{
		ss = dataGridViewX1.Rows[i].Cells["V_LIB"].Value.ToString();
		}catch{}
		if(ss == "0")
		{ 		 
			dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue; 
		} 
		else if(i%2 == 0) 
		{ 
			dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(233, 244, 251); 
		} 
		else 
		{ 
			dataGridViewX1.Rows[i].DefaultCellStyle.BackColor = Color.White; 
		} 
	} 

}

private void buttonX2_Click(object sender, System.EventArgs e){
 this.Close();
}

public string setUser;
/// <summary>
/// Appends each ticked, non-header user followed by "-". For example, ticking users A and B gives
/// "A-B-". Rows with an empty V_USER are skipped.
/// </summary>
private void buttonX1_Click(object sender, System.EventArgs e){
	for(int i=0; i<dataGridViewX1.Rows.Count; i++) 
	{ 
		string ss ="";
		try{
		ss = dataGridViewX1.Rows[i].Cells["V_USER"].Value.ToString();
		}catch{}
		if(ss.Length > 0){
			try{
		     	if(Convert.ToBoolean(dataGridViewX1.Rows[i].Cells["V_CHK_SEND"].Value)){
				string kk ="";
				try{
				kk = dataGridViewX1.Rows[i].Cells["V_LIB"].Value.ToString();
				}catch{}
				if(kk != "0"){
				setUser = setUser + ss + "-";
				}
			     }
		 	}catch{}
		}
	}
 this.Close();
}

int scol;
/// <summary>
/// When a header row changes, the loop starts at that row and skips it, writes its tick to the
/// following plain rows, and stops at the next SkyBlue row. For example, with headers at rows 0 and
/// 3, ticking row 0 sets rows 1 and 2. Those writes fire this handler again, but plain rows do
/// nothing.
/// </summary>
private void dataGridViewX1_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
	if(dataGridViewX1.Rows[e.RowIndex].DefaultCellStyle.BackColor == Color.SkyBlue){
		for(int i=e.RowIndex;i<dataGridViewX1.Rows.Count;i++) {
			if(dataGridViewX1.Rows[i].DefaultCellStyle.BackColor != Color.SkyBlue)
			{
			dataGridViewX1.Rows[i].Cells["V_CHK_SEND"].Value = dataGridViewX1.Rows[e.RowIndex].Cells["V_CHK_SEND"].Value; 
			}else if(i > e.RowIndex){
			break;
			}
		}
	}

	dataGridViewX1.Refresh();
}

/// <summary>
/// Moves the current cell to the next row and then back to the pressed row. It also tries to
/// restore the scroll position from scol. Any failure is ignored.
/// </summary>
private void dataGridViewX1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {
	try{
		this.dataGridViewX1.FirstDisplayedScrollingRowIndex = scol + 1; 
	}catch{}
		try{
	this.dataGridViewX1.CurrentCell = this.dataGridViewX1[dataGridViewX1.Columns.Count - 2, e.RowIndex+1];
	}catch{}
		try{
	this.dataGridViewX1.FirstDisplayedScrollingRowIndex = scol; 
	}catch{}
		try{
	this.dataGridViewX1.CurrentCell = this.dataGridViewX1[dataGridViewX1.Columns.Count - 2, e.RowIndex];
	}catch{}
		
}

private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
	scol = e.RowIndex;
}
/// <summary>
/// Holds the row index where the next search begins. Editing the search text resets it to 0.
/// </summary>
int dang = 0;
private void textBoxX2_TextChanged(object sender, EventArgs e) {
	dang = 0;
}

/// <summary>
/// Selects the first row at or after dang whose trimmed V_USER or V_MULTER contains the text, then
/// scrolls to it and sets dang just past it. For example, with matches at rows 2 and 5, clicks
/// select row 2, then row 5, then beep and start over. An empty search text matches the first row
/// searched.
/// </summary>
private void buttonX16_Click(object sender, EventArgs e) {
	//刷除上个
	for(int i=0; i<dang; i++) 
	{ 
		dataGridViewX1.Rows[i].Selected = false; 
	}
	for(int i=dang; i<dataGridViewX1.Rows.Count; i++) 
	{ 
		dataGridViewX1.Rows[i].Selected = false; 
		string kk = "";
		try{
		kk = dataGridViewX1.Rows[i].Cells["V_USER"].Value.ToString().TrimEnd();
		}catch{}
		string llbh = "";
		try{
		llbh = dataGridViewX1.Rows[i].Cells["V_MULTER"].Value.ToString().TrimEnd();
		}catch{}
		if(kk.IndexOf(textBoxX2.Text) != -1 || llbh.IndexOf(textBoxX2.Text) != -1){
			try{
					dataGridViewX1.Rows[dang].Selected=false;
					dataGridViewX1.Rows[i].Selected = true; 
					dataGridViewX1.FirstDisplayedScrollingRowIndex = i;
			}catch{}
			dang = i+1;
			break;
		}
		if(dataGridViewX1.Rows.Count -1 == i){
			dang = 0;
			System.Media.SystemSounds.Beep.Play(); 
			break;
		}
	}	
}
}

}
