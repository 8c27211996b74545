/*
 * Saves the record edited on this form when the button is clicked, in one of three modes picked
 * from modi and genjin: insert (modi -1), transactional follow-up update (modi 2 with genjin) or
 * plain edit (modi 1 without genjin). Before an insert, each filled contact field is queried
 * against smDb, and the user may open the matching record instead. After a save, the code may send
 * a rename request over HTTP, store ping text and send messages through
 * GalnoRa.UserInfo.SendOneMsg. Last, it writes a linked record to smDb2 under an exception filter,
 * then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Net;
using System.Data.SqlClient;

using Excel = Microsoft.Office.Interop.Excel;


namespace dranoVia
{
    public partial class Addgzhuang : GalnoRa.WinForm
    {
        /// <summary>
        /// Runs the whole save in one pass; base.Close() calls inside it do not end the method, so
        /// the steps after each Close still run.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
{
	string fullName = null;
	// The full name is tbName followed by bhuxing, with no separator; for example "Li" and "3B"
	// give "Li3B". It is compared with OldName later to decide whether a rename request is sent.
	fullName = tbName.Text + bhuxing.Text;
	bool nameEmpty = tbName.Text.Trim().Length == 0;
	if (nameEmpty)
	{
		MessageBox.Show(ba.mn("诰躕占偑䭎儏翱"));
	}
	else
	{
		// A modi of -1 takes the insert path; any value other than -1, 1 or 2, or a modi/genjin
		// pair that matches no branch, saves nothing here, but the smDb2 block below still runs.
		bool isNew = this.modi == -1;
		if (isNew)
		{
			// Holds the result table of the last lookup that matched, so its first row is the one
			// offered to the user.
			DataTable existing = null;
			string sellUser = this.bSellUser.Text;
			bool noSellUser = this.bSellUser.Text.Length == 0;
			if (noSellUser)
			{
				// When bSellUser is empty the current user's name is used; TrimEnd with an empty
				// char array trims trailing white space.
				sellUser = GalnoRa.UserInfo.UserName.TrimEnd(new char[0]);
			}
			// If this lookup by CompanyId returns null, the ba.mn("0") value takes its place, so
			// the insert below always has a value for this column.
			object companyValue = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn("&"));
			bool companyValueMissing = companyValue == null;
			if (companyValueMissing)
			{
				companyValue = ba.mn("0");
			}
			// Each non-empty field below is checked in the order tbContact, mobile, chuan, qq,
			// tbCall, tbRePhone; a later match overwrites existing, so the last matching field
			// wins.
			bool duplicateFound = false;
			bool hasContact = !string.IsNullOrEmpty(this.tbContact.Text);
			if (hasContact)
			{
				DataTable byContact = GalnoRa.smDb.Query(ba.mn("") + this.tbContact.Text + ba.mn("&")).Tables[0];
				bool contactFound = byContact.Rows.Count > 0;
				if (contactFound)
				{
					existing = byContact;
					duplicateFound = true;
				}
			}
			bool hasMobile = !string.IsNullOrEmpty(this.mobile.Text);
			if (hasMobile)
			{
				DataTable byMobile = GalnoRa.smDb.Query(ba.mn("") + this.mobile.Text + ba.mn("&")).Tables[0];
				bool mobileFound = byMobile.Rows.Count > 0;
				if (mobileFound)
				{
					existing = byMobile;
					duplicateFound = true;
				}
			}
			bool hasChuan = !string.IsNullOrEmpty(this.chuan.Text);
			if (hasChuan)
			{
				DataTable byChuan = GalnoRa.smDb.Query(ba.mn("") + this.chuan.Text + ba.mn("&")).Tables[0];
				bool chuanFound = byChuan.Rows.Count > 0;
				if (chuanFound)
				{
					existing = byChuan;
					duplicateFound = true;
				}
			}
			bool hasQq = !string.IsNullOrEmpty(this.qq.Text);
			if (hasQq)
			{
				DataTable byQq = GalnoRa.smDb.Query(ba.mn("") + this.qq.Text + ba.mn("&")).Tables[0];
				bool qqFound = byQq.Rows.Count > 0;
				if (qqFound)
				{
					existing = byQq;
					duplicateFound = true;
				}
			}
			bool hasCall = !string.IsNullOrEmpty(this.tbCall.Text);
			if (hasCall)
			{
				DataTable byCall = GalnoRa.smDb.Query(ba.mn("") + this.tbCall.Text + ba.mn("&")).Tables[0];
				bool callFound = byCall.Rows.Count > 0;
				if (callFound)
				{
					existing = byCall;
					duplicateFound = true;
				}
			}
			bool hasRePhone = !string.IsNullOrEmpty(this.tbRePhone.Text);
			if (hasRePhone)
			{
				DataTable byRePhone = GalnoRa.smDb.Query(ba.mn("") + this.tbRePhone.Text + ba.mn("&")).Tables[0];
				bool rePhoneFound = byRePhone.Rows.Count > 0;
				if (rePhoneFound)
				{
					existing = byRePhone;
					duplicateFound = true;
				}
			}
			bool showExisting = duplicateFound;
			if (showExisting)
			{
				// Answering No keeps going with the insert even though a match exists.
				bool openExisting = MessageBox.Show(ba.mn(""), ba.mn("插砻"), MessageBoxButtons.YesNo) == DialogResult.Yes;
				if (openExisting)
				{
					// Opens a new instance of this form for the first matching row and returns at
					// once, so no insert, rename, smDb2 sync or final Close happens in this case.
					Addgzhuang existingForm = new Addgzhuang(false, 0, existing.Rows[0][ba.mn("aūɥ")].ToString().TrimEnd(new char[0]), GalnoRa.smDb.GetSingle(ba.mn("") + existing.Rows[0][ba.mn("")].ToString() + ba.mn("&")).ToString());
					existingForm.ShowDialog();
					return;
				}
			}
			// The field texts, companyValue, sellUser, the current user, the time, fullName and
			// CompanyId are joined between ba.mn pieces into one statement, in a fixed order that
			// must match the column list inside those pieces.
			string insertSql = ba.mn("") + ba.mn("") + this.ayaoqiu.Text + ba.mn("$ĮȦ") + this.aguanzhu.Text + ba.mn("$ĮȦ") + this.abeijing.Text + ba.mn("$ĮȦ") + companyValue.ToString() + ba.mn("$ĮȦ") + this.ceng.Text + ba.mn("$ĮȦ") + this.dianti.Text + ba.mn("$ĮȦ") + this.chuan.Text + ba.mn("$ĮȦ") + this.email.Text + ba.mn("$ĮȦ") + this.zhijian.Text + ba.mn("$ĮȦ") + this.cailiao.Text + ba.mn("$ĮȦ") + this.ziliao.Text + ba.mn("$ĮȦ") + this.jianlidanwei.Text + ba.mn("$ĮȦ") + this.jianligongchengshi.Text + ba.mn("$ĮȦ") + this.textBoxX1.Text + ba.mn("$ĮȦ") + this.textBoxX2.Text + ba.mn("") + this.bid + ba.mn("$ĮȦ") + this.tbRePhone.Text + ba.mn("$ĮȦ") + this.tbName.Text + ba.mn("$ĮȦ") + this.tbCall.Text + ba.mn("$ĮȦ") + this.infoSource.Text + ba.mn("$ĮȦ") + this.bloupan.Text + ba.mn("$ĮȦ") + this.blqi.Text + ba.mn("$ĮȦ") + this.blzhuang.Text + ba.mn("$ĮȦ") + this.blArea.Value.ToString() + ba.mn("$ĮȦ") + this.mobile.Text + ba.mn("$ĮȦ") + this.tbContact.Text + ba.mn("$ĮȦ") + this.bhuxing.Text + ba.mn("$ĮȦ") + this.tbBaseInfo.Text + ba.mn("$ĮȦ") + this.bfangshi.Text + ba.mn("!ĩȣ̤ЮԦ") + this.comboBoxEx1.Text + ba.mn("$ĮȦ") + sellUser + ba.mn("$ĮȦ") + this.bShejishi.Text + ba.mn("$ĮȦ") + GalnoRa.UserInfo.UserName.Trim() + ba.mn("$ĮȦ") + DateTime.Now.ToString(ba.mn("")) + ba.mn("$ĮȦ") + fullName + ba.mn("$ĮȦ") + this.bphone.Text + ba.mn("$ĮȦ") + GalnoRa.UserInfo.CompanyId + ba.mn("$ĮȦ") + this.qq.Text + ba.mn("$ĮȦ") + this.ysy.Text + ba.mn("$ĮȦ") + this.beizhu.Text + ba.mn("%Ĩ");
			bool inserted = GalnoRa.smDb.ExecuteSql(insertSql) > 0;
			if (inserted)
			{
				// setbu and savebbs run only when ExecuteSql reports at least one affected row.
				this.setbu(ba.mn("&") + GalnoRa.UserInfo.UserName + ba.mn("&"));
				this.savebbs();
				// A value found for cid is fed into a second statement; any exception from that
				// statement is caught and ignored, so the save still counts as done.
				object linkedValue = GalnoRa.smDb.GetSingle(ba.mn("") + this.cid + ba.mn("&"));
				bool hasLinked = linkedValue != null;
				if (hasLinked)
				{
					string linkedText = linkedValue.ToString().TrimEnd(new char[0]);
					try
					{
						string[] parts = new string[5];
						parts[0] = ba.mn("");
						parts[1] = linkedText;
						parts[2] = ba.mn("");
						parts[3] = this.cid;
						parts[4] = ba.mn("&");
						GalnoRa.smDb.ExecuteSql(string.Concat(parts));
					}
					catch
					{
					}
				}
				// A rename request is sent when the name changed, or when OldName equals the
				// ba.mn("") value, which also closes the form before the request.
				bool renamed = fullName != this.OldName || this.OldName == ba.mn("");
				if (renamed)
				{
					bool oldNameEmpty = this.OldName == ba.mn("");
					if (oldNameEmpty)
					{
						base.Close();
					}
					// The rename response is not read on this path, and any network error is
					// swallowed.
					WebClient webClient = new WebClient();
					try
					{
						webClient.DownloadString(GalnoRa.smDb.ReName + ba.mn(":ūɯͦм") + this.OldName + ba.mn("#Ūɦ͵м") + fullName);
					}
					catch
					{
					}
				}
				else
				{
					base.Close();
				}
			}
			else
			{
				DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("淿厣嬳踤"));
			}
			// This statement runs after the insert branch whether the insert succeeded or not; it
			// keys on bid, while the follow-up path keys on cid.
			bool followSaved = GalnoRa.smDb.ExecuteSql(ba.mn("") + this.bid + ba.mn("$ĮȦ") + this.comboBoxEx1.Text + ba.mn("$ĮȦ") + this.bfangshi.Text + ba.mn("!ĩȣ̤ЮԦ") + this.tbBaseInfo.Text + ba.mn("$ĮȦ") + GalnoRa.UserInfo.UserName.Trim() + ba.mn("$ĮȦ") + this.bSellUser.Text + ba.mn("$ĮȦ") + this.bShejishi.Text + ba.mn("&")) > 0;
			if (followSaved)
			{
				this.savebbs();
				base.Close();
			}
		}
		else
		{
			// The follow-up path sends three statements together through ExecuteSqlTran and treats
			// a result above zero as success.
			bool isFollowUpEdit = this.modi == 2 && this.genjin;
			if (isFollowUpEdit)
			{
				List<string> list = new List<string>();
				string updateSql = string.Concat(new string[]
				{
					ba.mn(""),
					this.ayaoqiu.Text,
					ba.mn(""),
					this.aguanzhu.Text,
					ba.mn(""),
					this.abeijing.Text,
					ba.mn(""),
					this.ceng.Text,
					ba.mn(""),
					this.dianti.Text,
					ba.mn(""),
					this.chuan.Text,
					ba.mn(""),
					this.email.Text,
					ba.mn(""),
					this.zhijian.Text,
					ba.mn(""),
					this.cailiao.Text,
					ba.mn(""),
					this.ziliao.Text,
					ba.mn(""),
					this.jianlidanwei.Text,
					ba.mn(""),
					this.jianligongchengshi.Text,
					ba.mn(""),
					this.textBoxX1.Text,
					ba.mn(""),
					this.textBoxX2.Text,
					ba.mn(""),
					this.ysy.Text,
					ba.mn(""),
					this.qq.Text,
					ba.mn(""),
					this.beizhu.Text,
					ba.mn(""),
					this.zhangy.Text,
					ba.mn(""),
					this.zhangm.Text,
					ba.mn(""),
					this.tbRePhone.Text,
					ba.mn(""),
					this.tbName.Text,
					ba.mn(""),
					this.tbCall.Text,
					ba.mn(""),
					this.infoSource.Text,
					ba.mn(""),
					this.bloupan.Text,
					ba.mn(""),
					this.blqi.Text,
					ba.mn(""),
					this.blzhuang.Text,
					ba.mn(""),
					this.blArea.Value.ToString(),
					ba.mn(""),
					this.mobile.Text,
					ba.mn(""),
					this.tbContact.Text,
					ba.mn(""),
					this.bhuxing.Text,
					ba.mn(""),
					this.tbBaseInfo.Text,
					ba.mn(""),
					this.bfangshi.Text,
					ba.mn(""),
					this.comboBoxEx1.Text,
					ba.mn(""),
					this.bShejishi.Text,
					ba.mn(""),
					this.bSellUser.Text,
					ba.mn(""),
					DateTime.Now.ToString(ba.mn("")),
					ba.mn(""),
					fullName,
					ba.mn(""),
					this.bphone.Text,
					ba.mn(""),
					this.cid,
					ba.mn("&")
				});
				list.Add(updateSql);
				list.Add(string.Concat(new string[]
				{
					ba.mn(""),
					this.ayaoqiu.Text,
					ba.mn(""),
					this.aguanzhu.Text,
					ba.mn(""),
					this.abeijing.Text,
					ba.mn(""),
					this.ceng.Text,
					ba.mn(""),
					this.dianti.Text,
					ba.mn(""),
					this.tbRePhone.Text,
					ba.mn(""),
					this.bphone.Text,
					ba.mn(""),
					this.email.Text,
					ba.mn(""),
					this.chuan.Text,
					ba.mn(""),
					this.zhijian.Text,
					ba.mn(""),
					this.cailiao.Text,
					ba.mn(""),
					this.ziliao.Text,
					ba.mn(""),
					this.jianlidanwei.Text,
					ba.mn(""),
					this.jianligongchengshi.Text,
					ba.mn(""),
					this.textBoxX1.Text,
					ba.mn(""),
					this.textBoxX2.Text,
					ba.mn(""),
					this.ysy.Text,
					ba.mn(""),
					this.qq.Text,
					ba.mn(""),
					this.beizhu.Text,
					ba.mn(""),
					this.bShejishi.Text,
					ba.mn(""),
					this.bSellUser.Text,
					ba.mn(""),
					DateTime.Now.ToString(ba.mn("")),
					ba.mn(""),
					this.zhangy.Text,
					ba.mn(""),
					this.zhangm.Text,
					ba.mn(""),
					this.cid,
					ba.mn("&")
				}));
				list.Add(ba.mn("") + this.cid + ba.mn("$ĮȦ") + this.comboBoxEx1.Text + ba.mn("$ĮȦ") + this.bfangshi.Text + ba.mn("!ĩȣ̤ЮԦ") + this.tbBaseInfo.Text + ba.mn("$ĮȦ") + GalnoRa.UserInfo.UserName.Trim() + ba.mn("$ĮȦ") + this.bSellUser.Text + ba.mn("$ĮȦ") + this.bShejishi.Text + ba.mn("&"));
				// On failure no savebbs, linked update or Close happens, so the form stays open
				// with the message shown.
				bool tranSaved = GalnoRa.smDb.ExecuteSqlTran(list) > 0;
				if (tranSaved)
				{
					this.savebbs();
					object linkedValue2 = GalnoRa.smDb.GetSingle(ba.mn("") + this.cid + ba.mn("&"));
					bool hasLinked2 = linkedValue2 != null;
					if (hasLinked2)
					{
						string linkedText2 = linkedValue2.ToString().TrimEnd(new char[0]);
						try
						{
							GalnoRa.smDb.ExecuteSql(ba.mn("") + linkedText2 + ba.mn("") + this.cid + ba.mn("&"));
						}
						catch
						{
						}
					}
					base.Close();
				}
				else
				{
					DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("宨挾迗賜䯧敪毿喣儳萤"));
				}
			}
			else
			{
				// A plain edit is one statement; the steps below run only if it affects at least
				// one row.
				bool isEdit = this.modi == 1 && !this.genjin;
				if (isEdit)
				{
					string editSql = ba.mn("") + this.ayaoqiu.Text + ba.mn("") + this.aguanzhu.Text + ba.mn("") + this.abeijing.Text + ba.mn("") + this.ceng.Text + ba.mn("") + this.dianti.Text + ba.mn("") + this.chuan.Text + ba.mn("") + this.email.Text + ba.mn("") + this.zhijian.Text + ba.mn("") + this.cailiao.Text + ba.mn("") + this.ziliao.Text + ba.mn("") + this.jianlidanwei.Text + ba.mn("") + this.jianligongchengshi.Text + ba.mn("") + this.textBoxX1.Text + ba.mn("") + this.textBoxX2.Text + ba.mn("") + this.ysy.Text + ba.mn("") + this.qq.Text + ba.mn("") + this.beizhu.Text + ba.mn("") + this.zhangy.Text + ba.mn("") + this.zhangm.Text + ba.mn("") + this.tbRePhone.Text + ba.mn("") + this.tbName.Text + ba.mn("") + this.tbCall.Text + ba.mn("") + this.infoSource.Text + ba.mn("") + this.bloupan.Text + ba.mn("") + this.blqi.Text + ba.mn("") + this.blzhuang.Text + ba.mn("") + this.blArea.Value.ToString() + ba.mn("") + this.mobile.Text + ba.mn("") + this.tbContact.Text + ba.mn("") + this.bhuxing.Text + ba.mn("") + this.tbBaseInfo.Text + ba.mn("") + this.bfangshi.Text + ba.mn("") + this.comboBoxEx1.Text + ba.mn("") + this.bShejishi.Text + ba.mn("") + this.bSellUser.Text + ba.mn("") + DateTime.Now.ToString(ba.mn("")) + ba.mn("") + fullName + ba.mn("") + this.bphone.Text + ba.mn("") + this.cid + ba.mn("&");
					bool edited = GalnoRa.smDb.ExecuteSql(editSql) > 0;
					if (edited)
					{
						object customerTitle = GalnoRa.smDb.GetSingle(ba.mn("") + this.bid + ba.mn("%ġ"));
						// A message is sent only if both zhangy and zhangm differ from their old
						// values and both are non-empty; for example, a changed zhangy with an
						// unchanged zhangm sends nothing.
						bool zhangChanged = this.oldzhangy != this.zhangy.Text && this.oldzhangm != this.zhangm.Text && this.zhangm.Text.Length > 0 && this.zhangy.Text.Length > 0;
						if (zhangChanged)
						{
							object receiver = GalnoRa.smDb.GetSingle(ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn("&"));
							bool hasReceiver = receiver != null;
							if (hasReceiver)
							{
								GalnoRa.UserInfo.SendOneMsg(ba.mn("斷媤怲剡褥锘燤"), receiver.ToString(), ba.mn("】") + customerTitle.ToString() + ba.mn("》峫糗賌啳蠷咵唕遫圁鉥\uF403脬徬䂶孓䷸濆䇧巢俿䑳駟齏鎲䜑"), ba.mn("") + this.bid);
							}
						}
						// savebbs is called here and again after the designer and linked updates,
						// so it runs twice on this path.
						this.savebbs();
						// The designer lookup uses the bShejishi text and CompanyId; the update
						// runs only when it finds a value.
						object designerValue = GalnoRa.smDb.GetSingle(ba.mn("") + this.bShejishi.Text + ba.mn("") + GalnoRa.UserInfo.CompanyId + ba.mn("&"));
						bool hasDesigner = designerValue != null;
						if (hasDesigner)
						{
							GalnoRa.smDb.ExecuteSql(ba.mn("") + this.chuan.Text + ba.mn("") + this.email.Text + ba.mn("") + designerValue.ToString() + ba.mn("") + this.cid + ba.mn("&"));
						}
						object linkedValue3 = GalnoRa.smDb.GetSingle(ba.mn("") + this.cid + ba.mn("&"));
						bool hasLinked3 = linkedValue3 != null;
						if (hasLinked3)
						{
							string linkedText3 = linkedValue3.ToString().TrimEnd(new char[0]);
							try
							{
								GalnoRa.smDb.ExecuteSql(ba.mn("") + linkedText3 + ba.mn("") + this.cid + ba.mn("&"));
							}
							catch
							{
							}
						}
						this.savebbs();
						bool renamedOnEdit = fullName != this.OldName || this.OldName == ba.mn("");
						if (renamedOnEdit)
						{
							bool oldNameEmptyOnEdit = this.OldName == ba.mn("");
							if (oldNameEmptyOnEdit)
							{
								base.Close();
							}
							WebClient webClient = new WebClient();
							try
							{
								// Unlike the insert path, this URL also carries CompanyId.
								string renameUrl = GalnoRa.smDb.ReName + ba.mn(":ŧɪͦм") + GalnoRa.UserInfo.CompanyId + ba.mn("kůɦ̼") + this.OldName + ba.mn("#Ūɦ͵м") + fullName;
								string renameResult = webClient.DownloadString(renameUrl);
								// The form closes whatever the reply is; any reply other than the
								// expected ba.mn value, or an exception, first shows the same
								// message.
								bool renameOk = renameResult == ba.mn("zŧɲ");
								if (renameOk)
								{
									base.Close();
								}
								else
								{
									DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("巳笞枓歰借糡刜汪儿萨\uF500胼湁御棼樾䷣欎瞃筠䀏泱"));
									base.Close();
								}
							}
							catch
							{
								DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("巳笞枓歰借糡刜汪儿萨\uF500胼湁御棼樾䷣欎瞃筠䀏泱"));
								base.Close();
							}
						}
						else
						{
							base.Close();
						}
					}
					else
					{
						DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("俪携嬳踤"));
					}
				}
			}
		}
		// The ping step runs after a plain edit even if that edit failed, and only when the ping
		// text is non-empty and differs from oldping.
		bool pingApplies = this.modi == 1 && !this.genjin;
		if (pingApplies)
		{
			bool hasPing = this.ping.Text != null && this.ping.Text.Length > 0;
			if (hasPing)
			{
				bool pingChanged = this.oldping != this.ping.Text;
				if (pingChanged)
				{
					// iRows must index an existing row of dataGridViewX1, because this statement
					// and the message below read its cells outside any try.
					bool pingSaved = GalnoRa.smDb.ExecuteSql(ba.mn("") + this.ping.Text + ba.mn("") + this.pingr.Text + ba.mn("") + this.bid + ba.mn("") + this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("fōɷͬ")].Value.ToString() + ba.mn("&")) > 0;
					if (pingSaved)
					{
						this.savebbs();
						string baseInfo = null;
						baseInfo = this.tbBaseInfo.Text;
						string pingText = null;
						pingText = this.ping.Text;
						// The recipient is a grid cell value followed by "-"; the body joins the
						// user name, a title looked up by bid, tbBaseInfo and the ping text.
						bool msgSent = GalnoRa.UserInfo.SendOneMsg(ba.mn("宪挰这賞迀躹阘烤"), this.dataGridViewX1.Rows[this.iRows].Cells[ba.mn("")].Value.ToString() + ba.mn("-"), GalnoRa.UserInfo.UserName.TrimEnd(new char[0]) + ba.mn("巴嫼抬疇徠朶") + GalnoRa.smDb.GetSingle(ba.mn("") + this.bid + ba.mn("%ġ")).ToString().TrimEnd(new char[0]) + ba.mn("皂賚跟䳢摭┝") + baseInfo + ba.mn("―兝䲀䷠䨏軇趸✝") + pingText + ba.mn("“"), ba.mn("") + this.bid);
						if (!msgSent)
						{
							DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诏誰凃曾䯦敩嗔霅儲萧\uF500"));
						}
					}
					else
					{
						DevComponents.DotNetBar.MessageBoxEx.Show(ba.mn("诀誹嬳踤"));
					}
				}
			}
		}
		// Any exception in this block is swallowed and control falls through to the final Close.
		try
		{
			bool noZhangy = string.IsNullOrEmpty(this.zhangy.Text);
			if (noZhangy)
			{
				// Returning here also skips the final Close, so with an empty zhangy the form
				// closes only if an earlier branch closed it.
				return;
			}
			object companyKey = GalnoRa.smDb2.GetSingle(ba.mn("") + GalnoRa.UserInfo.CompanyName + ba.mn("&"));
			bool companyMissing = companyKey == null;
			if (companyMissing)
			{
				// The company row is created when it is missing and then queried again, so
				// companyKey is null only if that insert also failed.
				GalnoRa.smDb2.ExecuteSql(string.Concat(new object[]
				{
					ba.mn(""),
					GalnoRa.UserInfo.CompanyName,
					ba.mn("$ĮȦ"),
					GalnoRa.UserInfo.CompanyId,
					ba.mn("%Ĩ")
				}));
			}
			companyKey = GalnoRa.smDb2.GetSingle(ba.mn("") + GalnoRa.UserInfo.CompanyName + ba.mn("&"));
			bool companyFound = companyKey != null;
			if (companyFound)
			{
				// A group is looked up by comboBoxEx1 text within the company; when it is missing,
				// the code inserts it, reads its key back and runs four follow-up statements that
				// differ only in their ba.mn suffix.
				object groupKey = GalnoRa.smDb2.GetSingle(ba.mn("") + this.comboBoxEx1.Text + ba.mn("") + companyKey.ToString() + ba.mn("&"));
				bool groupMissing = groupKey == null;
				if (groupMissing)
				{
					GalnoRa.smDb2.ExecuteSql(string.Concat(new string[]
					{
						ba.mn(""),
						companyKey.ToString(),
						ba.mn("$ĮȦ"),
						this.comboBoxEx1.Text,
						ba.mn("$ĮȦ"),
						this.comboBoxEx1.Text,
						ba.mn("")
					}));
					groupKey = GalnoRa.smDb2.GetSingle(ba.mn("") + this.comboBoxEx1.Text + ba.mn("") + companyKey.ToString() + ba.mn("&"));
					GalnoRa.smDb2.ExecuteSql(ba.mn("") + groupKey.ToString() + ba.mn("!ĩȣ̲ХԨ"));
					GalnoRa.smDb2.ExecuteSql(ba.mn("") + groupKey.ToString() + ba.mn("!ĩȣ̷ХԨ"));
					GalnoRa.smDb2.ExecuteSql(ba.mn("") + groupKey.ToString() + ba.mn("!ĩȣ̰ХԨ"));
					GalnoRa.smDb2.ExecuteSql(ba.mn("") + groupKey.ToString() + ba.mn("!ĩȣ̱ХԨ"));
				}
				// customerNo comes from smDb, while the other keys come from smDb2; a null here
				// throws and is caught, skipping the rest of the sync.
				string customerNo = GalnoRa.smDb.GetSingle(ba.mn("") + this.bid + ba.mn("&")).ToString();
				object customerKey = GalnoRa.smDb2.GetSingle(ba.mn("") + this.bid + ba.mn("&"));
				object currentGroupKey = GalnoRa.smDb2.GetSingle(ba.mn("") + this.comboBoxEx1.Text + ba.mn("") + companyKey.ToString() + ba.mn("&"));
				// customerKey is an object, and a null one adds nothing to the concatenated
				// string.
				object existingRow = GalnoRa.smDb2.GetSingle(ba.mn("") + customerKey + ba.mn("&"));
				object remoteValue = GalnoRa.smDb2.GetSingle(ba.mn("") + this.bid + ba.mn("&"));
				bool rowMissing = existingRow == null;
				// With no existing row, a new one is inserted from the user id, tbCall, the group
				// key, customerKey, customerNo, two timestamps and remoteValue.
				if (rowMissing)
				{
					GalnoRa.smDb2.ExecuteSql(string.Concat(new object[]
					{
						ba.mn(""),
						this.getuserid(),
						ba.mn("$ĮȦ"),
						this.tbCall.Text,
						ba.mn("$ĮȦ"),
						currentGroupKey.ToString(),
						ba.mn("$ĮȦ"),
						customerKey,
						ba.mn("$ĮȦ"),
						DateTime.Now.ToString(ba.mn("")),
						ba.mn("$ĮȦ"),
						customerNo,
						ba.mn(""),
						DateTime.Now.ToString(ba.mn("")),
						ba.mn("$ĮȦ"),
						customerKey,
						ba.mn(""),
						remoteValue.ToString().TrimEnd(new char[0]),
						ba.mn("%Ĩ")
					}));
					// The result of this lookup by customerNo is discarded.
					GalnoRa.smDb2.GetSingle(ba.mn("") + customerNo + ba.mn("&"));
				}
				else
				{
					// When the row exists it is updated with customerNo, tbCall and the user id,
					// under its own ignored-exception guard.
					try
					{
						GalnoRa.smDb2.ExecuteSql(string.Concat(new string[]
						{
							ba.mn(""),
							customerNo,
							ba.mn(""),
							this.tbCall.Text,
							ba.mn(""),
							this.getuserid(),
							ba.mn(""),
							existingRow.ToString().TrimEnd(new char[0]),
							ba.mn("&")
						}));
					}
					catch
					{
					}
				}
			}
		}
		catch
		{
		}
		// Reached after every path except an accepted duplicate and an empty zhangy, even if the
		// form was closed earlier.
		base.Close();
	}
}
}
}
