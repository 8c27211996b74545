/*
 * Runs a local web server for the tests. The fixture serves files from a fresh temp folder on a
 * free loopback port, and rewrites each public static string field of smDb so that
 * "//localhost:8090" points at that port. It restores every rewritten field, stops the server and
 * deletes the folder on Dispose. The tests put files in web.Folder or trigger an upload, then
 * check what the screens count or what the server hands back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using GalnoRa;
using Xunit;
using static dranoVia.Tests.FormDriver;

namespace dranoVia.Tests
{
    /// <summary>The web server stand-in (stubs/WebServer) on a free port of this machine, its files in a temp folder, smDb's addresses pointed at it.</summary>
    public sealed class WebServerFixture : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "dranoVia-web-" + Guid.NewGuid().ToString("N"));
        readonly WebServerStandIn.Server server;
        readonly Dictionary<FieldInfo, object> saved = new Dictionary<FieldInfo, object>();

        public WebServerFixture()
        {
            // Port 0 makes the system pick a free port; it is read back, and the listener is
            // stopped so the server can bind to that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            server = new WebServerStandIn.Server("http://localhost:" + port + "/", Folder);
            server.Start();
            // Each field's old value is kept in saved, and fields that do not contain the old
            // address are left unchanged by Replace.
            foreach (FieldInfo f in typeof(smDb).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(string)))
            {
                saved[f] = f.GetValue(null);
                f.SetValue(null, ((string)saved[f]).Replace("//localhost:8090", "//localhost:" + port));
            }
        }

        public void Dispose()
        {
            // The fields are restored before the server stops.
            foreach (KeyValuePair<FieldInfo, object> s in saved) s.Key.SetValue(null, s.Value);
            server.Stop();
            // The folder is deleted recursively, along with any files the tests wrote.
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>Screens that count or send files through the company's web server, answered by its stand-in.</summary>
    public class WebServerTests : IClassFixture<FreshDatabase>, IClassFixture<WebServerFixture>
    {
        readonly WebServerFixture web;

        public WebServerTests(WebServerFixture web)
        {
            this.web = web;
            Assert.Null(Login.Check("admin", "admin"));
        }

        [Fact]
        public void EffectPicturesScreenCountsTheCompanysPicturesHeld()
        {
            Directory.CreateDirectory(Path.Combine(web.Folder, "xiaoguo"));
            // Two of the three names start with 10000, so only those two count for the company.
            foreach (string name in new[] { "10000.客厅.jpg", "10000.厨房.jpg", "20000.客厅.jpg" })
                File.WriteAllText(Path.Combine(web.Folder, "xiaoguo", name), name);

            xiaoguo f = new xiaoguo();
            // The Load handler is called directly rather than by showing the form.
            Click(f, "xiaoguo_Load");

            // num is read from a non-public member of the screen.
            Assert.Equal(2, Get<int>(f, "num"));
        }

        [Fact]
        public void GanttChartSentByTheProjectScreenIsReadBackAtTheUploadAddress()
        {
            smDb.ExecuteSql("insert into z_p_xm(kid, zxx_name) values(7, '新居')");
            // One bar for project 7, which was inserted on the line above, so the chart has
            // something to draw.
            smDb.ExecuteSql("insert into z_p_gt(zfid, g_start, g_end, g_name, gcolor) values(7, '2024-03-01', '2024-03-10', '水电', -16776961)");
            mZongJ gantt = new mZongJ("7", true);
            Click(gantt, "AddBu_Load");
            Click(gantt, "buttonX1_Click_1");

            // The screen writes gtsj.html to the application's base directory; the bytes the
            // server returns at Upfile + "/7" must match it exactly.
            byte[] sent = File.ReadAllBytes(AppDomain.CurrentDomain.BaseDirectory + "gtsj.html");
            Assert.Equal(sent, new WebClient().DownloadData(smDb.Upfile + "/7"));
        }
    }
}
