using System.Windows.Forms;

namespace GalnoRa
{
    /// <summary>
    /// The chat window with one contact ("name" or "name}address"). While it is open the name is in
    /// UserInfo.liaotian, so the chat list brings this window forward instead of opening another;
    /// closing it takes it out of UserInfo.liaotian and UserInfo.lt.
    /// </summary>
    public class liaotianw : Form
    {
        private string name;

        public liaotianw(string contact)
        {
            name = contact.Split('}')[0];
            this.Text = name;
            UserInfo.liaotian.Add(name);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            UserInfo.liaotian.Remove(name);
            UserInfo.lt.Remove(this);
            base.OnFormClosed(e);
        }
    }
}
