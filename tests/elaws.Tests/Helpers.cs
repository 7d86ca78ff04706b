using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace elaws.Tests
{
    // Shared steps of the tests: a temp data folder, the form's designer fields, and an answer to
    // each message box a handler opens.
    static class Helpers
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "elaws-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // A Form1 pointed at a fresh temp folder as Form1_Load would leave it: CommonAD, the data
        // folder and chouri-jr\css under it.
        public static Form1 NewForm1(out string folder)
        {
            folder = NewFolder();
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The handlers' awaits come back through the message loop, as in the program.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form1 form = new Form1();
            form.CommonAD = folder;
            form.hozonfolder = folder;
            form.workfolder = folder + "/";
            Form1.libraryfolder = folder + "\\chouri-jr";
            Directory.CreateDirectory(Path.Combine(folder, "chouri-jr", "css"));
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            object item = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        // A law page of the stand-in law site, saved as a local file whose path holds "detail" as
        // the site's detail URL does.
        public static string DetailPage(string folder, string lawId)
        {
            string page = Path.Combine(folder, "detail", lawId + ".html");
            Directory.CreateDirectory(Path.GetDirectoryName(page));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", lawId + ".html"), page);
            return page;
        }

        // カラー化 on that page of the law site; its last line (the zoom label, through DomWindow)
        // is one that Mono refuses.
        public static string Colorize(Form1 form, string folder, string lawId)
        {
            string page = DetailPage(folder, lawId);
            form.webBrowser1.Navigate(page);
            Assert.Throws<NotSupportedException>(() => Click(form, "toolStripButton2"));
            return page;
        }

        // Pumps the message loop for a while, so that the async handlers run on after their await.
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        // Waits, pumping, until webBrowser1 has loaded a page fetched over http.
        public static void Loaded(Form1 form)
        {
            do
            {
                Application.DoEvents();
            } while (form.webBrowser1.IsBusy);
        }

        // Runs the action while a timer closes every message box that opens, and returns their
        // texts.
        public static List<string> Answering(Action action)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return shown;
        }
    }
}
