namespace dranoVia
{
    /// <summary>
    /// The same arguments as GalnoRa.WebBrowserExtendedNavigatingEventArgs, under the name that files
    /// without using GalnoRa reach; smWeb raises this one, so both names match it.
    /// </summary>
    public class WebBrowserExtendedNavigatingEventArgs : GalnoRa.WebBrowserExtendedNavigatingEventArgs
    {
        public WebBrowserExtendedNavigatingEventArgs(string url)
            : base(url)
        {
        }
    }
}
