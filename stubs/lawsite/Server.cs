// Stand-in for the two servers the program calls and that cannot be reached here: the law site
// (https://elaws.e-gov.go.jp: its law-name search, the detail page of a law and the list of laws
// not yet in force) and the stylesheet server (http://lawviewer.example/data/law_view.css).
// It listens on 127.0.0.1 at the port given on its command line and answers from the files in
// data/: one <lawId>.html per law, in the one-element-per-line layout of the site's detail page,
// miseko.html, and law_view.css (the program's own stylesheet).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace lawsite
{
    public class Server
    {
        readonly HttpListener listener = new HttpListener();
        readonly string data;

        public Server(int port, string data)
        {
            this.data = data;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        static void Main(string[] args)
        {
            Server server = new Server(int.Parse(args[0]), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            server.Start();
            Console.WriteLine("lawsite: http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            Thread thread = new Thread(Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            string[] raw = context.Request.RawUrl.Split(new[] { '?' }, 2);
            var query = HttpUtility.ParseQueryString(raw.Length > 1 ? raw[1] : "", Encoding.UTF8);
            string path = raw[0];
            string body = null;
            string type = "text/html";

            if (path == "/search/elawsSearch/elaws_search/lsg0100/search")
            {
                body = Search(query["searchLawName"] ?? "");
            }
            else if (path == "/search/elawsSearch/elaws_search/lsg0500/detail" && Regex.IsMatch(query["lawId"] ?? "", "^[0-9A-Za-z]+$"))
            {
                body = Read(query["lawId"] + ".html");
            }
            else if (path == "/search/html/miseko.html")
            {
                body = Read("miseko.html");
            }
            else if (path == "/data/law_view.css")
            {
                body = Read("law_view.css");
                type = "text/css";
            }

            if (body == null)
            {
                context.Response.StatusCode = 404;
                body = "<html><body>404 Not Found</body></html>";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.ContentType = type + "; charset=UTF-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        string Read(string name)
        {
            string file = Path.Combine(data, name);
            return File.Exists(file) ? File.ReadAllText(file, Encoding.UTF8) : null;
        }

        // The search page lists every law held here whose name (the <title> line of its detail
        // page) contains the name searched for, each linking to its detail page.
        string Search(string name)
        {
            StringBuilder list = new StringBuilder();
            int count = 0;
            foreach (string file in Directory.GetFiles(data, "*.html"))
            {
                string title = Regex.Match(File.ReadAllText(file, Encoding.UTF8), "^<title>(.+)</title>$", RegexOptions.Multiline).Groups[1].Value;
                if (title != "" && name != "" && title.Contains(name))
                {
                    list.AppendLine("<li><a href=\"/search/elawsSearch/elaws_search/lsg0500/detail?lawId=" + Path.GetFileNameWithoutExtension(file) + "\">" + title + "</a></li>");
                    count++;
                }
            }
            return "<html lang=\"ja\"><head><meta charset=\"UTF-8\"><title>法令検索結果</title></head><body>\n<p>「" + HttpUtility.HtmlEncode(name) + "」の検索結果：" + count + "件</p>\n<ul>\n" + list + "</ul>\n</body></html>\n";
        }
    }
}
