/*
 * A form filled by an embedded browser that opens a fixed address on load and removes the "物料平衡"
 * entry from UserInfo.tab while closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalnoRa;


namespace dranoVia
{
    public partial class weixin : GalnoRa.WinForm
    {
        public weixin()
        {
            InitializeComponent();
        }

        private void weixin_Load(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://www.factory-portal.example/");
        }

        private void weixin_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserInfo.tab.Remove("物料平衡");
        }
    }
}
