/*
 * Checks shared helpers that need no database: the smMd5 text encoding, the smCal formula
 * evaluator, ChatListBox ordering and hit testing, the chat-window registry in UserInfo,
 * DataGridViewPrinter paging, CaiInfo's file reading and the calculator window. Each test builds
 * its objects directly and asserts on what they return. The printer tests share PrintedPages,
 * which draws onto an 850 by 1100 bitmap until the printer reports that no page follows.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using _CUSTOM_CONTROLS._ChatListBox;
using GalnoRa;
using GalnoRa.Cal;
using Xunit;

namespace dranoVia.Tests
{
    public class HelpersTests
    {
        [Theory]
        [InlineData("888888", "TRT")]
        [InlineData("土建\t砌砖\t10\t立方米", "dranoVia")]
        [InlineData("", "")]
        public void DeTextGivesBackWhatEnTextStored(string text, string key)
        {
            // Round trip: the text encoded with a key must decode with the same key to the same
            // text, tab-separated text included.
            string stored = smMd5.EnText(text, key);
            Assert.Equal(text, smMd5.DeText(stored, key));
            // a line read back from a file keeps its line end
            Assert.Equal(text, smMd5.DeText(stored + "\r", key));
        }

        [Fact]
        public void PasswordIsFoundByEncodingTheOneTyped()
        {
            // The encoding is the same on every call for the same text and key, so a typed
            // password can be encoded and compared with the stored value; changing one digit or
            // the key changes the result.
            string stored = smMd5.EnText("888888", "TRT");
            Assert.Equal(stored, smMd5.EnText("888888", "TRT"));
            Assert.NotEqual(stored, smMd5.EnText("888889", "TRT"));
            Assert.NotEqual(stored, smMd5.EnText("888888", "WAP"));
            // it goes into SQL strings and addresses as it stands
            Assert.Matches(new Regex("^[0-9A-F]+$"), stored);
        }

        [Fact]
        public void FormulaIsWorkedOutWithPrecedence()
        {
            smCal cal = new smCal();
            // Worked: 4-1 = 3, 3*3 = 9, 9/2 = 4.5, 2+4.5 = 6.5, so brackets come first and * and /
            // bind tighter than +.
            Assert.Equal(6.5, Convert.ToDouble(cal.strout("2+3*(4-1)/2")));
            // Spaces are skipped and the leading minus applies to the whole bracket: -(1.5 + 0.5)
            // * 2 = -2 * 2 = -4.
            Assert.Equal(-4, Convert.ToDouble(cal.strout(" -(1.5 + 0.5) * 2 ")));
            // An unknown token and an unclosed bracket both surface as FormatException, not as a
            // value.
            Assert.Throws<FormatException>(() => cal.strout("u3*2"));
            Assert.Throws<FormatException>(() => cal.strout("(1+2"));
        }

        [Fact]
        public void ContactsOnLineComeFirst()
        {
            // 甲 and 丙 are online and 乙 is offline; AddAccordingToStatus puts 丙 ahead of 乙 although
            // it was added later, giving 甲丙乙.
            ChatListItem item = new ChatListItem("设计部");
            foreach (string name in new[] { "甲", "乙", "丙" })
            {
                ChatListSubItem sub = new ChatListSubItem();
                sub.DisplayName = name;
                sub.Status = name == "乙" ? ChatListSubItem.UserStatus.OffLine : ChatListSubItem.UserStatus.Online;
                item.SubItems.AddAccordingToStatus(sub);
            }
            Assert.Equal("甲丙乙", item.SubItems[0].DisplayName + item.SubItems[1].DisplayName + item.SubItems[2].DisplayName);

            // With 甲 now offline, Sort leaves 丙 as the only online contact at the top, then 甲
            // before 乙.
            item.SubItems[0].Status = ChatListSubItem.UserStatus.OffLine;
            item.SubItems.Sort();
            Assert.Equal("丙甲乙", item.SubItems[0].DisplayName + item.SubItems[1].DisplayName + item.SubItems[2].DisplayName);
        }

        /// <summary>
        /// Subclass that reaches the protected OnMouseDoubleClick, so a double click can be sent at
        /// a chosen y with x fixed at 10.
        /// </summary>
        private class ClickedChatListBox : _CUSTOM_CONTROLS.ChatListBox
        {
            public void DoubleClickAt(int y)
            {
                OnMouseDoubleClick(new MouseEventArgs(MouseButtons.Left, 2, 10, y, 0));
            }
        }

        [Fact]
        public void DoubleClickOpensTheContactUnderTheMouse()
        {
            ClickedChatListBox box = new ClickedChatListBox();
            box.IconSizeMode = ChatListItemIcon.Small;
            ChatListItem item = new ChatListItem("设计部");
            foreach (string name in new[] { "甲", "乙" })
            {
                ChatListSubItem sub = new ChatListSubItem();
                sub.DisplayName = name;
                item.SubItems.AddAccordingToStatus(sub);
            }
            box.Items.Add(item);
            string opened = null;
            // opened stays null unless a contact is hit, which is what the first click checks.
            box.DoubleClickSubItem += (sender, e) => opened = e.SelectSubItem.DisplayName;

            // a 25-pixel group header, then rows of icon size + 10
            box.DoubleClickAt(10);
            Assert.Null(opened);
            // With rows 40 pixels high after the 25-pixel header, y = 70 is five pixels into the
            // second row, so 乙 is opened; y = 10 falls on the header and opens nothing.
            box.DoubleClickAt(25 + 40 + 5);
            Assert.Equal("乙", opened);
        }

        [Fact]
        public void ChatWindowIsFoundWhileOpenAndForgottenWhenClosed()
        {
            // as the chat list opens it: by name and address, kept in UserInfo.lt
            liaotianw w = new liaotianw("张三}host");
            w.Tag = "张三}host";
            UserInfo.lt.Add(w);
            Assert.Contains("张三", UserInfo.liaotian);

            // The window is shown before it is closed so that its closing handling runs; it must
            // then be gone from both liaotian and lt.
            w.Show();
            w.Close();
            Assert.DoesNotContain("张三", UserInfo.liaotian);
            Assert.DoesNotContain(w, UserInfo.lt);
        }

        [Fact]
        public void GridIsPrintedPageByPageUntilItsLastRow()
        {
            DataGridView gv = new DataGridView();
            gv.AllowUserToAddRows = false;
            gv.Columns.Add("a", "名称");
            // 120 one-line rows cannot fit one page, so at least a second page must be asked for;
            // AllowUserToAddRows is off so the blank new-row line is not printed.
            for (int i = 0; i < 120; i++)
                gv.Rows.Add("项目" + i);
            // Fewer than 10 pages means the printer stopped asking for more.
            Assert.InRange(PrintedPages(gv), 2, 5);
        }

        /// <summary>Draws the grid page by page, as the screens' PrintPage does; the pages it took, or 10 when it was still asking for more.</summary>
        static int PrintedPages(DataGridView gv)
        {
            DataGridViewPrinter printer = new DataGridViewPrinter(gv);
            int pages = 0;
            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics g = Graphics.FromImage(page))
            {
                // The cap turns a printer that never reports its last page into a count of 10,
                // which every caller's expected range rejects.
                while (pages < 10)
                {
                    // The page is counted before it is drawn, so a grid that fits one page gives
                    // 1; DrawDataGridView returning false ends the loop.
                    pages++;
                    if (!printer.DrawDataGridView(g)) break;
                }
            }
            return pages;
        }

        [Fact]
        public void GridWithAnEmptyImageCellIsPrinted()
        {
            DataGridView gv = new DataGridView { AllowUserToAddRows = false };
            gv.Columns.Add("a", "名称");
            gv.Columns.Add(new DataGridViewImageColumn { Name = "照片" });
            gv.Rows.Add("项目", null);
            // A null in an image column must be drawn without failing, and one short row fits a
            // single page.
            Assert.Equal(1, PrintedPages(gv));
        }

        [Fact]
        public void GridWhoseWidestCellsTogetherPassThePageIsPrinted()
        {
            DataGridView gv = new DataGridView { AllowUserToAddRows = false };
            gv.Columns.Add("a", "名称");
            gv.Columns.Add("b", "规格");
            gv.Columns.Add("c", "单位");
            // Each column holds one 35-character cell, so the widest cells added together pass the
            // page width even though no one row is long; printing must still end after one page.
            gv.Rows.Add(new string('甲', 35), "乙", "个");
            gv.Rows.Add("甲", new string('乙', 35), "个");
            Assert.Equal(1, PrintedPages(gv));
        }

        [Fact]
        public void GridWithARowTallerThanAPageEndsAfterIt()
        {
            DataGridView gv = new DataGridView { AllowUserToAddRows = false };
            foreach (string c in new[] { "备注", "b", "c", "d", "e", "f", "g", "h" })
                gv.Columns.Add(c, c);
            gv.Rows.Add("x");
            // An 800-character cell makes a row taller than a page; the printer must draw it and
            // stop at the second page instead of asking for more.
            gv.Rows.Add(new string('备', 800));
            Assert.Equal(2, PrintedPages(gv));
        }

        [Fact]
        public void DishBoxReadsAFileThatAnotherReaderHoldsOpen()
        {
            string file = Path.Combine(Path.GetTempPath(), "dish-" + Guid.NewGuid().ToString("N") + ".mp3");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            // The open FileStream shares only read access, so readfile must open the file for
            // reading in a way that accepts that sharing; it is reached through FormDriver.Call
            // whatever its access.
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])FormDriver.Call(new CaiInfo(), "readfile", file));
            File.Delete(file);
        }

        [Fact]
        public void CalculatorWindowOpensOnItsPage()
        {
            // The window is given the page name Cal.htm; once shown, its caption must be the
            // calculator's title.
            using (Cal f = new Cal("Cal.htm"))
            {
                f.Show();
                Assert.Equal("计算器", f.Text);
            }
        }
    }
}
