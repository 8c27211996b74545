/*
 * Adds a constructor that builds the controls and stores the caller's pid. The button, text, date
 * and integer event handlers declared here have empty bodies, so clicking or editing those
 * controls runs no code in them.
 */
using System;

namespace dranoVia
{
    public partial class AddRiSheji
    {
        public AddRiSheji(string pid)
        {
            InitializeComponent();
            // Kept on the instance after InitializeComponent, so it is set before the form is
            // shown.
            this.pid = pid;
        }

        // 各阶段的“保存”写入的是 AddRiSheji_Load 所读的那张表，它的名字只在隐藏的字符串里，这里写不出
        private void buttonX1_Click(object sender, EventArgs e)
        {
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void dateTimeInput2_Click(object sender, EventArgs e)
        {
        }

        private void integerInput4_ValueChanged(object sender, EventArgs e)
        {
        }

        private void integerInput5_ValueChanged(object sender, EventArgs e)
        {
        }

        private void integerInput7_ValueChanged(object sender, EventArgs e)
        {
        }

        private void integerInput10_ValueChanged(object sender, EventArgs e)
        {
        }

        private void integerInput11_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
