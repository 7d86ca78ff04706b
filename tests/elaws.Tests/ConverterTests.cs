/*
 * Tests for the カラー化 button (toolStripButton2). Each test copies a sample law page into a temp
 * folder, opens it in webBrowser1 and clicks the button. It then checks the file saved under
 * chouri-jr: its header comment, anchors and spans. It also checks the form's title and its two
 * contents trees. Helpers.Colorize expects the click to end in NotSupportedException, so every
 * check here looks at state left before that throw.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace elaws.Tests
{
    public class ConverterTests
    {
        /// <summary>
        /// Name the first sample law is saved under, without ".html"; it is also the text of each
        /// tree's root node and the first field of the saved header.
        /// </summary>
        const string Name = "サンプル所得税法（令和2年4月1日）【最終更新：令和元年十二月十日公布（令和元年法律第百号）改正】";

        /// <summary>
        /// Returns the form and its temp folder, plus the copied detail page's path for the header
        /// check; the expected throw is already asserted inside Helpers.Colorize.
        /// </summary>
        static Form1 Colorize(string lawId, out string folder, out string page)
        {
            Form1 form = Helpers.NewForm1(out folder);
            page = Helpers.Colorize(form, folder, lawId);
            return form;
        }

        [Fact]
        public void Colorize_SavesTheColouredAnchoredLawAndFillsBothTrees()
        {
            string folder, page;
            Form1 form = Colorize("502AC0000000001", out folder, out page);

            string saved = Path.Combine(folder, "chouri-jr", Name + ".html");
            string[] lines = File.ReadAllLines(saved);
            // The first line is an HTML comment of comma-separated fields: name, law number, the
            // page address as Uri.ToString writes the local path, then 1, with an empty field at
            // each end from the leading and trailing commas.
            Assert.Equal("<!--," + Name + ",（令和二年法律第一号）," + new Uri(page).ToString() + ",1,-->", lines[0]);
            string html = File.ReadAllText(saved);
            // The link is relative, so it resolves to chouri-jr/css, the folder NewForm1 creates.
            Assert.Contains("<link id=\"style\" href=\"css/law_view.css\"", html);
            // Anchor ids are 19 digits: article 3 gives 0003000000001000000, its paragraph 2 gives
            // 0003000000002000000, and article 3-2 gives 0003002000001000000.
            Assert.Contains("ArticleTitle\" id=\"0003000000001000000\">", html);
            Assert.Contains("ParagraphNum\" id=\"0003000000002000000\">", html);
            Assert.Contains("ArticleTitle\" id=\"0003002000001000000\">", html);
            Assert.Contains("<span class=\"u\">「非居住者」</span><span class=\"t\">（第二条第二号に規定する非居住者をいう。）</span>", html);
            Assert.Contains("<span class=\"date2\">令和二年一月一日以後</span>", html);
            Assert.Contains("<span class=\"kijun\">（基準日：令和2年4月1日）</span>", html);
            // The table-of-contents titles and the page title are dropped from the saved copy.
            Assert.DoesNotContain("TOCChapterTitle", html);
            Assert.DoesNotContain("<title>", html);

            // Two spaces here; opening the same law from law_list gives three (see DialogTests).
            Assert.Equal(form.form_title + "  " + Name, form.Text);
            Assert.Equal(new Uri(saved), form.webBrowser1.Url);
            // The trees are designer fields, so they are read by reflection.
            TreeView tree = Helpers.Field<TreeView>(form, "treeView1");
            // In treeView1 the root is the law; its first child holds chapters, whose children are
            // articles with paragraph nodes tagged by anchor id.
            TreeNode honsoku = tree.Nodes[0].Nodes[0];
            Assert.Equal(Name, tree.Nodes[0].Text);
            Assert.Equal(new[] { "第一章　総則", "第二章　課税標準" }, honsoku.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "第3条（課税標準）", "第3条の2" }, honsoku.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("0003000000002000000", honsoku.Nodes[1].Nodes[0].Nodes[0].Tag);
            TreeView articles = Helpers.Field<TreeView>(form, "treeView2");
            // treeView2 lists the same articles flat, without the chapter level.
            Assert.Equal(new[] { "第1条（趣旨）", "第2条（定義）", "第3条（課税標準）", "第3条の2" }, articles.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void Colorize_OnAPageThatIsNotADetailPage_SaysSoAndWritesNothing()
        {
            string folder;
            Form1 form = Helpers.NewForm1(out folder);
            string page = Path.Combine(folder, "list.html");
            File.WriteAllText(page, "<html><body>\n<p>一覧</p>\n</body></html>");
            // The path has no "detail" folder and the page has none of the law markup.
            form.webBrowser1.Navigate(page);

            // Unlike a detail page, the click returns normally after its one message box.
            var shown = Helpers.Answering(() => Helpers.Click(form, "toolStripButton2"));

            Assert.Equal(new[] { "このページは調理できません。" }, shown);
            Assert.Empty(Directory.GetFiles(Path.Combine(folder, "chouri-jr")));
        }

        [Fact]
        public void SupplementaryProvisions_TreeTagsNameIdsOfTheSavedFile()
        {
            string folder, page;
            Form1 form = Colorize("502AC0000000001", out folder, out page);
            string html = File.ReadAllText(Path.Combine(folder, "chouri-jr", Name + ".html"));

            foreach (TreeView tree in new[] { Helpers.Field<TreeView>(form, "treeView1"), Helpers.Field<TreeView>(form, "treeView2") })
            {
                TreeNode fusoku = tree.Nodes[0].Nodes[1];
                Assert.Equal("附則", fusoku.Text);
                // Gathers three levels: 附則 itself, its groups and each group's articles.
                var nodes = new[] { fusoku }.Concat(fusoku.Nodes.Cast<TreeNode>()).Concat(fusoku.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>())).ToList();
                // The second group starts again at 第1条, so the ids must tell the groups apart as
                // well as the articles.
                Assert.Equal(new[] { "第1条", "第2条" }, fusoku.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("第1条", fusoku.Nodes[1].Nodes[0].Text);
                foreach (TreeNode node in nodes)
                {
                    // Each tag, group nodes included, must name an id present in the saved file,
                    // or selecting the node would jump nowhere.
                    Assert.Contains("id=\"" + node.Tag + "\"", html);
                }
            }
        }

        /// <summary>
        /// The second sample law's name and its 基準日 span come from its own page.
        /// </summary>
        [Fact]
        public void Colorize_TakesAReferenceDateFromThePage()
        {
            string folder, page;
            Form1 form = Colorize("503AC0000000002", out folder, out page);

            string name = "サンプル消費税法（令和3年4月1日）【最終更新：令和三年三月三十一日公布（令和三年法律第十一号）改正】";
            Assert.True(File.Exists(Path.Combine(folder, "chouri-jr", name + ".html")));
            Assert.Contains("（基準日：令和3年4月1日）", File.ReadAllText(Path.Combine(folder, "chouri-jr", name + ".html")));
        }
    }
}
