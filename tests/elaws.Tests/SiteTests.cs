/*
 * Tests for the jobs that go over http: search, カラー化 on a fetched detail page, the
 * not-yet-in-force list and the stylesheet download. xUnit builds a new SiteTests for each test,
 * so each one starts its own lawsite.Server on a fresh loopback port and Dispose stops it. The
 * constructor writes the server's address into AppSettings under elaws_site and css_site, where
 * the program reads its sites, before any test runs.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace elaws.Tests
{
    // The jobs that reach the law site and the stylesheet server, run against the stand-in server
    // on a free port of this machine, with the program's settings pointed at it.
    public class SiteTests : IDisposable
    {
        readonly lawsite.Server server;
        readonly string site;

        public SiteTests()
        {
            // Port 0 lets the system pick an unused port; the listener is stopped only to free
            // that port for the server.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            server = new lawsite.Server(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            server.Start();
            site = "http://127.0.0.1:" + port;

            // As in the program (the search's UrlEncode of a name), System.Web's encoder first puts
            // Mono's web configuration system in place, which keeps one AppSettings collection;
            // the server's address is written into it.
            System.Web.HttpUtility.UrlEncode("所得税");
            NameValueCollection settings = ConfigurationManager.AppSettings;
            // AppSettings is read-only, so the non-public IsReadOnly flag is cleared by reflection
            // before the keys are written.
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false);
            settings["elaws_site"] = site;
            settings["css_site"] = site;
        }

        public void Dispose()
        {
            server.Stop();
        }

        [Fact]
        public void Search_ShowsTheSitesListOfMatchingLaws()
        {
            string folder;
            Form1 form = Helpers.NewForm1(out folder);
            Helpers.Field<ToolStripTextBox>(form, "toolStripTextBox1").Text = "所得税";

            Helpers.Click(form, "toolStripButton1");

            // The typed word goes into searchLawName as UTF-8 in lowercase hex, as
            // HttpUtility.UrlEncode writes it, between searchType=2 and abbreviationFlg=true.
            Assert.Equal(new Uri(site + "/search/elawsSearch/elaws_search/lsg0100/search?searchType=2&searchLawName=%e6%89%80%e5%be%97%e7%a8%8e&abbreviationFlg=true"), form.webBrowser1.Url);
            string page = form.webBrowser1.Document.Body.InnerHtml;
            // The server answers with links only to laws whose names match.
            Assert.Contains("<a href=\"/search/elawsSearch/elaws_search/lsg0500/detail?lawId=502AC0000000001\">サンプル所得税法</a>", page);
            Assert.DoesNotContain("消費税", page);
        }

        [Fact]
        public void Colorize_OnTheSitesDetailPage_SavesTheLawUnderItsNameAndDates()
        {
            string folder;
            Form1 form = Helpers.NewForm1(out folder);
            string detail = site + "/search/elawsSearch/elaws_search/lsg0500/detail?lawId=502AC0000000001";
            form.webBrowser1.Navigate(detail);
            // Loading over http is asynchronous, so the test pumps until IsBusy clears.
            Helpers.Loaded(form);

            // The zoom label after saving goes through DomWindow, which Mono refuses.
            Assert.Throws<NotSupportedException>(() => Helpers.Click(form, "toolStripButton2"));

            string name = "サンプル所得税法（令和2年4月1日）【最終更新：令和元年十二月十日公布（令和元年法律第百号）改正】";
            string[] lines = File.ReadAllLines(Path.Combine(folder, "chouri-jr", name + ".html"));
            // The header's address field now holds the http address the page came from.
            Assert.Equal("<!--," + name + ",（令和二年法律第一号）," + detail + ",1,-->", lines[0]);
        }

        [Fact]
        public void NotYetInForce_SavesTheListWithAbsoluteLinksAndShowsIt()
        {
            string folder;
            Form1 form = Helpers.NewForm1(out folder);

            // toolStripButton16 fetches the list, saves it as misekolist.html in the data folder
            // and shows the saved copy.
            Helpers.Click(form, "toolStripButton16");

            string list = Path.Combine(folder, "misekolist.html");
            string html = File.ReadAllText(list);
            // Relative links are rewritten to the public law site's host, not to the configured
            // server, and target attributes are removed.
            Assert.Contains("<a href=\"https://elaws.e-gov.go.jp/search/elawsSearch/elaws_search/lsg0500/detail?lawId=503AC0000000002\">サンプル消費税法</a>", html);
            Assert.DoesNotContain("target=", html);
            Assert.Equal(new Uri(list), form.webBrowser1.Url);
        }

        [Fact]
        public void LatestColours_ReplaceTheStylesheetWithTheServersCopy()
        {
            string folder;
            Form1 form = Helpers.NewForm1(out folder);
            string css = Path.Combine(folder, "chouri-jr", "css", "law_view.css");
            File.WriteAllText(css, "old");

            // The menu item downloads law_view.css from css_site over the local copy.
            Helpers.Click(form, "最新のカラー設定を取得するをToolStripMenuItem");

            Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "law_view.css")), File.ReadAllText(css));
        }
    }
}
