/*
 * Tests for reading a law that カラー化 has just saved. Each test builds a form with one colorized
 * sample law. It sets the jump boxes or selects a tree node, then checks the fragment webBrowser1
 * navigated to against the ids in the saved file. Helpers.Pump then lets the handler run on past
 * its await before the test ends. The last two tests cover the tree expand and collapse buttons
 * and the clear button.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace elaws.Tests
{
    // The reading jobs on a law that カラー化 has just saved: the jump boxes, the contents trees
    // and their buttons. After navigating, each jump handler scrolls through DomDocument, which
    // Mono refuses; the tests check the navigation before it.
    public class ReaderTests
    {
        /// <summary>
        /// Single fails unless exactly one law file was saved, which makes the read html that file.
        /// </summary>
        static Form1 Saved(out string html)
        {
            string folder;
            Form1 form = Helpers.NewForm1(out folder);
            Helpers.Colorize(form, folder, "502AC0000000001");
            html = File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "chouri-jr"), "*.html").Single());
            return form;
        }

        /// <summary>
        /// An empty paragraph box jumps to the article title's id, the same one as paragraph 1.
        /// </summary>
        [Theory]
        [InlineData("2", "0003000000002000000")]
        [InlineData("", "0003000000001000000")]
        public void Jump_NavigatesToTheArticleOrParagraphAnchor(string paragraph, string anchor)
        {
            string html;
            Form1 form = Saved(out html);
            // toolStripTextBox2 takes the article number and toolStripTextBox5 the paragraph.
            Helpers.Field<ToolStripTextBox>(form, "toolStripTextBox2").Text = "3";
            Helpers.Field<ToolStripTextBox>(form, "toolStripTextBox5").Text = paragraph;

            Helpers.Click(form, "toolStripButton4");

            Assert.Equal("#" + anchor, form.webBrowser1.Url.Fragment);
            Assert.Contains("id=\"" + anchor + "\"", html);
            // Lets the handler's code after its await run before the form is dropped.
            Helpers.Pump(100);
        }

        [Fact]
        public void SelectingATreeNode_NavigatesToItsAnchor()
        {
            string html;
            Form1 form = Saved(out html);
            TreeView articles = Helpers.Field<TreeView>(form, "treeView2");
            // Reading Handle creates the native tree, so setting SelectedNode raises the selection
            // handler at once.
            Assert.NotEqual(IntPtr.Zero, articles.Handle);
            // The fourth article node is 第3条の2.
            TreeNode node = articles.Nodes[0].Nodes[0].Nodes[3];

            articles.SelectedNode = node;

            Assert.Equal("#" + node.Tag, form.webBrowser1.Url.Fragment);
            Assert.Contains("id=\"" + node.Tag + "\"", html);
            Helpers.Pump(100);

            TreeView tree = Helpers.Field<TreeView>(form, "treeView1");
            Assert.NotEqual(IntPtr.Zero, tree.Handle);
            tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[1];
            // Chapter nodes carry named anchors rather than the 19-digit ids.
            Assert.Equal("#Mp-Ch_2", form.webBrowser1.Url.Fragment);
            Helpers.Pump(100);
        }

        [Fact]
        public void TreeButtons_ExpandAndCollapse()
        {
            string html;
            Form1 form = Saved(out html);
            TreeView tree = Helpers.Field<TreeView>(form, "treeView1");
            TreeNode chapter = tree.Nodes[0].Nodes[0].Nodes[1];

            // toolStripButton6 expands the whole tree and toolStripButton13 collapses it.
            Helpers.Click(form, "toolStripButton6");
            Assert.True(chapter.Nodes[0].IsExpanded);
            Helpers.Click(form, "toolStripButton13");
            Assert.False(tree.Nodes[0].IsExpanded);

            tree.SelectedNode = chapter;
            // Lets the navigation raised by selecting the chapter finish first.
            Helpers.Pump(100);
            // toolStripButton8 expands the selected node with its children; toolStripButton9
            // collapses it.
            Helpers.Click(form, "toolStripButton8");
            Assert.True(chapter.IsExpanded && chapter.Nodes[0].IsExpanded);
            Helpers.Click(form, "toolStripButton9");
            Assert.False(chapter.IsExpanded);
        }

        [Fact]
        public void ClearButton_EmptiesTheJumpBoxes()
        {
            string folder;
            Form1 form = Helpers.NewForm1(out folder);
            string[] boxes = { "toolStripTextBox2", "toolStripTextBox3", "toolStripTextBox4", "toolStripTextBox5" };
            foreach (string box in boxes)
            {
                Helpers.Field<ToolStripTextBox>(form, box).Text = "1";
            }

            // No law needs to be loaded for toolStripButton12 to empty all four boxes.
            Helpers.Click(form, "toolStripButton12");

            Assert.All(boxes, box => Assert.Equal("", Helpers.Field<ToolStripTextBox>(form, box).Text));
        }
    }
}
