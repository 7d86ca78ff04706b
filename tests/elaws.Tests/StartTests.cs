/*
 * Checks three Form1 behaviours against a temporary folder: startup, the view-layout menu items
 * and the IE11 menu item. The startup test writes a settings folder, shows the form and inspects
 * what Load left behind. The other tests build the form through Helpers.NewForm1, click a named
 * menu item and check the resulting file or registry value.
 */
using System.IO;
using System.Text;
using Microsoft.Win32;
using Xunit;

namespace elaws.Tests
{
    public class StartTests
    {
        [Fact]
        public void Load_ShowsExpiryAndClosesButStillSetsUpTheLibrary()
        {
            string folder = Helpers.NewFolder();
            string data = Path.Combine(folder, "data");
            Directory.CreateDirectory(Path.Combine(folder, "chourisetting"));
            File.WriteAllText(Path.Combine(folder, "chourisetting", "datafolder.ini"), data + "\r\n", Encoding.UTF8);
            Directory.SetCurrentDirectory(System.AppDomain.CurrentDomain.BaseDirectory);
            Form1 form = new Form1();
            // CommonAD must be set before Show, because Load reads its settings from this folder.
            form.CommonAD = folder;

            // Collects the message texts raised while Show runs.
            var shown = Helpers.Answering(() => form.Show());

            Assert.Equal(new[] { "使用期限（2020年12月31日）を過ぎているため起動できません。" }, shown);
            // The form ends up hidden, yet the assertions below show that setup still ran.
            Assert.False(form.Visible);
            Assert.Equal(data, form.hozonfolder);
            Assert.Equal("所得税,法人税,消費税,相続税,租税特別措置,国税,地方税,耐用年数,会社,中小", File.ReadAllText(Path.Combine(folder, "chourisetting", "radio.ini")));
            foreach (string css in new[] { "law_view.css", "law_view_h.css", "law_view_v.css" })
            {
                Assert.Equal(File.ReadAllText(css), File.ReadAllText(Path.Combine(data, "chouri-jr", "css", css)));
            }
        }

        [Fact]
        public void ViewMenu_CopiesTheChosenLayoutOverTheStylesheet()
        {
            string folder;
            Form1 form = Helpers.NewForm1(out folder);
            string css = Path.Combine(folder, "chouri-jr", "css");
            File.WriteAllText(Path.Combine(css, "law_view.css"), "current");

            // Clicking before law_view_v.css exists must leave the current stylesheet untouched.
            Helpers.Click(form, "縦書きToolStripMenuItem");
            Assert.Equal("current", File.ReadAllText(Path.Combine(css, "law_view.css")));

            File.WriteAllText(Path.Combine(css, "law_view_v.css"), "vertical");
            File.WriteAllText(Path.Combine(css, "law_view_h.css"), "horizontal");
            Helpers.Click(form, "縦書きToolStripMenuItem");
            Assert.Equal("vertical", File.ReadAllText(Path.Combine(css, "law_view.css")));
            Helpers.Click(form, "横書きToolStripMenuItem");
            Assert.Equal("horizontal", File.ReadAllText(Path.Combine(css, "law_view.css")));
        }

        [Fact]
        public void Ie11Mode_WritesBrowserEmulationForThisExe()
        {
            string folder;
            Form1 form = Helpers.NewForm1(out folder);

            Helpers.Click(form, "iE11EDGEモードToolStripMenuItem");

            // Under a test runner this is the host process, so the value is keyed to that
            // executable's name.
            string name = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";
            Assert.Equal(11000, Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", name, null));
        }
    }
}
