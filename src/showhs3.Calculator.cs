/*
 * Lets the user edit six numeric inputs, gs25 to gs30, through a dialog by double-clicking them.
 * Each handler opens a yssgs dialog filled with the text kept in the control's Tag, shows it
 * modally, and reads the result only when the dialog's b flag is set. The edited text is passed
 * through smCal.strout and converted to a double for the control's Value. The raw text goes back
 * into Tag, so the next double-click reopens the same text rather than the computed number.
 */
using System;
using System.Windows.Forms;
using dranoVia;
using GalnoRa;
using GalnoRa.Cal;
using DevComponents.Editors;
using dranoVia;
namespace dranoVia
{
	public partial class showhs3 : WinForm
	{
		/// <summary>
		/// The other five handlers repeat these steps for their own control, so a change here
		/// usually needs to be made in all six.
		/// </summary>
		private void gs25_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			yssgs yssgs = new yssgs();
			// A control that has never been edited has a null Tag, so ToString throws and the
			// catch leaves the dialog's text box empty.
			try
			{
				((Control)yssgs.textBoxX7).Text = ((Control)gs25).Tag.ToString();
				((Control)yssgs.textBoxX7).Text = ((Control)yssgs.textBoxX7).Text;
			}
			catch
			{
				((Control)yssgs.textBoxX7).Text = null;
			}
			((Form)yssgs).ShowDialog();
			// When b is false after the dialog closes, both Value and Tag keep their old contents.
			if (yssgs.b)
			{
				smCal smCal = new smCal();
				// Trailing whitespace is trimmed only for evaluation. Tag keeps the untrimmed text
				// on the next line.
				gs25.Value = Convert.ToDouble(smCal.strout(((Control)yssgs.textBoxX7).Text.TrimEnd()));
				((Control)gs25).Tag = ((Control)yssgs.textBoxX7).Text;
			}
		}

		/// <summary>
		/// Same flow as gs25, applied to gs26.
		/// </summary>
		private void gs26_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			yssgs yssgs = new yssgs();
			try
			{
				((Control)yssgs.textBoxX7).Text = ((Control)gs26).Tag.ToString();
				((Control)yssgs.textBoxX7).Text = ((Control)yssgs.textBoxX7).Text;
			}
			catch
			{
				((Control)yssgs.textBoxX7).Text = null;
			}
			((Form)yssgs).ShowDialog();
			if (yssgs.b)
			{
				smCal smCal = new smCal();
				gs26.Value = Convert.ToDouble(smCal.strout(((Control)yssgs.textBoxX7).Text.TrimEnd()));
				((Control)gs26).Tag = ((Control)yssgs.textBoxX7).Text;
			}
		}

		private void gs27_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			yssgs yssgs = new yssgs();
			try
			{
				((Control)yssgs.textBoxX7).Text = ((Control)gs27).Tag.ToString();
				((Control)yssgs.textBoxX7).Text = ((Control)yssgs.textBoxX7).Text;
			}
			catch
			{
				((Control)yssgs.textBoxX7).Text = null;
			}
			((Form)yssgs).ShowDialog();
			if (yssgs.b)
			{
				smCal smCal = new smCal();
				gs27.Value = Convert.ToDouble(smCal.strout(((Control)yssgs.textBoxX7).Text.TrimEnd()));
				((Control)gs27).Tag = ((Control)yssgs.textBoxX7).Text;
			}
		}

		private void gs28_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			yssgs yssgs = new yssgs();
			try
			{
				((Control)yssgs.textBoxX7).Text = ((Control)gs28).Tag.ToString();
				((Control)yssgs.textBoxX7).Text = ((Control)yssgs.textBoxX7).Text;
			}
			catch
			{
				((Control)yssgs.textBoxX7).Text = null;
			}
			((Form)yssgs).ShowDialog();
			if (yssgs.b)
			{
				smCal smCal = new smCal();
				gs28.Value = Convert.ToDouble(smCal.strout(((Control)yssgs.textBoxX7).Text.TrimEnd()));
				((Control)gs28).Tag = ((Control)yssgs.textBoxX7).Text;
			}
		}

		private void gs29_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			yssgs yssgs = new yssgs();
			try
			{
				((Control)yssgs.textBoxX7).Text = ((Control)gs29).Tag.ToString();
				((Control)yssgs.textBoxX7).Text = ((Control)yssgs.textBoxX7).Text;
			}
			catch
			{
				((Control)yssgs.textBoxX7).Text = null;
			}
			((Form)yssgs).ShowDialog();
			if (yssgs.b)
			{
				smCal smCal = new smCal();
				gs29.Value = Convert.ToDouble(smCal.strout(((Control)yssgs.textBoxX7).Text.TrimEnd()));
				((Control)gs29).Tag = ((Control)yssgs.textBoxX7).Text;
			}
		}

		/// <summary>
		/// Same flow, applied to gs30.
		/// </summary>
		private void gs30_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			yssgs yssgs = new yssgs();
			try
			{
				((Control)yssgs.textBoxX7).Text = ((Control)gs30).Tag.ToString();
				((Control)yssgs.textBoxX7).Text = ((Control)yssgs.textBoxX7).Text;
			}
			catch
			{
				((Control)yssgs.textBoxX7).Text = null;
			}
			((Form)yssgs).ShowDialog();
			if (yssgs.b)
			{
				smCal smCal = new smCal();
				gs30.Value = Convert.ToDouble(smCal.strout(((Control)yssgs.textBoxX7).Text.TrimEnd()));
				((Control)gs30).Tag = ((Control)yssgs.textBoxX7).Text;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, when disposing is true.
			// Finalizer calls skip them, and the base class cleanup runs in both cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
