using System.ComponentModel;

namespace GalnoRa
{
    /// <summary>
    /// The address that smWeb is about to open; setting Cancel keeps the browser from opening it.
    /// </summary>
    public class WebBrowserExtendedNavigatingEventArgs : CancelEventArgs
    {
        private string _url;

        public WebBrowserExtendedNavigatingEventArgs(string url)
        {
            _url = url;
        }

        public string Url
        {
            get { return _url; }
        }
    }
}
