/*
 * Opens the record or screen behind a desktop shortcut. buttonItem4_Click splits its oid argument
 * on '$' into fields. Field 0 picks the branch by record kind, and field 1 or field 2 picks
 * between two variants of that branch. Field 2 usually carries the record key, and later fields
 * carry extras such as a date or a type. Most branches store id in the shared
 * GalnoRa.UserInfo.msgid before opening a form, and many write a row to smoa_uselog with the user
 * name and the current time. Several branches first query the record's table by msgrid and stop
 * with a message if no row comes back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Windows.Forms;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using dranoVia;
using System.Runtime.Serialization.Formatters.Binary;
using DevComponents.DotNetBar;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms.DataVisualization.Charting;
namespace dranoVia
{
    public partial class smDeskTop : System.Windows.Forms.UserControl
    {
/// <summary> 
/// 放快捷方式方法
/// </summary>
private void buttonItem4_Click(string id,string oid)
{
// The id argument is the shortcut's own key and is written into UserInfo.msgid and into the log
// row. The oid argument carries the descriptor that decides which form opens and with what key.
string str=oid;
// Split keeps empty fields, so "a$$k" yields three elements with an empty middle one. Indexing
// past the count, for example array[3] on a three-field string, throws IndexOutOfRangeException,
// and only the branches wrapped in try blocks absorb it.
string[] array=str.Split('$');

// Each branch in this chain tests field 0 against a literal, and the first test that matches wins.
// The order of the branches therefore decides which form opens when two tests agree.
if(array[0]==""){
// Here field 2, not field 1, chooses the variant. Both paths open AddRiSheji on field 3, and only
// this one writes a log row.
if(array[2]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// The log row is built by string concatenation, with each text value's single quotes doubled so an
// apostrophe in a user name or id stays inside its SQL literal. The time uses the 24-hour pattern
// HH:mm:ss, so 2:05 pm is written as 14:05:00.
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
GalnoRa.UserInfo.msgid = id.ToString();AddRiSheji frm=new AddRiSheji(array[3]);frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();AddRiSheji frm=new AddRiSheji(array[3]);frm.ShowDialog();
}
}else if(array[0]=="")//业务机会
{
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// ShowCompanySun takes no record key, so this shortcut opens the same screen whatever fields
// follow the kind.
ShowCompanySun frm=new ShowCompanySun();
             frm.ShowDialog();
             GalnoRa.UserInfo.msgid = id.ToString();
}
else if(array[0]=="")//供应商
{
// The existence check loads the matching rows only to count them. An empty result means the record
// behind the shortcut is gone, and the method returns before touching msgid or the log.
DataTable dt=GalnoRa.smDb.Query("select * from smoa_gysrd where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
// Field 1 selects the variant. The first variant opens the form without a log row, and the other
// logs first. Both pass field 2 as the record key.
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
gysdui frm=new gysdui(array[2]);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
gysdui frm=new gysdui(array[2]);
frm.ShowDialog();
}
}else if(array[0]=="")//期初
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// The first variant passes null and false to addQichu, so no record key reaches the form. The
// other passes field 1 itself with true, so here field 1 is both the selector and the key.
addQichu frm=new addQichu(null,false);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
addQichu frm=new addQichu(array[1].ToString(),true);
frm.ShowDialog();
GalnoRa.UserInfo.msgid = id.ToString();
// This branch writes its log row after the dialog closes, whereas most branches log before
// opening. ShowDialog blocks, so the row is written only once the user has closed the form.
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
}
}else if(array[0]=="")//项目派工
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// Apart from logging, the only difference between the two variants is the bool given to addPaiG:
// false in the unlogged one and true in the logged one.
addPaiG frm=new addPaiG(array[2],false);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
addPaiG frm=new addPaiG(array[2],true);
frm.ShowDialog();
}
}else if(array[0]=="")//客户
{
// This is the same deleted-record guard, run against smoa_crm before either variant of addWLKH
// opens.
DataTable dt=GalnoRa.smDb.Query("select * from smoa_crm where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// The bool is the other way round from the 项目派工 branch: here the logged variant passes true and
// the unlogged one passes false.
addWLKH frm=new addWLKH(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
addWLKH frm=new addWLKH(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//人员
{
// The guard runs against smoa_rydaninfo. Only the first variant logs, and it is also the one that
// passes true to addWLYG.
DataTable dt = GalnoRa.smDb.Query("select * from smoa_rydaninfo where msgrid='" + array[2].Replace("'","''") + "'").Tables[0];
if (dt.Rows.Count == 0)
{
MessageBox.Show("记录已被删除！");
return;
}
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
addWLYG frm=new addWLYG(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
addWLYG frm=new addWLYG(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//进度
{
GalnoRa.UserInfo.msgid = id.ToString();
// AddJinDu receives field 1 as its key rather than field 2, and this branch writes no log row.
AddJinDu frm=new AddJinDu(array[1],true);
GalnoRa.UserInfo.msgid = id;
frm.ShowDialog();}         
else if (array[0] == "")//费用
{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// This branch always passes false to Add22. The later 供应商 branch opens the same form with true or
// false depending on field 1.
Add22 frm=new Add22(array[2],false);
frm.ShowDialog();
}
else if (array[0] == "") //固定资产
{
if (array[1] == "")
{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// The logged variant passes false to addGuding, and the unlogged variant passes true.
addGuding frm=new addGuding(array[2],false);
frm.ShowDialog();
}else{GalnoRa.UserInfo.msgid = id.ToString();
addGuding frm=new addGuding(array[2],true);
frm.ShowDialog();}
}
else if (array[0] == "") //概算
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// The form is constructed before the project context is swapped. Anything GaiSuanDe2 reads from
// UserInfo in its constructor sees the old values; only what it reads after being shown sees the
// new ones.
GaiSuanDe2 frm = new GaiSuanDe2(true);
// The three project values are saved here and put back after the dialog closes, so the rest of the
// desktop keeps the project it had before the shortcut was used.
string szw=GalnoRa.UserInfo.projid3;
string szw2=GalnoRa.UserInfo.ProjName2;
int szw3=GalnoRa.UserInfo.projLevel2;
GalnoRa.UserInfo.projid3 = array[2];
// The result is applied only when GetSingle returns a non-null object. Otherwise projLevel2 keeps
// the value saved just above.
object s = GalnoRa.smDb.GetSingle("select MAX(projLevel) from  smoa_xmfl where projid='" + GalnoRa.UserInfo.projid3.Replace("'","''") + "'");
if (s != null) GalnoRa.UserInfo.projLevel2 = Convert.ToInt32(s);
// If the name lookup throws, for example on ToString of a null result, the empty catch leaves
// ProjName2 unchanged and the dialog still opens.
try
{
GalnoRa.UserInfo.ProjName2 = GalnoRa.smDb.GetSingle("select projName from smoa_xmfl where projid='" + GalnoRa.UserInfo.projid4.Replace("'","''") + "'").ToString();
}
catch
{
}
frm.ShowDialog();
// Restoring here works because ShowDialog blocks until the user closes GaiSuanDe2, so the swapped
// values are in place for the dialog's whole lifetime.
GalnoRa.UserInfo.projid3 = szw;
GalnoRa.UserInfo.ProjName2 = szw2;
GalnoRa.UserInfo.projLevel2 = szw3;
}else{
GalnoRa.UserInfo.msgid = id.ToString();
// The logged variant of this branch records the open but shows no form.
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
}
}
else if (array[0] == "") //考勤
{
if (array[1] == "")
{
GalnoRa.UserInfo.msgid = id.ToString();
// Field 3 is parsed with Convert.ToDateTime under the current culture. A missing or unparsable
// field throws here, outside any try, and field 2 goes to the window as the second argument.
kqshuochu ksc = new kqshuochu(Convert.ToDateTime(array[3]), array[2]);
// Show returns at once, so the window stays open beside the desktop while this method finishes.
// TopMost keeps it above other windows.
ksc.TopMost = true;
ksc.Show();
}
}
else if (array[0] == "")//售后
{
// This guard against smoa_sh stops both Addsh variants from opening for a deleted record.
DataTable dt=GalnoRa.smDb.Query("select * from smoa_sh where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
if (array[1] == "")
{
GalnoRa.UserInfo.msgid = id.ToString();
// The two variants differ in which Addsh constructor they call: the one-argument form here, and
// the two-argument form with a literal second value below.
Addsh addsh2 = new Addsh(array[2]);
// leixing2 comes from an optional fourth field. When the descriptor has only three fields, the
// IndexOutOfRangeException is caught and the form opens without it.
try
{
addsh2.leixing2 = array[3];
}
catch
{
}
// The form is shown modeless and topmost, like the 考勤 window, so the method returns while it is
// still open.
addsh2.TopMost = true;
addsh2.Show();
}
else
{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
Addsh addsh2 = new Addsh(array[2],"");
try
{
addsh2.leixing2 = array[3];
}
catch
{
}
addsh2.TopMost = true;
addsh2.Show();
}
}
else if (array[0] == "")//固定增加
{
// This is the deleted-record guard against smoa_zb_yy before addGudingzj opens.
DataTable dt=GalnoRa.smDb.Query("select * from smoa_zb_yy where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
// The logged variant passes true to addGudingzj, and the unlogged one passes false.
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
addGudingzj frm=new addGudingzj(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
addGudingzj frm=new addGudingzj(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//圈子
{
// This branch has no existence check, so AddZhangye_YY receives field 2 whether or not the record
// still exists.
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
AddZhangye_YY frm=new AddZhangye_YY(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
AddZhangye_YY frm=new AddZhangye_YY(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//单据
{
if(array[2]==""){
// Each tableN value is read in its own try, so one failing read leaves that UserInfo field at its
// earlier value without stopping the rest. For example, if tablename5 fails, tab1 to tab4 and tab6
// to tab10 are still refreshed.
try
{
// The query has no WHERE clause, so the value taken is the single value GetSingle returns from
// smoa_LocalCode. TrimEnd strips trailing blanks such as the padding of fixed-width char columns.
GalnoRa.UserInfo.tab1=GalnoRa.smDb.GetSingle("select  tablename from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab2=GalnoRa.smDb.GetSingle("select  tablename2 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab3=GalnoRa.smDb.GetSingle("select  tablename3 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab4=GalnoRa.smDb.GetSingle("select  tablename4 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab5=GalnoRa.smDb.GetSingle("select  tablename5 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab6=GalnoRa.smDb.GetSingle("select  tablename6 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab7=GalnoRa.smDb.GetSingle("select  tablename7 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab8=GalnoRa.smDb.GetSingle("select  tablename8 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab9=GalnoRa.smDb.GetSingle("select  tablename9 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab10=GalnoRa.smDb.GetSingle("select  tablename10 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
GalnoRa.UserInfo.msgid = id.ToString();
// Logging happens only after all ten reads, so a slow or failing read delays the log row but never
// prevents it.
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// ShowDui opens after tab1 to tab10 are loaded, so those UserInfo fields are current when the form
// starts. It takes field 3 as its argument.
ShowDui frm=new ShowDui(array[3]);
frm.ShowDialog();
}else{
// The second variant repeats the same ten reads and differs only in writing no log row.
try
{
GalnoRa.UserInfo.tab1=GalnoRa.smDb.GetSingle("select  tablename from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab2=GalnoRa.smDb.GetSingle("select  tablename2 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab3=GalnoRa.smDb.GetSingle("select  tablename3 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab4=GalnoRa.smDb.GetSingle("select  tablename4 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab5=GalnoRa.smDb.GetSingle("select  tablename5 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab6=GalnoRa.smDb.GetSingle("select  tablename6 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab7=GalnoRa.smDb.GetSingle("select  tablename7 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab8=GalnoRa.smDb.GetSingle("select  tablename8 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab9=GalnoRa.smDb.GetSingle("select  tablename9 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
try
{
GalnoRa.UserInfo.tab10=GalnoRa.smDb.GetSingle("select  tablename10 from smoa_LocalCode").ToString().TrimEnd();
}
catch
{
}
GalnoRa.UserInfo.msgid = id.ToString();
ShowDui frm=new ShowDui(array[3]);
frm.ShowDialog();
}
}
else if (array[0] == "")//供应商
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// Add22 is opened with true in the logged variant and false in the unlogged one, the reverse of
// nothing else in the earlier 费用 branch, which always passes false.
Add22 frm=new Add22(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
Add22 frm=new Add22(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//供应商
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// The gys form gets the same key-plus-bool pair, with true in the logged variant.
gys frm=new gys(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
gys frm=new gys(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//计划
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// addjj follows the same pattern: the logged variant passes true and the other passes false.
addjj frm=new addjj(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
addjj frm=new addjj(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//购买
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// AddGb takes fields 2 and 3, so this descriptor needs at least four fields. With fewer, the
// constructor call throws before the form exists, outside any try.
AddGb frm=new AddGb(array[2],array[3],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
AddGb frm=new AddGb(array[2],array[3],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//借用
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// AddJie follows the key-plus-bool pattern, with true only in the logged variant.
AddJie frm=new AddJie(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
AddJie frm=new AddJie(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//物料
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// This opens the same addWLKH form as the 客户 branch but without that branch's existence check
// against smoa_crm.
addWLKH frm=new addWLKH(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
addWLKH frm=new addWLKH(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//备忘录 
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// AddShui follows the same pattern: true when logged, false otherwise.
AddShui frm=new AddShui(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
AddShui frm=new AddShui(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//业务员邮箱
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// addYx follows the key-plus-bool pattern with field 2 as the key.
addYx frm=new addYx(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
addYx frm=new addYx(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//工作日志
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// AddGz follows the key-plus-bool pattern with field 2 as the key.
AddGz frm=new AddGz(array[2],true);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
AddGz frm=new AddGz(array[2],false);
frm.ShowDialog();
}
}
else if (array[0] == "")//单据
{
// Field 2 selects the variant here as well.
if(array[2]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// This 单据 branch passes field 1 to ShowDui as a second argument and does not load the tab values
// that the earlier 单据 branch loads.
ShowDui frm=new ShowDui(array[3],array[1]);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
ShowDui frm=new ShowDui(array[3],array[1]);
frm.ShowDialog();
}
}
else if (array[0] == "")//模板管理
{
// Field 2 is both the selector and the key given to AddMoban.
if(array[2]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
AddMoban frm=new AddMoban(array[2]);

frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
AddMoban frm=new AddMoban(array[2]);

frm.ShowDialog();
}
}
else if (array[0] == "")//图库
{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// The tuku, xiaoguo and showKuCyj branches pass no record data; they log and open a fixed screen.
tuku frm=new tuku();

frm.ShowDialog();
}
else if (array[0] == "")//活动效果
{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
xiaoguo frm=new xiaoguo();

frm.ShowDialog();
}
else if (array[0] == "")//进度
{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// ShowjinDu2 receives field 2, and this branch logs on every open with no variant test.
ShowjinDu2 frm=new ShowjinDu2(array[2]);

frm.ShowDialog();
}
else if (array[0] == "")//库存管理
{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");    
showKuCyj frm=new showKuCyj();              
 frm.ShowDialog();
}
else if (array[0] == "")//成员
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// Field 2 is converted to Int32 in both variants. A non-numeric or empty key throws
// FormatException here, and nothing catches it.
addUser frm = new addUser(Convert.ToInt32(array[2]),false);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
addUser frm=new addUser(Convert.ToInt32(array[2]),true);
frm.ShowDialog();
}
}
else if (array[0] == "")//费用管理
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// Both variants open JinDuk on field 2; only the second writes a log row.
JinDuk frm=new JinDuk(array[2]);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
JinDuk frm=new JinDuk(array[2]);
frm.ShowDialog();
}
}
else if (array[0] == "")//提醒
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
Showyxtg frm=new Showyxtg();
// tixing is set before ShowDialog, so the form already has it from its first display.
frm.tixing = true;
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
GalnoRa.UserInfo.msgid = id.ToString();
Showyxtg frm=new Showyxtg();
frm.tixing = true;
frm.ShowDialog();
}
}
else if (array[0] == "")//供应商
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// Showkhhz takes no key, so both variants show the same screen and differ only in logging.
Showkhhz frm=new Showkhhz();
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
Showkhhz frm=new Showkhhz();
frm.ShowDialog();
}
}
else if (array[0] == "")//订单
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// The jihuadanhao lookup chooses the bool for ruKu. In the logged variant, null gives false and
// any value gives true. In this unlogged variant both outcomes pass false.
object o = GalnoRa.smDb.GetSingle("select jihuadanhao from smoa_jihua where msgrid='"+array[2].Replace("'","''")+"'");
if (o == null)
{
ruKu frm = new ruKu(array[2],false);
frm.ShowDialog();
}
else
{
ruKu frm = new ruKu(array[2],false);
frm.ShowDialog();
}
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
object o = GalnoRa.smDb.GetSingle("select jihuadanhao from smoa_jihua where msgrid='"+array[2].Replace("'","''")+"'");
if (o == null)
{
ruKu frm = new ruKu(array[2],false);
frm.ShowDialog();
}
else
{
ruKu frm = new ruKu(array[2],true);
frm.ShowDialog();
}
}
}
else if (array[0] == "")//订单
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// chuKu receives false in the unlogged variant and true in the logged one.
chuKu frm=new chuKu(array[2],false);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
chuKu frm=new chuKu(array[2],true);
frm.ShowDialog();
}
}
else if (array[0] == "")//长期计划
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// AddZhangye_Qi receives false in the unlogged variant and true in the logged one.
AddZhangye_Qi frm=new AddZhangye_Qi(array[2],false);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
AddZhangye_Qi frm=new AddZhangye_Qi(array[2],true);
frm.ShowDialog();
}
}
else if (array[0] == "")//外勤
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// AddBooking gets false, 0, field 2 and a literal last argument. Only one variant exists, so a
// descriptor with any other field 1 opens nothing in this branch.
AddBooking frm=new AddBooking(false,0,array[2],"");
frm.ShowDialog();
}
}
else if (array[0] == "")//笔记
{
// This branch sets no msgid and writes no log row. It only runs the deleted-record guard against
// smoa_bjbiao and opens AddBiji.
DataTable dt=GalnoRa.smDb.Query("select * from smoa_bjbiao where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
AddBiji frm=new AddBiji(array[2],true);
frm.ShowDialog();
}
else if (array[0] == "")//通讯
{
DataTable dt=GalnoRa.smDb.Query("select * from smoa_txbiao where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// The type passed to AddTs is read from the same smoa_txbiao row the guard has just found, so the
// lookup runs only for a record that existed a moment earlier.
AddTs frm=new AddTs(GalnoRa.smDb.GetSingle("select leixing from smoa_txbiao where msgrid='"+array[2].Replace("'","''")+"'").ToString().TrimEnd(),array[2]);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
AddTs frm=new AddTs(GalnoRa.smDb.GetSingle("select leixing from smoa_txbiao where msgrid='"+array[2].Replace("'","''")+"'").ToString().TrimEnd(),array[2]);
frm.ShowDialog();
}
}
else if (array[0] == "")//私告 
{
DataTable dt=GalnoRa.smDb.Query("select * from smoa_sg where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// The type passed to addSG comes from the smoa_sg row the guard above has just confirmed.
addSG frm=new addSG(GalnoRa.smDb.GetSingle("select leixing from smoa_sg where msgrid='"+array[2].Replace("'","''")+"'").ToString().TrimEnd(),array[2]);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
addSG frm=new addSG(GalnoRa.smDb.GetSingle("select leixing from smoa_sg where msgrid='"+array[2].Replace("'","''")+"'").ToString().TrimEnd(),array[2]);
frm.ShowDialog();
}
}
else if (array[0] == "")//规章
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// Like the 外勤 branch, this one has a single logged variant. Addgzhuang receives false, 0, field 2
// and a literal.
Addgzhuang frm=new Addgzhuang(false,0,array[2],"");
frm.ShowDialog();
}
}
else if (array[0] == "")//告知
{
DataTable dt=GalnoRa.smDb.Query("select * from smoa_contract where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// The first argument is the gid column of the confirmed smoa_contract row. tongzhi is set to true
// before the dialog opens, in both variants.
addshouhou frm=new addshouhou(GalnoRa.smDb.GetSingle("select gid from smoa_contract where msgrid='"+array[2].Replace("'","''")+"'").ToString().TrimEnd(),array[2]);
frm.tongzhi=true;
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
addshouhou frm=new addshouhou(GalnoRa.smDb.GetSingle("select gid from smoa_contract where msgrid='"+array[2].Replace("'","''")+"'").ToString().TrimEnd(),array[2]);
frm.tongzhi=true;
frm.ShowDialog();
}
}
else if (array[0] == "")//市场分析
{
DataTable dt=GalnoRa.smDb.Query("select * from smoa_jhfx where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// AddFx takes only the key; the variants differ in whether a log row is written.
AddFx frm=new AddFx(array[2]);
frm.ShowDialog();
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
GalnoRa.UserInfo.msgid = id.ToString();
AddFx frm=new AddFx(array[2]);
frm.ShowDialog();
}
}
else if (array[0] == "")//售后工单
{
DataTable dt=GalnoRa.smDb.Query("select * from smoa_sh where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
if (array[1] == "")
{
GalnoRa.UserInfo.msgid = id.ToString();
// This mirrors the 售后 branch: same smoa_sh guard, optional fourth field caught when absent, and a
// modeless topmost form.
Addsh addsh = new Addsh(array[2]);
try
{
addsh.leixing2 = array[3];
}
catch
{
}
addsh.TopMost = true;
addsh.Show();
}
else
{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
Addsh addsh = new Addsh(array[2],"");
try
{
addsh.leixing2 = array[3];
}
catch
{
}
addsh.TopMost = true;
addsh.Show();
}
}
else if (array[0] == "")//工单流转
{
DataTable dt=GalnoRa.smDb.Query("select * from smoa_gd2 where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// The try covers both construction and ShowDialog. A missing field 3, or any exception raised
// while the dialog runs, is swallowed and the method returns quietly.
try
{
addLianxi frm=new addLianxi(array[2],false,array[3]);
frm.ShowDialog();
}
catch
{
}     
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
try
{
addLianxi frm=new addLianxi(array[2],true,array[3]);
frm.ShowDialog();
}
catch
{
}
}
}
else if (array[0] == "")//项目情况
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
try
{
// ShowRi2 takes fields 2, 3 and 4, so the descriptor needs five fields. With fewer, the catch
// swallows the error and nothing opens.
ShowRi2 frm=new ShowRi2(array[2],array[3],array[4],true);
frm.ShowDialog();
}
catch
{
}
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.UserInfo.msgid = id.ToString();
// The log row is written before the try, so the open is recorded even when ShowRi2 then fails
// inside the catch.
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
try
{
ShowRi2 frm=new ShowRi2(array[2],array[3],array[4],false);
frm.ShowDialog();
}
catch
{
}
}
}
else if (array[0] == "")//费用
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
try
{
// addyhk2 receives false in the unlogged variant and true in the logged one; errors from the form
// are swallowed.
addyhk2 frm=new addyhk2(array[2],false);
frm.ShowDialog();
}
catch
{
}     
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
try
{
addyhk2 frm=new addyhk2(array[2],true);
frm.ShowDialog();
}
catch
{
}
}
}
else if (array[0] == "")//单纯预算
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
// Field 2 is itself split on '|' and its parts reordered: "a|b|c" calls mubiaoADD("c", "a", "b").
// A field with fewer than three parts throws inside the try, so nothing opens and no message is
// shown.
string[] szstring=array[2].Split('|');
try
{
mubiaoADD frm=new mubiaoADD(szstring[2],szstring[0],szstring[1]);
frm.ShowDialog();
}
catch
{
}
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
// In this variant the log row is already written before the split, so the open is recorded even if
// the field is malformed.
string[] szstring=array[2].Split('|');
try
{
mubiaoADD frm=new mubiaoADD(szstring[2],szstring[0],szstring[1]);
frm.ShowDialog();
}
catch
{
}
}
}
else if (array[0] == "")//付款
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
try
{
// This opens the same addyhk2 form as the 费用 branch above, with the same bool pattern.
addyhk2 frm=new addyhk2(array[2],false);
frm.ShowDialog();
}
catch
{
}     
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
try
{
addyhk2 frm=new addyhk2(array[2],true);
frm.ShowDialog();
}
catch
{
}
}
}
else if (array[0] == "")//长期计划
{
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
try
{
// lcxmSP receives false in the unlogged variant and true in the logged one, with exceptions
// swallowed.
lcxmSP frm=new lcxmSP(array[2],false);
frm.ShowDialog();
}
catch
{
}     
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
try
{
lcxmSP frm=new lcxmSP(array[2],true);
frm.ShowDialog();
}
catch
{
}
}
}
else if (array[0] == "")//反馈
{
// This is the deleted-record guard against smoa_fankuijilu before addLianxi2 opens.
DataTable dt=GalnoRa.smDb.Query("select * from smoa_fankuijilu where msgrid='"+array[2].Replace("'","''")+"'").Tables[0];
if(dt.Rows.Count==0)
{
MessageBox.Show("记录已被删除！");
return;
}
if(array[1]==""){
GalnoRa.UserInfo.msgid = id.ToString();
try
{
// As in the 工单流转 branch, field 3 is read inside the try, so a three-field descriptor quietly opens
// nothing.
addLianxi2 frm=new addLianxi2(array[2],false,array[3]);
frm.ShowDialog();
}
catch
{
}     
}else{
GalnoRa.UserInfo.msgid = id.ToString();
GalnoRa.smDb.ExecuteSql("insert into smoa_uselog(msgrid,msgid,usname,funname,funtime,funlx)values('"+GalnoRa.UserInfo.UserName.TrimEnd().Replace("'","''")+"','"+System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"','"+id.ToString().Replace("'","''")+"','工作台操作')");
try
{
addLianxi2 frm=new addLianxi2(array[2],true,array[3]);
frm.ShowDialog();
}
catch
{
}
}
}
}
}
}
