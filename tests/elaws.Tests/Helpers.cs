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
