/*
 * Opens a window titled with the image address and loads the picture from it asynchronously,
 * scaled to fit the window.
 */
using GalnoRa;

namespace dranoVia
{
    /// <summary>
    /// 看图：网页里点开的图片地址在窗口中显示
    /// </summary>
    public partial class imgBrowser : WinForm
    {
        /// <summary>
        /// url：图片地址；id、lx：调用处所在的单据与页面，显示不因它们而变
        /// </summary>
        public imgBrowser(string url, string id, string lx)
        {
            InitializeComponent();
            Text = url;
            pictureBox1.LoadAsync(url);
        }
    }
}
