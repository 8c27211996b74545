/*
 * Extends WebBrowser with cancellable navigation and new-window events. When the control creates
 * its event sink, a private Sink is also connected to the ActiveX browser's DWebBrowserEvents2
 * connection point, and the browser calls it by DispId. Sink turns each call into an event on the
 * owning smWeb, and Raise hands back the Cancel a handler set, which goes to the browser as its
 * cancel flag. DetachSink disconnects this sink before the base removes its own.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GalnoRa
{
    /// <summary>
    /// The browser the screens embed. Besides the WebBrowser events it raises BeforeNavigate and
    /// BeforeNewWindow with the address (a WebBrowserExtendedNavigatingEventArgs, whose Cancel
    /// stops it) and FileDownload, all taken from the browser's own event interface.
    /// </summary>
    public class smWeb : WebBrowser
    {
        private AxHost.ConnectionPointCookie cookie;

        public event EventHandler BeforeNavigate;
        public event EventHandler BeforeNewWindow;
        public event EventHandler FileDownload;

        public smWeb(IContainer container)
        {
            // Joining the container lets it dispose the control along with its other components.
            container.Add(this);
        }

        protected override void CreateSink()
        {
            base.CreateSink();
            // The base call runs first so the standard WebBrowser events stay wired; the cookie
            // holds the connection so that DetachSink can undo it.
            cookie = new AxHost.ConnectionPointCookie(this.ActiveXInstance, new Sink(this), typeof(DWebBrowserEvents2));
        }

        protected override void DetachSink()
        {
            if (cookie != null)
            {
                cookie.Disconnect();
                cookie = null;
            }
            base.DetachSink();
        }

        private bool Raise(EventHandler handler, string url)
        {
            dranoVia.WebBrowserExtendedNavigatingEventArgs e = new dranoVia.WebBrowserExtendedNavigatingEventArgs(url);
            if (handler != null)
            {
                handler(this, e);
            }
            // With no handler, Cancel stays false, so the navigation or the new window goes ahead.
            return e.Cancel;
        }

        [ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
        public interface DWebBrowserEvents2
        {
            [DispId(250)]
            void BeforeNavigate2([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object URL, [In] ref object flags, [In] ref object targetFrameName, [In] ref object postData, [In] ref object headers, [In, Out] ref bool cancel);

            [DispId(270)]
            void FileDownload([In, MarshalAs(UnmanagedType.VariantBool)] bool activeDocument, [In, Out, MarshalAs(UnmanagedType.VariantBool)] ref bool cancel);

            [DispId(273)]
            void NewWindow3([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object ppDisp, [In, Out] ref bool cancel, [In] uint dwFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrlContext, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl);
        }

        [ClassInterface(ClassInterfaceType.None)]
        private class Sink : StandardOleMarshalObject, DWebBrowserEvents2
        {
            private smWeb web;

            public Sink(smWeb web)
            {
                this.web = web;
            }

            public void BeforeNavigate2(object pDisp, ref object URL, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel)
            {
                // Convert.ToString turns the URL variant into text, and gives an empty string for
                // null.
                cancel = web.Raise(web.BeforeNavigate, Convert.ToString(URL));
            }

            public void FileDownload(bool activeDocument, ref bool cancel)
            {
                // The cancel flag is left as the browser passed it, so handlers can observe a
                // download but not stop it.
                if (web.FileDownload != null)
                {
                    web.FileDownload(web, EventArgs.Empty);
                }
            }

            public void NewWindow3(ref object ppDisp, ref bool cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
            {
                cancel = web.Raise(web.BeforeNewWindow, bstrUrl);
            }
        }
    }
}
