/*
 * Tests for the program's three dialogs. The first test shows a fresh Form1 while a timer drives
 * the setup dialog that opens during Show. It checks that the setup dialog refuses an empty
 * choice. It then checks that the written ini is what the form reads back. The other tests drive
 * basic_setting, and law_list over two laws that a real カラー化 run saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace elaws.Tests
{
    // The three dialogs: the first-run setup that Form1_Load shows, the data folder change, and
    // the list of saved laws.
    public class DialogTests
    {
        /// <summary>
        /// The data folder is kept as the first line of this file under CommonAD.
        /// </summary>
        static string Ini(string folder)
        {
            return Path.Combine(folder, "chourisetting", "datafolder.ini");
        }

        [Fact]
        public void FirstStart_SetupDialogWritesTheDataFolderThatLoadReads()
        {
            string folder = Helpers.NewFolder();
            string data = Path.Combine(folder, "data");
            // As in NewForm1, the test output folder is made current before the form is built.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Form1 form = new Form1();
            form.CommonAD = folder;
            bool refused = false;
            // The setup dialog is already open while form.Show is running, so a timer polling
            // OpenForms reaches into it from the message loop.
            Timer setup = new Timer();
            setup.Interval = 100;
            setup.Tick += delegate
            {
                start_setting dialog = Application.OpenForms.OfType<start_setting>().FirstOrDefault();
                if (dialog != null)
                {
                    // Stopped first, so the message boxes raised by the clicks below cannot run
                    // this handler again.
                    setup.Stop();
                    // Points the dialog's ini at the temp folder rather than the real common
                    // folder.
                    dialog.CommonAD = folder;
                    Helpers.Click(dialog, "button2");
                    // An empty text box must leave no ini behind and the dialog still open.
                    refused = !File.Exists(Ini(folder)) && dialog.Visible;
                    Helpers.Field<TextBox>(dialog, "textBox1").Text = data;
                    Helpers.Click(dialog, "button2");
                }
            };
            setup.Start();

            // Answering closes both expected boxes: the notice on the usage period, then the
            // request to pick a folder that the empty click raised.
            var shown = Helpers.Answering(() => form.Show());
            setup.Dispose();

            Assert.True(refused);
            Assert.Equal(new[] { "使用期限（2020年12月31日）を過ぎているため起動できません。", "データの保存場所を選択してください。" }, shown);
            // The same path reaches hozonfolder, and law_view.css is placed under
            // data/chouri-jr/css.
            Assert.Equal(data, File.ReadAllLines(Ini(folder), Encoding.UTF8)[0]);
            Assert.Equal(data, form.hozonfolder);
            Assert.True(File.Exists(Path.Combine(data, "chouri-jr", "css", "law_view.css")));
        }

        [Fact]
        public void BasicSetting_ShowsTheDataFolderAndReplacesIt()
        {
            string folder = Helpers.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "chourisetting"));
            // textBox1 shows "/old" without the CRLF written here.
            File.WriteAllText(Ini(folder), "/old\r\n", Encoding.UTF8);
            basic_setting dialog = new basic_setting();
            dialog.CommonAD = folder;
            dialog.Show();
            Assert.Equal("/old", Helpers.Field<TextBox>(dialog, "textBox1").Text);

            // With textBox2 empty the click only prompts and leaves the ini as it was.
            var shown = Helpers.Answering(() => Helpers.Click(dialog, "button2"));
            Assert.Equal(new[] { "新しい保存場所を選択してください。" }, shown);
            Assert.Equal("/old", File.ReadAllLines(Ini(folder))[0]);

            Helpers.Field<TextBox>(dialog, "textBox2").Text = "/new";
            // A filled textBox2 is written at once but only used at the next start.
            shown = Helpers.Answering(() => Helpers.Click(dialog, "button2"));
            Assert.Equal(new[] { "新しい保存場所は、次回の起動から使用されます。" }, shown);
            Assert.Equal("/new", File.ReadAllLines(Ini(folder), Encoding.UTF8)[0]);
        }

        [Fact]
        public void LawList_ListsSavedLawsNarrowsByKeywordAndOpensTheChosenOne()
        {
            string folder;
            Form1 form = Helpers.NewForm1(out folder);
            foreach (string lawId in new[] { "502AC0000000001", "503AC0000000002" })
            {
                Helpers.Colorize(form, folder, lawId);
            }
            Directory.CreateDirectory(Path.Combine(folder, "chourisetting"));
            // Each comma-separated word becomes a radio button in flowLayoutPanel1.
            File.WriteAllText(Path.Combine(folder, "chourisetting", "radio.ini"), "所得税,消費税", Encoding.UTF8);
            law_list list = new law_list(form);
            list.Show();
            ListBox laws = Helpers.Field<ListBox>(list, "listBox1");
            // With no button checked, both saved laws are listed.
            Assert.Equal(2, laws.Items.Count);

            list.Controls.Find("flowLayoutPanel1", true)[0].Controls.OfType<RadioButton>().Single(r => r.Text == "消費税").Checked = true;
            string name = "サンプル消費税法（令和3年4月1日）【最終更新：令和三年三月三十一日公布（令和三年法律第十一号）改正】";
            // Checking 消費税 keeps only the saved name that holds that word.
            Assert.Equal(new object[] { name }, laws.Items.Cast<object>());

            // With nothing selected, button1 leaves the list open.
            Helpers.Click(list, "button1");
            Assert.True(list.Visible);

            laws.SelectedIndex = 0;
            // Open_law's last lines (the zoom label, through DomWindow) are ones Mono refuses.
            Assert.Throws<NotSupportedException>(() => Helpers.Click(list, "button1"));
            // These checks pass after the throw, so the law was loaded before the zoom-label step;
            // the title here uses three spaces.
            Assert.Equal(form.form_title + "   " + name, form.Text);
            Assert.Equal(name, Helpers.Field<TreeView>(form, "treeView1").Nodes[0].Text);
            Assert.Equal(new Uri(Path.Combine(folder, "chouri-jr", name + ".html")), form.webBrowser1.Url);
        }
    }
}
