/*
 * Handles the three task grids on this form, nkgrid, sggrid and fbgrid. A menu click or a
 * double-click takes the task number from the grid row at the form's iRows index, loads the
 * matching task_zd row, and shows its fields in a modal gsXM1 dialog. The three click handlers
 * differ only in the grid they read and the column suffix they use, and the double-click handlers
 * just forward to them. A separate tab handler empties nkgrid and then calls jiazaink.
 */
namespace dranoVia
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;

	public partial class GaiSuanDe3 : GalnoRa.WinForm
	{
		/// <summary>
		/// Reads row this.iRows of nkgrid. Nothing opens if that row's 状态 cell is 配函 or 调函, or if
		/// its 任务编号nk cell does not parse as a long. Otherwise each task_zd column below is read
		/// from the first result row in its own try, so a missing column or an empty result leaves
		/// just that value as an empty string. All the values then go to the gsXM1 constructor.
		/// </summary>
		void toolStripMenuItem12_Click(object sender, EventArgs e)
		{
			// s is this grid's column suffix, so the task number comes from cell 任务编号nk. It is
			// reset to empty before the task_zd reads, because those column names carry no suffix.
			string s = "nk";
			int iRows = this.iRows;
			string gangs = "";
			try
			{
				// A missing cell, a null value or an index past the last row throws here and
				// leaves gangs empty, so the status check below lets the row through.
				gangs = nkgrid.Rows[iRows].Cells["状态"].Value.ToString().TrimEnd();
			}
			catch
			{
			}
			if (gangs == "配函" || gangs == "调函")
			{
				return;
			}
			string rwdh = "";
			try
			{
				rwdh = nkgrid.Rows[iRows].Cells["任务编号" + s].Value.ToString().TrimEnd();
			}
			catch
			{
			}
			long taskIdValue;
			// Only a value that parses as a long reaches the query text. An empty or non-numeric
			// cell ends the handler; for example "12a" returns here, while "12 " is trimmed to
			// "12" and queries taskid=12.
			if (!long.TryParse(rwdh, out taskIdValue))
			{
				return;
			}
			// Only row 0 of Tables[0] is read below. Any further rows with the same taskid are
			// ignored, and with no rows every read throws, is caught, and leaves its value empty.
			DataTable newTable = GalnoRa.smDb.Query("select * from task_zd where taskid=" + taskIdValue + " ").Tables[0];
			string proname = "", introduce = "", taskno = "", stendate = "", getdate = "", receiver = "", driver = "", vehicle = "", custname = "", custcontact = "", taskid = "";
			// From here on iRows indexes the query result rather than the grid, and the empty s
			// makes each column name be used exactly as written.
			iRows = 0; s = "";
			try
			{
				// taskid is the only value that is not trimmed.
				taskid = newTable.Rows[iRows]["taskid" + s].ToString();
			}
			catch { }
			try
			{
				proname = newTable.Rows[iRows]["项目名称" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				introduce = newTable.Rows[iRows]["项目简介" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				taskno = newTable.Rows[iRows]["项目编号" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				stendate = newTable.Rows[iRows]["创建日期" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				getdate = newTable.Rows[iRows]["提交日期" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				receiver = newTable.Rows[iRows]["负责人" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				// Replaces the grid's status with the table's 状态 value. If this read fails, gangs
				// keeps the grid value that already passed the check above.
				gangs = newTable.Rows[iRows]["状态" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				driver = newTable.Rows[iRows]["组成员" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				vehicle = newTable.Rows[iRows]["客户名称" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				custname = newTable.Rows[iRows]["业主联系人" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				custcontact = newTable.Rows[iRows]["业主联系方式" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			string sti = "";
			string skdqk = "";
			string swcqk = "";
			string sxgh = "";
			string sbz = "";
			string szt = "";
			string sshi = "";
			string sshx = "";
			string slxr = "";
			string stel = "";
			string sadd = "";
			string seamil = "";
			string supdate = "";
			string newstate = "";
			string newsgg = "";
			try
			{
				sti = newTable.Rows[iRows]["编号" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				skdqk = newTable.Rows[iRows]["开单情况" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				swcqk = newTable.Rows[iRows]["完成情况" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sxgh = newTable.Rows[iRows]["相关汇款" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sbz = newTable.Rows[iRows]["备注" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				// szt reads the same 状态 column as gangs, so both constructor arguments carry the
				// same text whenever that column is present.
				szt = newTable.Rows[iRows]["状态" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sshi = newTable.Rows[iRows]["省" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sshx = newTable.Rows[iRows]["市" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				slxr = newTable.Rows[iRows]["联系人" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				stel = newTable.Rows[iRows]["电话" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sadd = newTable.Rows[iRows]["地址" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				seamil = newTable.Rows[iRows]["E-mail" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				supdate = newTable.Rows[iRows]["更新日期" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				newstate = newTable.Rows[iRows]["纳什空间" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				newsgg = newTable.Rows[iRows]["分享链接" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			// Arguments bind by position, so reordering them here would hand values to the wrong
			// gsXM1 parameters; note that gangs is fourth and taskid thirteenth, not the order
			// they were read in. The dialog is stored in the form field g and shown modally, so
			// this handler waits until the user closes it.
			g = new gsXM1(false, proname, introduce, taskno, gangs, stendate, getdate, receiver, driver, vehicle, custname, custcontact, taskid, sti, skdqk, swcqk, sxgh, sbz, szt, sshi, sshx, slxr, stel, sadd, seamil, supdate, newstate, newsgg);
			g.ShowDialog();

		}
		/// <summary>
		/// Same steps as the nkgrid handler, but reading sggrid with suffix sg, so the task number
		/// comes from cell 任务编号sg.
		/// </summary>
		void toolStripMenuItem3_Click(object sender, EventArgs e)
		{
			string s = "sg";
			int iRows = this.iRows;
			string gangs = "";
			try
			{
				gangs = sggrid.Rows[iRows].Cells["状态"].Value.ToString().TrimEnd();
			}
			catch
			{
			}
			// Rows with either of these two statuses open nothing; an unreadable status cell
			// counts as empty and passes.
			if (gangs == "配函" || gangs == "调函")
			{
				return;
			}
			string rwdh = "";
			try
			{
				rwdh = sggrid.Rows[iRows].Cells["任务编号" + s].Value.ToString().TrimEnd();
			}
			catch
			{
			}
			long taskIdValue;
			if (!long.TryParse(rwdh, out taskIdValue))
			{
				return;
			}
			// The query and the later column reads are identical to the nkgrid handler's. The grid
			// only decides which taskid is looked up.
			DataTable newTable = GalnoRa.smDb.Query("select * from task_zd where taskid=" + taskIdValue + " ").Tables[0];
			string proname = "", introduce = "", taskno = "", stendate = "", getdate = "", receiver = "", driver = "", vehicle = "", custname = "", custcontact = "", taskid = "";
			iRows = 0; s = "";
			try
			{
				taskid = newTable.Rows[iRows]["taskid" + s].ToString();
			}
			catch { }
			try
			{
				proname = newTable.Rows[iRows]["项目名称" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				introduce = newTable.Rows[iRows]["项目简介" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				taskno = newTable.Rows[iRows]["项目编号" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				stendate = newTable.Rows[iRows]["创建日期" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				getdate = newTable.Rows[iRows]["提交日期" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				receiver = newTable.Rows[iRows]["负责人" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				// As in the nkgrid handler, a successful read here replaces the grid status that
				// passed the earlier check.
				gangs = newTable.Rows[iRows]["状态" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				driver = newTable.Rows[iRows]["组成员" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				vehicle = newTable.Rows[iRows]["客户名称" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				custname = newTable.Rows[iRows]["业主联系人" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				custcontact = newTable.Rows[iRows]["业主联系方式" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			string sti = "";
			string skdqk = "";
			string swcqk = "";
			string sxgh = "";
			string sbz = "";
			string szt = "";
			string sshi = "";
			string sshx = "";
			string slxr = "";
			string stel = "";
			string sadd = "";
			string seamil = "";
			string supdate = "";
			string newstate = "";
			string newsgg = "";
			try
			{
				sti = newTable.Rows[iRows]["编号" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				skdqk = newTable.Rows[iRows]["开单情况" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				swcqk = newTable.Rows[iRows]["完成情况" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sxgh = newTable.Rows[iRows]["相关汇款" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sbz = newTable.Rows[iRows]["备注" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				szt = newTable.Rows[iRows]["状态" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sshi = newTable.Rows[iRows]["省" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sshx = newTable.Rows[iRows]["市" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				slxr = newTable.Rows[iRows]["联系人" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				stel = newTable.Rows[iRows]["电话" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sadd = newTable.Rows[iRows]["地址" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				seamil = newTable.Rows[iRows]["E-mail" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				supdate = newTable.Rows[iRows]["更新日期" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				newstate = newTable.Rows[iRows]["纳什空间" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				newsgg = newTable.Rows[iRows]["分享链接" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			// The same 28 positional arguments as the nkgrid handler. The dialog is kept in g and
			// blocks until it closes.
			g = new gsXM1(false, proname, introduce, taskno, gangs, stendate, getdate, receiver, driver, vehicle, custname, custcontact, taskid, sti, skdqk, swcqk, sxgh, sbz, szt, sshi, sshx, slxr, stel, sadd, seamil, supdate, newstate, newsgg);
			g.ShowDialog();
		}
		/// <summary>
		/// Same steps as the nkgrid handler, but reading fbgrid with suffix fb, so the task number
		/// comes from cell 任务编号fb.
		/// </summary>
		void toolStripMenuItem5_Click(object sender, EventArgs e)
		{
			string s = "fb";
			int iRows = this.iRows;
			string gangs = "";
			try
			{
				gangs = fbgrid.Rows[iRows].Cells["状态"].Value.ToString().TrimEnd();
			}
			catch
			{
			}
			if (gangs == "配函" || gangs == "调函")
			{
				return;
			}
			string rwdh = "";
			try
			{
				rwdh = fbgrid.Rows[iRows].Cells["任务编号" + s].Value.ToString().TrimEnd();
			}
			catch
			{
			}
			long taskIdValue;
			// An empty 任务编号fb cell, including one whose read threw, fails the parse and ends the
			// handler before any query is run.
			if (!long.TryParse(rwdh, out taskIdValue))
			{
				return;
			}
			DataTable newTable = GalnoRa.smDb.Query("select * from task_zd where taskid=" + taskIdValue + " ").Tables[0];
			string proname = "", introduce = "", taskno = "", stendate = "", getdate = "", receiver = "", driver = "", vehicle = "", custname = "", custcontact = "", taskid = "";
			iRows = 0; s = "";
			try
			{
				taskid = newTable.Rows[iRows]["taskid" + s].ToString();
			}
			catch { }
			try
			{
				proname = newTable.Rows[iRows]["项目名称" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				introduce = newTable.Rows[iRows]["项目简介" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				taskno = newTable.Rows[iRows]["项目编号" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				stendate = newTable.Rows[iRows]["创建日期" + s].ToString().TrimEnd();
			}
			catch { }
			try
			{
				getdate = newTable.Rows[iRows]["提交日期" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				receiver = newTable.Rows[iRows]["负责人" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				// Overwrites the fbgrid status with the task_zd 状态 value when that column can be
				// read.
				gangs = newTable.Rows[iRows]["状态" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				driver = newTable.Rows[iRows]["组成员" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				vehicle = newTable.Rows[iRows]["客户名称" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				custname = newTable.Rows[iRows]["业主联系人" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				custcontact = newTable.Rows[iRows]["业主联系方式" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			string sti = "";
			string skdqk = "";
			string swcqk = "";
			string sxgh = "";
			string sbz = "";
			string szt = "";
			string sshi = "";
			string sshx = "";
			string slxr = "";
			string stel = "";
			string sadd = "";
			string seamil = "";
			string supdate = "";
			string newstate = "";
			string newsgg = "";
			try
			{
				sti = newTable.Rows[iRows]["编号" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				skdqk = newTable.Rows[iRows]["开单情况" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				swcqk = newTable.Rows[iRows]["完成情况" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sxgh = newTable.Rows[iRows]["相关汇款" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sbz = newTable.Rows[iRows]["备注" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				szt = newTable.Rows[iRows]["状态" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sshi = newTable.Rows[iRows]["省" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sshx = newTable.Rows[iRows]["市" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				slxr = newTable.Rows[iRows]["联系人" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				stel = newTable.Rows[iRows]["电话" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				sadd = newTable.Rows[iRows]["地址" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				seamil = newTable.Rows[iRows]["E-mail" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				supdate = newTable.Rows[iRows]["更新日期" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				newstate = newTable.Rows[iRows]["纳什空间" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			try
			{
				newsgg = newTable.Rows[iRows]["分享链接" + s].ToString().TrimEnd();
			}
			catch
			{
			}
			// The argument order matches the other two handlers. Only the grid source of the
			// taskid differs.
			g = new gsXM1(false, proname, introduce, taskno, gangs, stendate, getdate, receiver, driver, vehicle, custname, custcontact, taskid, sti, skdqk, swcqk, sxgh, sbz, szt, sshi, sshx, slxr, stel, sadd, seamil, supdate, newstate, newsgg);
			g.ShowDialog();

		}
		/// <summary>
		/// Removes every nkgrid row before calling jiazaink. It walks from the last index down so
		/// that each RemoveAt leaves the indices still to remove unchanged; with 3 rows it removes
		/// index 2, then 1, then 0.
		/// </summary>
		void tabItem9_Click(object sender, EventArgs e)
		{
			int iRows = this.nkgrid.Rows.Count - 1;
			while (iRows >= 0)
			{
				this.nkgrid.Rows.RemoveAt(iRows);
				iRows--;
			}
			this.jiazaink();
		}
		/// <summary>
		/// Runs the same handler as the nkgrid menu item. The row used is the form's iRows field,
		/// not a row looked up from the click point, and the MouseEventArgs passes through as a
		/// plain EventArgs.
		/// </summary>
		void nkgrid_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.toolStripMenuItem12_Click(sender, e);
		}
		/// <summary>
		/// Forwards a double-click on sggrid to the sggrid menu handler, which again uses the
		/// form's iRows.
		/// </summary>
		void sggrid_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.toolStripMenuItem3_Click(sender, e);
		}
		/// <summary>
		/// Forwards a double-click on fbgrid to the fbgrid menu handler, which again uses the
		/// form's iRows.
		/// </summary>
		void fbgrid_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.toolStripMenuItem5_Click(sender, e);
		}
	}
}
