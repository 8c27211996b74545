/*
 * Part of the cail form: four instance methods that each make pictureBox1 visible, four static
 * methods with empty bodies, and static fields shared by every instance of the form.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalnoRa;

namespace dranoVia
{
    public partial class cail : WinForm
    {
        private static void IgnoreProgress()
        {
        }
        private void ShowPictureAfterWork()
        {
            this.pictureBox1.Visible = true;
        }
        private void ShowPictureOnEvent()
        {
            this.pictureBox1.Visible = true;
        }
        private void RevealPicture()
        {
            this.pictureBox1.Visible = true;
        }
        private static void IgnorePage()
        {
        }
        private void RestorePicture()
        {
            this.pictureBox1.Visible = true;
        }
        private static void IgnoreWork()
        {
        }
        private static void IgnoreProgressChange()
        {
        }

        private static int zhyl = 0;
        /// <summary>
        /// A single list is shared by all cail instances, since the field is static.
        /// </summary>
        private static List<string> tabSql = new List<string>();
        /// <summary>
        /// Starts as null, so code reading it must check for null first.
        /// </summary>
        public static DataTable table = null;
    }
}
