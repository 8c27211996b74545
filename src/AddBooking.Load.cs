/*
 * Sets up a booking-style form on load and handles several of its controls. The load handler
 * enables or disables buttons by looking for codes in the user's permission string, binds lookup
 * combo boxes to query results, and, when `modi` is not -1, copies columns from two tables queried
 * by `cid` into the controls. It keeps some loaded values in `old*` fields, sets labels and
 * read-only states by `modi` and `genjin`, and fills more fields from single-value queries keyed
 * by `bid` or `cid`. The other handlers cancel and close the form, copy a clicked grid row into
 * the editors, clear a text box, or open a `FileDoc` dialog for `cid`.
 */
namespace dranoVia
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using Microsoft.Win32;
	using GalnoRa;

	public partial class AddBooking : WinForm
	{
		private void Reserve_Load(object sender, EventArgs e)
		{
			// Each `while` with a trailing `break` runs at most once, so it works as an `if`: when
			// `UserInfo.Level` lacks the given code, the button is disabled, and otherwise it
			// keeps its designer state.
			while (UserInfo.Level.IndexOf(ba.mn("丣㷣㷠㷳㷴㷬㹗㷮㷳㷴㷼㷵㷦㷳㷤㵦")) == -1)
			{
				this.buttonX13.Enabled = false;
				break;
			}
			while (UserInfo.Level.IndexOf(ba.mn("丵㷣㷠㷳㷴㷬㹗㷮㷳㷴㷼㷵㷦㷳㷤㷗㵦")) == -1)
			{
				this.buttonX5.Enabled = false;
				break;
			}
			while (UserInfo.Level.IndexOf(ba.mn("丣㷣㷠㷳㷴㷬㹗㷮㷳㷴㷼㷵㷦㷳㷤㹙㵦")) == -1)
			{
				this.buttonX10.Enabled = false;
				break;
			}
			while (UserInfo.Level.IndexOf(ba.mn("丵㷣㷠㷳㷴㷬㹗㷮㷳㷴㷼㷵㷦㷳㷤㹙㵦")) == -1)
			{
				this.buttonX9.Enabled = false;
				break;
			}
			while (UserInfo.Level.IndexOf(ba.mn("丣㷣㷠㷳㷴㷬㹗㷮㷳㷴㷼㷵㷦㷳㷤㷗㵦")) == -1)
			{
				this.buttonX4.Enabled = false;
				break;
			}
			// This runs after the permission check on `buttonX5`, so when `UserInfo.msj` is false
			// it turns that button back on even if the earlier check disabled it.
			while (!UserInfo.msj)
			{
				this.buttonX7.Enabled = false;
				this.buttonX5.Enabled = true;
				break;
			}
			this.Text = this.strclass;
			// The company id is joined straight into the query text. A null result makes the whole
			// handler return here, which skips all later setup, including setting `fir`.
			DataSet dataSet = GalnoRa.smDb.Query(ba.mn("㶂㹑㹊㷩㷌㹏㹉㹁㹆㶞") + UserInfo.CompanyId + ba.mn("&"));
			if (dataSet == null)
			{
				return;
			}
			// Each lookup combo uses one column for both display and value. Its `Text` is set to
			// null right after binding so that no entry shows as chosen.
			if (dataSet.Tables.Count > 0)
			{
				this.bhuxing.DataSource = GalnoRa.smDb.Query(ba.mn("㶂㹝㹉㹔㹊㷣㷷㷐㹆㹑㹃㹔")).Tables[0];
				this.bhuxing.DisplayMember = ba.mn("u");
				this.bhuxing.ValueMember = ba.mn("u");
				this.bhuxing.Text = null;
				this.infoSource.DataSource = GalnoRa.smDb.Query(ba.mn("㶂㹗㷼㷻㷾㷴㷷㷿㷮㷣㷼㷱㷐㹏㹎㹙㹌㹉㹃")).Tables[0];
				this.infoSource.DisplayMember = ba.mn("u");
				this.infoSource.ValueMember = ba.mn("u");
				this.infoSource.Text = null;
				this.bfangshi.DataSource = GalnoRa.smDb.Query(ba.mn("㶂㷿㷿㷸㷓㷇㷼㷫")).Tables[0];
				this.bfangshi.DisplayMember = ba.mn("u");
				this.bfangshi.ValueMember = ba.mn("u");
				this.bfangshi.Text = null;
				this.tbCall.DataSource = GalnoRa.smDb.Query(ba.mn("㶂㷾㷷㹃㹆㷫㷱㷥㷿㹑㷠")).Tables[0];
				this.tbCall.DisplayMember = ba.mn("u");
				this.tbCall.ValueMember = ba.mn("u");
				this.tbCall.Text = null;
				this.aleixing.DataSource = GalnoRa.smDb.Query(ba.mn("㶂㹚㹁㷵㷅㹅㹉㹟㹋㹘㷶㹊㷴㹅㷳㷒㷹㹑㹎㹚㹐㷲㷣㷲㹛㷤㹎㷷㷯㹀㹛㹎㹘㹑")).Tables[0];
				this.aleixing.DisplayMember = ba.mn("u");
				this.aleixing.ValueMember = ba.mn("u");
				this.aleixing.Text = null;
				this.ayaoqiu.DataSource = GalnoRa.smDb.Query(ba.mn("㶂㹚㹁㷵㷅㹊㹏㹘㹊㷵㹊㹑㷴㹔㷣㷼")).Tables[0];
				this.ayaoqiu.DisplayMember = ba.mn("u");
				this.ayaoqiu.ValueMember = ba.mn("u");
				this.ayaoqiu.Text = null;
				this.aguanzhu.DataSource = GalnoRa.smDb.Query(ba.mn("㶂㹚㹁㷵㷅㷬㷵㷫㷫㷵㷤㹑㷱㹑㷣㷐㹏㹎㹙㹌㹉㹃")).Tables[0];
				this.aguanzhu.DisplayMember = ba.mn("u");
				this.aguanzhu.ValueMember = ba.mn("u");
				this.aguanzhu.Text = null;
				this.abeijing.DataSource = GalnoRa.smDb.Query(ba.mn("㶂㹚㹁㷵㷅㷰㷼㹑㹏㷡㹏㹑㷿㹈㷡㹊㷐㹏㹎㹙㹌㹉㹃")).Tables[0];
				this.abeijing.DisplayMember = ba.mn("u");
				this.abeijing.ValueMember = ba.mn("u");
				this.abeijing.Text = null;
				// These two combos are cleared only when the first query returned at least six or
				// seven tables. With one to five tables they keep their designer text.
				if (dataSet.Tables.Count >= 6)
				{
					this.bSellUser.Text = null;
				}
				if (dataSet.Tables.Count >= 7)
				{
					this.bShejishi.Text = null;
				}
			}
			try
			{
				// Any failure in this query or binding is swallowed, and `comboBoxEx1` is then
				// left unbound.
				this.comboBoxEx1.DataSource = GalnoRa.smDb.Query(ba.mn("㶂㹙㷱㹅㹑㹏㹘㹍㷱㷬㷖㹇㹘󠃎㶞") + this.strclass + ba.mn("&")).Tables[0];
				this.comboBoxEx1.DisplayMember = ba.mn("jŢɯͤ");
				this.comboBoxEx1.ValueMember = ba.mn("kť");
			}
			catch
			{
			}
			// Binding a `DataSource` selects the first item, so these texts are cleared again
			// after all binding is done.
			this.bfangshi.Text = null;
			this.bhuxing.Text = null;
			this.infoSource.Text = null;
			this.bloupan.Text = null;
			// Any `modi` other than -1 loads an existing record keyed by `cid`. The values 0, 1
			// and 2 pick the button modes further down.
			if (this.modi != -1)
			{
				while (this.strclass != ba.mn("整扭妠愶"))
				{
					this.bSellUser.Enabled = true;
					break;
				}
				try
				{
					// Each column is read in its own `try`, so a missing column or an empty table
					// (`Rows[0]` throws) leaves that one control unchanged and the rest still
					// load. An empty `TrimEnd` array trims trailing white space.
					DataTable dataTable = GalnoRa.smDb.Query(ba.mn("㶂㷿㹏㷓㷔㷕㷠㷐㷑󠃎㶞") + this.cid + ba.mn("&")).Tables[0];
					try
					{
						this.email.Text = dataTable.Rows[0][ba.mn("`ũɢͫѭ")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.chuan.Text = dataTable.Rows[0][ba.mn("fŬɶͣѯ")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.ceng.Text = dataTable.Rows[0][ba.mn("gŦɬͦ")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.dianti.Text = dataTable.Rows[0][ba.mn("hŰɱͫ")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.aleixing.Text = dataTable.Rows[0][ba.mn("jŧɫͯѯѵͫ")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.ayaoqiu.Text = dataTable.Rows[0][ba.mn("kŭɬͦѹͥѳ")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.aguanzhu.Text = dataTable.Rows[0][ba.mn("nŬɶͣѯѵͤѦ")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.abeijing.Text = dataTable.Rows[0][ba.mn("mūɮͦѧѩͤ")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.jsxm.Text = dataTable.Rows[0][ba.mn("nŰɺͬ")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						this.jssj.Text = dataTable.Rows[0][ba.mn("nŰɱͫ")].ToString().TrimEnd(new char[0]);
					}
					catch
					{
					}
					try
					{
						// `gla` and `dx` decide the radio buttons and the check box near the end
						// of the handler. `settime2` runs only if the query above succeeded,
						// because it sits inside the outer `try`.
						this.gla = Convert.ToBoolean(dataTable.Rows[0][ba.mn("eŭ")]);
					}
					catch
					{
					}
					try
					{
						this.sr = Convert.ToDateTime(dataTable.Rows[0][ba.mn("qų")]);
					}
					catch
					{
					}
					try
					{
						this.dx = Convert.ToBoolean(dataTable.Rows[0][ba.mn("fŹ")]);
					}
					catch
					{
					}
					this.settime2();
				}
				catch
				{
				}
				// Unlike the first query, this one has no guard, so an exception here leaves the
				// handler. None of the later setup runs in that case.
				DataTable dataTable2 = GalnoRa.smDb.Query(ba.mn("㶂㷐㷔㷑㷒󠃎㶞") + this.cid + ba.mn("\"ĭȣ̢С")).Tables[0];
				try
				{
					this.OldName = dataTable2.Rows[0][ba.mn("\"ĭȣ̢С")].ToString();
				}
				catch
				{
				}
				try
				{
					this.tbRePhone.Text = dataTable2.Rows[0][ba.mn("hŰɬͦ")].ToString();
				}
				catch
				{
				}
				try
				{
					// The date is parsed from the text just put in `tbRePhone`. If that text is
					// not a date, the conversion throws, the error is caught, and `uHireDay` keeps
					// its value.
					this.uHireDay.Value = Convert.ToDateTime(this.tbRePhone.Text);
				}
				catch
				{
				}
				try
				{
					this.tbName.Text = dataTable2.Rows[0][ba.mn("gŪɢͯѤ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.tbCall.Text = dataTable2.Rows[0][ba.mn("gŧɢͮѭ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.infoSource.Text = dataTable2.Rows[0][ba.mn("kŹɽͣѤѵͤѦ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.bloupan.Text = dataTable2.Rows[0][ba.mn("mŹɽͩѳѯͫ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.blqi.Text = dataTable2.Rows[0][ba.mn("fůɳͨ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.blArea.Value = Convert.ToDouble(dataTable2.Rows[0][ba.mn("kŷ")]);
				}
				catch
				{
				}
				try
				{
					this.mobile.Text = dataTable2.Rows[0][ba.mn("mūɮͦѧѩͤ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.tbContact.Text = dataTable2.Rows[0][ba.mn("kŧɫͯѯѵͫ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.bhuxing.Text = dataTable2.Rows[0][ba.mn("lŹɫͦѧѩͤ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.tbBaseInfo.Text = dataTable2.Rows[0][ba.mn("mŹɶͯѻ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.bfangshi.Text = dataTable2.Rows[0][ba.mn("kŨɺͯͣѩͤ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.blzhuang.Text = dataTable2.Rows[0][ba.mn("lŰɮͣѯͫ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.bldanyuan.Text = dataTable2.Rows[0][ba.mn("lŷɮͬѲͣ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.zhangy.Text = dataTable2.Rows[0][ba.mn("oűɫͦ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.zhangm.Text = dataTable2.Rows[0][ba.mn("oűɬͩ")].ToString();
				}
				catch
				{
				}
				// These copies are taken after the reads, so they hold the loaded values, or the
				// controls' earlier text when a read failed.
				this.oldzhangy = this.zhangy.Text;
				this.oldzhangm = this.zhangm.Text;
				try
				{
					this.qq.Text = dataTable2.Rows[0][ba.mn("sŰ")].ToString();
				}
				catch
				{
				}
				try
				{
					// `chuan` and `email` were set from the first table as well. These reads
					// overwrite them with this table's values, untrimmed.
					this.chuan.Text = dataTable2.Rows[0][ba.mn("fŬɶͣѯ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.email.Text = dataTable2.Rows[0][ba.mn("`ũɢͫѭ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.ming.Text = dataTable2.Rows[0][ba.mn("iŪɬͦ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.beizhu.Text = dataTable2.Rows[0][ba.mn("kūɢͰѯ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.ysy.Text = dataTable2.Rows[0][ba.mn("zűɸ")].ToString();
				}
				catch
				{
				}
				this.oldysy = this.ysy.Text;
				try
				{
					// The value is set before the display text. Both reads are in one `try`, so a
					// failure on the first skips the second.
					this.comboBoxEx1.SelectedValue = dataTable2.Rows[0][ba.mn("jűɯͯѢѳ")].ToString().Trim();
					this.comboBoxEx1.SelectedText = dataTable2.Rows[0][ba.mn("mŸɽͦѳѯ")].ToString().Trim();
				}
				catch
				{
				}
				try
				{
					this.blshi.Text = dataTable2.Rows[0][ba.mn("gŨɰͪѨ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.bSellUser.Text = dataTable2.Rows[0][ba.mn("lŰɮͣѵͣ")].ToString();
				}
				catch
				{
				}
				try
				{
					this.bShejishi.Text = dataTable2.Rows[0][ba.mn("oŵɮͤѬѷͷ")].ToString();
				}
				catch
				{
				}
				this.oldshejishi = this.bShejishi.Text;
				this.oldselluser = this.bSellUser.Text;
				// With `modi` 0 and no `genjin`, `buttonX1` is hidden and `buttonX2` is
				// relabelled.
				if (this.modi == 0)
				{
					while (!this.genjin)
					{
						this.buttonX1.Visible = false;
						this.buttonX2.Text = ba.mn("共铬");
						break;
					}
				}
				// The label given to `buttonX1` here is compared word for word later to unlock
				// `zhangy` and `zhangm`. If this string changes, that check must change too.
				if (this.modi == 1)
				{
					while (!this.genjin)
					{
						this.buttonX1.Text = ba.mn("俬搸");
						this.tbBaseInfo.ReadOnly = true;
						break;
					}
				}
				// With `modi` 2 and `genjin` set, the name, mobile and related fields are locked,
				// unless `strclass` equals the value tested inside.
				if (this.modi == 2)
				{
					while (this.genjin)
					{
						this.buttonX1.Text = ba.mn("距軚");
						while (this.strclass != ba.mn("整扭妠愶"))
						{
							this.tbName.ReadOnly = true;
							this.ming.Enabled = false;
							this.bloupan.ReadOnly = true;
							this.bSellUser.Enabled = false;
							this.mobile.ReadOnly = true;
							break;
						}
						break;
					}
				}
				// `databd` is called only on the existing-record path, after all fields are
				// loaded.
				this.databd();
			}
			// `fir` becomes true only when the handler reaches this point, that is, when neither
			// the early return nor an unguarded failure stopped it.
			this.fir = true;
			while (UserInfo.Level.IndexOf(ba.mn("丯㷾㷷㷷㷵㹉")) == -1)
			{
				this.ping.Enabled = false;
				break;
			}
			try
			{
				this.oldc = this.comboBoxEx1.Text.TrimEnd(new char[0]);
			}
			catch
			{
			}
			while (this.ping.ReadOnly)
			{
				this.ping.ForeColor = Color.Red;
				break;
			}
			try
			{
				// If the grid has no rows, `Rows[0]` throws and `ping` and `pingr` keep their
				// text.
				this.ping.Text = this.dataGridViewX1.Rows[0].Cells[ba.mn("tŪɬͦ")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				this.pingr.Text = this.dataGridViewX1.Rows[0].Cells[ba.mn("uŭɭͥѳ")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				// If `GetSingle` returns null, `ToString` throws, the error is caught, and the
				// text box stays as it was. These four lookups use `bid`, while the two after them
				// use `cid`.
				this.jianlidanwei.Text = GalnoRa.smDb.GetSingle(ba.mn("㶂󠃔󠄻󠃈󠃋󠃍󠃯㹗㷮㹎㷻㷶㹘㷹㷲㷲㷷㷶㹁㷯㷶㷐󠃓󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐󠃊󠃶΂󠇍󠇍⅃Ḁ傳娨婅Ḁ󠄐󠄉󠃯㹘㷹㷹㹙㹖㹎㹙Ḁ󠄐RHS㶠󠃓󠃳󠃎󠄐󠃔΂𑜀ḀRHS㶠󠃓󠃳󠃎󠄐󠃔΂𑜀Ḁ傳󠇏󠇍⅃潍ٸḀ󠄐󠄉󠃯㹘㷹㷹㹙㹖㹎㹙Ḁ󠄐RHS吠󠇏󠆌急Ḁ傳󠇏󠇍⅃潍㶠󠃑󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐嬬⅃⅃ٮ部Ḁ傳󠇏󠇍⅃潍ḂḁRHS⍔Ḁ傳游橥婊ḂḁRHS⍔Ḁ傳游橥婊Ḃ") + this.bid + ba.mn("&")).ToString();
			}
			catch
			{
			}
			try
			{
				this.jianligongchengshi.Text = GalnoRa.smDb.GetSingle(ba.mn("㶂󠃔󠄻󠃈󠃋󠃍󠃯㹗㷮㹎㷻㷶㹘㷹㷲㷲㷷㷶㹁㷯㷶㷐󠃓󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐󠃊󠃶΂󠇍󠇍⅃Ḁ傳娨婅Ḁ󠄐󠄉󠃯㹘㷹㷹㹙㹖㹎㹙Ḁ󠄐RHS㶠󠃓󠃳󠃎󠄐󠃔΂𑜀ḀRHS㶠󠃓󠃳󠃎󠄐󠃔΂𑜀Ḁ傳󠇏󠇍⅃潍ٸḀ󠄐󠄉󠃯㹘㷹㷹㹙㹖㹎㹙Ḁ󠄐RHS吠󠇏󠆌急Ḁ傳󠇏󠇍⅃潍㶠󠃑󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐嬬⅃⅃ٮ部Ḁ傳󠇏󠇍⅃潍ḂḁRHS㶠󠃓󠃳󠃎󠄐󠃔΂𑜀Ḁ傳游橥婊ḂḁRHS㶠󠃓󠃳󠃎󠄐󠃔΂𑜀Ḁ傳游橥婊Ḃ") + this.bid + ba.mn("&")).ToString();
			}
			catch
			{
			}
			try
			{
				this.textBoxX2.Text = GalnoRa.smDb.GetSingle(ba.mn("㶂󠃔󠄻󠃈󠃋󠃍󠃯㹅㹉㹘㹄㹅㹊㷫㷕㷴㷔㷓㹁㷯㷶㷐󠆝ẠḀ󠄐󠃔󠃳󠄄󠄻󠄐⅖君Ḁ󠄐⍔Ḁ傳宱婦攼뤡娼傮其Ḁ󠄐ḀRHS㶠󠅷傩節Ḁ󠄐ḀRHS㶠󠅹撴⍔Ḁ傳娨婅Ḁ󠄐起솀Ḁ傳游橥婊ḂḁRHS㶠󠅷傩窃Ḁ傳󠆌ٹ娨婅Ḁ󠄐RHS㶠󠅹撴⍔Ḁ傳娨婅Ḁ󠄐ḀRHS吠䄘㴼Ḁ傳󠆌ٹ部Ḁ傳󠆌ٹḂḁRHS吠㴼Ḁ傳󠆌ٹḂḁRHS吠䄘帍Ḃ") + this.cid + ba.mn("&")).ToString().TrimEnd(new char[0]);
			}
			catch
			{
			}
			try
			{
				this.textBoxX1.Text = GalnoRa.smDb.GetSingle(ba.mn("㶂󠃔󠄻󠃈󠃋󠃍󠃯㹄㹊㹄㹆㹆㷫㷕㷴㷔㷓㹁㷯㷶㷐󠆝ẠḀ󠄐󠃔󠃳󠄄󠄻󠄐⅖君Ḁ󠄐⍔Ḁ傳宱婦攼뤡娼傮其Ḁ󠄐ḀRHS㶠󠅷傩節Ḁ󠄐ḀRHS㶠󠅹撴⍔Ḁ傳娨婅Ḁ󠄐起솀Ḁ傳游橥婊ḂḁRHS㶠󠅷傩窃Ḁ傳󠆌ٹ娨婅Ḁ󠄐RHS㶠󠅹撴⍔Ḁ傳娨婅Ḁ󠄐ḀRHS吠䄘㴼Ḁ傳󠆌ٹ部Ḁ傳󠆌ٹḂḁRHS吠㴼Ḁ傳󠆌ٹḂḁRHS吠䄘帍Ḃ") + this.cid + ba.mn("&")).ToString().TrimEnd(new char[0]);
			}
			catch
			{
			}
			try
			{
				this.cailiao.Text = GalnoRa.smDb.GetSingle(ba.mn("㶂󠃔󠄻󠃈󠃋󠃍󠃯㷿㷱㹙㷯㷶㹘㹊㷲㷱㹊㹑㹏㹎㹙㷐󠃓󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐󠃊󠃶΂󠇍󠇍⅃Ḁ傳娨婅Ḁ󠄐󠄉󠃯㹘㷹㷹㹙㹖㹎㹙Ḁ󠄐RHS㶠󠃓󠃳󠃎󠄐󠃔΂𑜀ḀRHS㶠󠃓󠃳󠃎󠄐󠃔΂𑜀Ḁ傳󠇏󠇍⅃潍ٸḀ󠄐󠄉󠃯㹘㷹㷹㹙㹖㹎㹙Ḁ󠄐RHS吠󠇏󠆌急Ḁ傳󠇏󠇍⅃潍㶠󠃑󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐嬬⅃⅃ٮ部Ḁ傳󠇏󠇍⅃潍ḂḁRHS⍔Ḁ傳游橥婊ḂḁRHS⍔Ḁ傳游橥婊Ḃ") + this.bid + ba.mn("&")).ToString();
			}
			catch
			{
			}
			try
			{
				this.zhijian.Text = GalnoRa.smDb.GetSingle(ba.mn("㶂󠃔󠄻󠃈󠃋󠃍󠃯㹅㹏㹖㹊㷲㹏㹉㹊㹑㹏㹎㹙㷐󠃓󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐󠃊󠃶΂󠇍󠇍⅃Ḁ傳娨婅Ḁ󠄐󠄉󠃯㹘㷹㷹㹙㹖㹎㹙Ḁ󠄐RHS吠󠇏󠆌急Ḁ傳󠇏󠇍⅃潍㶠󠃑󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐嬬⅃⅃ٮ部Ḁ傳󠇏󠇍⅃潍Ḃ") + this.bid + ba.mn("&")).ToString();
			}
			catch
			{
			}
			try
			{
				this.ziliao.Text = GalnoRa.smDb.GetSingle(ba.mn("㶂󠃔󠄻󠃈󠃋󠃍󠃯㷮㷳㷒㷿㷫㷴㷒㷿㷱㷖㹎㹓㷫㷐󠃓󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐󠃊󠃶΂󠇍󠇍⅃Ḁ傳娨婅Ḁ󠄐󠄉󠃯㹘㷹㷹㹙㹖㹎㹙Ḁ󠄐RHS吠󠇏󠆌急Ḁ傳󠇏󠇍⅃潍㶠󠃑󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐嬬⅃⅃ٮ部Ḁ傳󠇏󠇍⅃潍Ḃ") + this.bid + ba.mn("&")).ToString();
			}
			catch
			{
			}
			// This matches the label set for `modi` 1 without `genjin`, so only that mode makes
			// `zhangy` and `zhangm` editable.
			if (this.buttonX1.Text == ba.mn("俬搸"))
			{
				this.zhangy.Enabled = true;
				this.zhangm.Enabled = true;
				this.zhangy.ReadOnly = false;
				this.zhangm.ReadOnly = false;
			}
			// The paired loops act as if/else. A true `gla` checks `radioButton2`, a false one
			// checks `radioButton1`, and `dx` sets `checkBox1` either way.
			while (this.gla)
			{
				this.radioButton2.Checked = true;
				break;
			}
			while (!this.gla)
			{
				this.radioButton1.Checked = true;
				break;
			}
			while (this.dx)
			{
				this.checkBox1.Checked = true;
				break;
			}
			while (!this.dx)
			{
				this.checkBox1.Checked = false;
				break;
			}
			// These two calls run on every load path that reaches here, whether or not a record
			// was loaded.
			this.huoqu();
			this.settime();
			try
			{
				DataTable dataTable3 = GalnoRa.smDb.Query(ba.mn("㶂㷱㹘㹅㹄㷫㷲㹉㹅㹘㹙㹈㹄㷔\"ĭ褦倨") + this.bid + ba.mn("㶝㶙")).Tables[0];
				// The combo is bound only when there are rows. Its text and date come from the
				// first row, and a bad date throws after the binding is already done.
				if (dataTable3 != null && dataTable3.Rows.Count > 0)
				{
					this.comboBoxEx2.DataSource = dataTable3;
					this.comboBoxEx2.ValueMember = ba.mn("aŰɪͯѤ");
					this.comboBoxEx2.DisplayMember = ba.mn("aŨ");
					this.comboBoxEx2.Text = dataTable3.Rows[0][ba.mn("aŨ")].ToString();
					this.dateTimeInput1.Value = Convert.ToDateTime(dataTable3.Rows[0][ba.mn("aŰɪͯѤ")]);
				}
			}
			catch
			{
			}
			try
			{
				// Items are added one by one instead of through `DataSource`, each trimmed, so
				// `Text` can later be set freely. If this query fails, the combo stays empty.
				DataTable dataTable4 = GalnoRa.smDb.Query(ba.mn("㶂㷿㷲㷻㹀㹚㹍㷰㷖㷱㷺㹑㹏㹘㹍㷱")).Tables[0];
				for (int i = 0; i < dataTable4.Rows.Count; i++)
				{
					this.comboBoxEx3.Items.Add(dataTable4.Rows[i][0].ToString().TrimEnd(new char[0]));
				}
				try
				{
					this.comboBoxEx3.Text = GalnoRa.smDb.GetSingle(ba.mn("㶂󠃔󠄻󠃈󠃋󠃍󠃯㹗㹙㷼㷻㷿㷴㷃㷐󠃓󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐󠃊󠃶΂󠇍󠇍⅃Ḁ傳娨婅Ḁ󠄐󠄉󠃯㹘㷹㷹㹙㹖㹎㹙Ḁ󠄐RHS吠󠇏󠆌急Ḁ傳󠇏󠇍⅃潍㶠󠃑󠃳󠃎󠄐󠃔΂󠄄󠃈󠃉Ή時劤󠅷Ḁ󠄐嬬⅃⅃ٮ部Ḁ傳󠇏󠇍⅃潍Ḃ") + this.bid + ba.mn("&")).ToString().TrimEnd(new char[0]);
				}
				catch
				{
					// When the single-value lookup fails or returns null, a fixed default text is
					// shown instead.
					this.comboBoxEx3.Text = ba.mn("㶙㶔󠄄󠄼󠄐전");
				}
			}
			catch
			{
			}
		}

		private void tbRePhone_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void labelX3_Click(object sender, EventArgs e)
		{
		}

		private void buttonX2_Click(object sender, EventArgs e)
		{
			// `iscancel` is set before closing, so code that reads it after the form closes sees
			// that the form was cancelled.
			this.iscancel = true;
			base.Close();
		}

		private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A click on a column header gives `RowIndex` -1. Every cell read then throws and is
			// caught, but `iRows` still becomes -1 and `oldping` takes the current `ping` text.
			this.bbb = true;
			try
			{
				this.tbBaseInfo.Text = this.dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				this.ping.Text = this.dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("tŪɬͦ")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				this.pingr.Text = this.dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("uŭɭͥѳ")].Value.ToString();
			}
			catch
			{
			}
			try
			{
				this.bfangshi.Text = this.dataGridViewX1.Rows[e.RowIndex].Cells[ba.mn("")].Value.ToString();
			}
			catch
			{
			}
			this.iRows = e.RowIndex;
			// `oldping` holds the `ping` text as it stood right after this row was chosen.
			this.oldping = this.ping.Text;
		}

		private void tbBaseInfo_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.tbBaseInfo.Text = null;
		}

		private void bfangshi_TextChanged(object sender, EventArgs e)
		{
		}

		private void buttonX3_Click(object sender, EventArgs e)
		{
			// `ShowDialog` blocks until the `FileDoc` window for this `cid` is closed.
			FileDoc fileDoc = new FileDoc(this.cid);
			fileDoc.ShowDialog();
		}
	}
}
