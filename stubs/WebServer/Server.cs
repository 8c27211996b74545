// Stand-in for the company's web server at the addresses of App.config (localhost:8090), which can't be had.
// It answers only what the program calls there: it keeps the files the program uploads (pingzheng) and hands
// them back at the read addresses (Readfile, mReadfile, mPhoto, Upfile, smDbZGS.Readfile), counts the files
// it holds (intxiaoguo, intTuku, Docgetc), renames (ReName) and deletes (del) them, answers the SOAP methods of
// appgetmsg.WebService1 (Soap.cs), and answers the pages the screens show in their browser, which are the
// maker's web application and are not rebuilt, with a plain page naming the address asked.
// The program's own rename calls put the new name after a hidden separator that begins with '#', a fragment
// that a client never sends: they reach ReName with the old name alone and rename nothing.
// Run: mono WebServer.exe [prefix, default http://localhost:8090/] [folder, default WebServer.files beside it]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace WebServerStandIn
{
    public class Server
    {
        static readonly string[] Reads = { "/readfile/", "/mreadfile/", "/mphoto/", "/upfile/", "/zgs/readfile/" };
        static readonly string[] Pages = { "/docprint/", "/docproj/", "/gzdoc/", "/gzdoc2/", "/gddoc/", "/docxiaoguo/", "/projm/", "/appm/", "/rizhiaotu/", "/ltuku/" };
        /// <summary>The count addresses and the folder of the kind of files each counts (the picture library is served under ltuku/, xiaoguo.cs).</summary>
        static readonly Dictionary<string, string> Counts = new Dictionary<string, string> { { "/intxiaoguo/", "xiaoguo" }, { "/inttuku/", "ltuku" }, { "/docgetc/", "doc" } };
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        public readonly Store Store;
        readonly HttpListener listener = new HttpListener();
        Thread accepting;

        public Server(string prefix, string folder)
        {
            Store = new Store(folder);
            listener.Prefixes.Add(prefix);
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8090/";
            Server server = new Server(prefix, args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebServer.files"));
            server.Start();
            Console.WriteLine("web server stand-in at " + prefix + ", files in " + server.Store.Folder);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            accepting = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext c = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Handle(c));
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true };
            accepting.Start();
        }

        /// <summary>Stops the listener (so that IsListening turns false), closes it and ends the accepting thread (aborted where it still waits on the closed listener).</summary>
        public void Stop()
        {
            listener.Stop();
            listener.Close();
            if (!accepting.Join(5000)) accepting.Abort();
        }

        void Handle(HttpListenerContext c)
        {
            HttpListenerRequest q = c.Request;
            string raw = q.RawUrl;
            Func<string[], string> at = list => list.FirstOrDefault(p => raw.StartsWith(p, StringComparison.OrdinalIgnoreCase));
            Func<string, string> rest = p => Uri.UnescapeDataString(raw.Substring(p.Length));
            int status = 200;
            string type = "text/plain; charset=utf-8";
            byte[] answer = null;
            try
            {
                string p;
                if (q.HttpMethod == "POST" && q.Headers["SOAPAction"] != null)
                {
                    string envelope = Soap.Answer(Store, q.InputStream);
                    answer = envelope == null ? null : Encoding.UTF8.GetBytes(envelope);
                    type = "text/xml; charset=utf-8";
                }
                else if (q.HttpMethod == "POST" && raw.StartsWith("/pingzheng/"))
                {
                    answer = Upload(rest("/pingzheng/"), q);
                }
                else if (q.HttpMethod == "POST" && raw.StartsWith("/del/"))
                {
                    answer = Text((q.UserAgent ?? "").Split('-').Sum(owner => Store.Delete(owner)).ToString());
                }
                else if ((p = at(Reads)) != null)
                {
                    answer = Store.Read(rest(p));
                    type = "application/octet-stream";
                }
                else if ((p = at(Counts.Keys.ToArray())) != null)
                {
                    Match owner = Regex.Match(rest(p), @"\d+$");
                    answer = Text(Store.Count(Counts[p], owner.Value).ToString());
                }
                else if (q.Url.AbsolutePath.StartsWith("/rename/"))
                {
                    answer = Text(Store.Rename(Uri.UnescapeDataString(q.Url.AbsolutePath.Substring(8)), q.QueryString["to"] ?? "").ToString());
                }
                else if (at(Pages) != null)
                {
                    answer = Text("<html><body><p>" + WebUtility.HtmlEncode(q.Url.ToString()) + "</p></body></html>");
                    type = "text/html; charset=utf-8";
                }
            }
            catch (Exception e)
            {
                status = 500;
                answer = Text(e.Message);
            }
            if (answer == null)
            {
                status = 404;
                answer = Text("not held: " + q.Url);
            }
            try
            {
                c.Response.StatusCode = status;
                c.Response.ContentType = type;
                c.Response.ContentLength64 = answer.Length;
                c.Response.OutputStream.Write(answer, 0, answer.Length);
                c.Response.Close();
            }
            catch (Exception) { }   // the client has gone, or the listener answered the request itself
        }

        static byte[] Text(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        /// <summary>A file sent as multipart/form-data (WebClient.UploadFile) to owner: kept as "owner.filename", answered by that name.</summary>
        byte[] Upload(string owner, HttpListenerRequest q)
        {
            MemoryStream m = new MemoryStream();
            q.InputStream.CopyTo(m);
            string body = Latin1.GetString(m.ToArray());
            string boundary = "\r\n--" + q.ContentType.Substring(q.ContentType.IndexOf("boundary=") + 9).Trim('"');
            int name = body.IndexOf("filename=\"") + 10;
            int start = body.IndexOf("\r\n\r\n", name) + 4;
            int end = body.IndexOf(boundary, start);
            if (name < 10 || start < 4 || end < 0) return null;
            string file = owner + "." + Path.GetFileName(Encoding.UTF8.GetString(Latin1.GetBytes(body.Substring(name, body.IndexOf('"', name) - name))));
            return Store.Save(file, Latin1.GetBytes(body.Substring(start, end - start))) ? Text(file) : null;
        }
    }
}
