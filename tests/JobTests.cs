/*
 * Drives the XML read/write form end to end through its private controls. xUnit builds a new class
 * instance for every test, so each test gets a fresh form and temp file. Tests load XML into the
 * form's tree with ReadData, press menu items by filling the value box and calling PerformClick,
 * then check node names, colors or the XML that WriteData saves. Controls and protected event
 * methods are reached by reflection, so renaming one in the form fails only at run time. A timer
 * closes every other open form, so message boxes never block a test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

// Windows Forms under Mono does not take tests on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XMLReadWrite.Tests
{
    public class JobTests : IDisposable
    {
        /// <summary>
        /// One read covers every node kind the tests check: a schema location attribute, a comment,
        /// and an element holding an attribute, text and CDATA. The second book is empty and shares
        /// its name with the first.
        /// </summary>
        const string Sample = "<library xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:schemaLocation=\"lib.xsd\">"
            + "<!--list--><book id=\"1\">Title<![CDATA[a<b]]></book><book id=\"2\" /></library>";

        readonly WorkWithXML form = new WorkWithXML();
        /// <summary>
        /// GetTempFileName creates an empty file. Write overwrites it and Dispose deletes it.
        /// </summary>
        readonly string file = Path.GetTempFileName();
        /// <summary>
        /// This is the Windows Forms timer, so Tick runs on the UI thread. It keeps firing inside
        /// the message loop that a modal message box runs.
        /// </summary>
        readonly Timer boxCloser = new Timer { Interval = 100 };

        // Closes each message box that the code shows, so that a test runs on past it.
        public JobTests()
        {
            boxCloser.Tick += (sender, e) =>
            {
                // The list is copied first because closing a form removes it from
                // Application.OpenForms, which would break the enumeration.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    box.Close();
            };
            boxCloser.Start();
        }

        public void Dispose()
        {
            // The timer is stopped before the form goes, so no tick runs against a disposed form.
            boxCloser.Dispose();
            form.Dispose();
            File.Delete(file);
        }

        static T Field<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a renamed control shows up here as a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        TreeView Tree { get { return Field<TreeView>(form, "treeViewXML"); } }

        void Click(string menuItem, string value = "")
        {
            // The value is set before the click because the menu handlers read the box. The empty
            // default suits items that take no value.
            Field<TextBox>(form, "textBoxValue").Text = value;
            Field<ToolStripMenuItem>(form, menuItem).PerformClick();
        }

        // What a left click on a node raises.
        void Choose(TreeNode node)
        {
            // OnNodeMouseClick is protected, so it is invoked by reflection to raise
            // NodeMouseClick with one left click at point 0,0.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        }

        // Loaded the way buttonRead_Click loads a file.
        void Read(string xml)
        {
            XmlDocument dom = new XmlDocument();
            // With no resolver, loading fetches no external resource named in the document.
            dom.XmlResolver = null;
            dom.LoadXml(xml);
            new ReadData().readXML(dom, Tree.Nodes);
            // The read test expects child elements to be expanded, as the read button leaves them.
            Tree.ExpandAll();
        }

        XmlDocument Write(string schemaLocation = "")
        {
            WriteData writer = new WriteData(file);
            writer.schemalocation_value = schemaLocation;
            // An empty schemaLocation is the default for documents read without one.
            writer.SaveTreeViewData(Tree);
            XmlDocument written = new XmlDocument();
            written.Load(file);
            return written;
        }

        /// <summary>
        /// The schema location node, when present, is the second top-level node.
        /// </summary>
        TreeNode Root { get { return Tree.Nodes[0]; } }

        [Fact]
        public void StartShowsTheMainWindow()
        {
            form.Show();
            Assert.Equal("XML Read/Write", form.Text);
            Assert.True(Tree.Visible);
            Assert.True(Field<TextBox>(form, "textBoxValue").Visible);
        }

        [Fact]
        public void ReadFillsTheTreeWithEveryKindOfNode()
        {
            Read(Sample);
            // Node names are tags: top-level nodes start with their kind, children with a colon.
            Assert.Equal("RootName:library", Root.Name);
            Assert.Equal("RootNamespace:lib.xsd", Tree.Nodes[1].Name);
            Assert.Equal(new[] { ":CommentNode:list", ":NodeName:book", ":NodeName:book" },
                Root.Nodes.Cast<TreeNode>().Select(n => n.Name));
            Assert.Equal(new[] { ":AttributeValue:id=1", ":NodeValue:Title", ":CDataNode:a<b" },
                Root.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Name));
            Assert.True(Root.Nodes[1].IsExpanded);

            // An empty comment and an empty CDATA section add no node. Root now being a shows that
            // this read replaced the previous tree.
            Read("<a><!----><b><![CDATA[]]></b></a>");
            Assert.Equal(":NodeName:b", Root.Nodes.Cast<TreeNode>().Single().Name);
            Assert.Empty(Root.Nodes[0].Nodes);
        }

        [Fact]
        public void WriteGivesBackWhatWasRead()
        {
            Read(Sample);
            // The raw node is written as markup, so it appears as an empty raw element inside the
            // second book.
            Root.Nodes[2].Nodes.Add(new TreeNodeManager().CreateRaw("<raw/>"));
            XmlDocument written = Write("lib.xsd");
            Assert.Equal("lib.xsd", written.DocumentElement.GetAttribute("xsi:schemaLocation"));
            Assert.Equal("<!--list--><book id=\"1\">Title<![CDATA[a<b]]></book><book id=\"2\"><raw /></book>",
                written.DocumentElement.InnerXml);

            // An attribute on the root element must come back as an attribute, not as a child.
            Read("<config version=\"1\" />");
            Assert.Equal("1", Write().DocumentElement.GetAttribute("version"));
        }

        [Fact]
        public void ChoosingANodeShowsOnlyItGreen()
        {
            Read(Sample);
            Choose(Root.Nodes[1]);
            // A chosen element turns LightGreen, and the one chosen before goes back to White.
            Assert.Equal(Color.LightGreen, Root.Nodes[1].BackColor);
            Choose(Root.Nodes[2]);
            Assert.Equal(Color.White, Root.Nodes[1].BackColor);
            Assert.Equal(Color.LightGreen, Root.Nodes[2].BackColor);
            Choose(Root.Nodes[1].Nodes[0]);
            // A chosen attribute node turns OrangeRed instead.
            Assert.Equal(Color.OrangeRed, Root.Nodes[1].Nodes[0].BackColor);
        }

        [Fact]
        public void RightClickOpensTheMenuAtThePointer()
        {
            // Showing the form gives the tree a handle and a screen position, so the menu can open
            // and PointToScreen means something.
            form.Show();
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Tree, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 20, 30, 0) });
            ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextMenuStrip1");
            Assert.True(menu.Visible);
            Assert.Equal(Tree.PointToScreen(new Point(20, 30)), menu.Location);
            // The menu is closed so it stays open in no later test.
            menu.Close();
        }

        [Fact]
        public void RootAddNodeReplacesTheTree()
        {
            Read(Sample);
            Click("addRootNodeToolStripMenuItem", "catalog");
            // Adding a root drops both old top-level nodes, the schema node included.
            Assert.Equal("RootName:catalog", Tree.Nodes.Cast<TreeNode>().Single().Name);
        }

        [Fact]
        public void RootAddSchemaLocationAddsItsNode()
        {
            Click("addRootNodeToolStripMenuItem", "catalog");
            Click("addSchemaLocationToolStripMenuItem", "cat.xsd");
            Assert.Equal("RootNamespace:cat.xsd", Tree.Nodes[1].Name);
        }

        [Fact]
        public void NodeAddNameGoesUnderTheChosenOfTwoSameNamedNodes()
        {
            Read(Sample);
            // Both books have the same name ':NodeName:book'. The first keeping its three children
            // shows the new node went under the chosen one, not the first match.
            Choose(Root.Nodes[2]);
            Click("nameToolStripMenuItem", "year");
            Assert.Equal(3, Root.Nodes[1].Nodes.Count);
            Assert.Equal("book:NodeName:year", Root.Nodes[2].LastNode.Name);
        }

        [Theory]
        [InlineData("valueToolStripMenuItem", ":NodeValue:")]
        [InlineData("attributeToolStripMenuItem", ":AttributeValue:")]
        [InlineData("cDataToolStripMenuItem", ":CDataNode:")]
        [InlineData("rawToolStripMenuItem", ":RawNode:")]
        [InlineData("addToolStripMenuItem2", ":CommentNode:")]
        public void AddPutsItsKindUnderTheChosenNode(string menuItem, string tag)
        {
            Read(Sample);
            Choose(Root.Nodes[2]);
            Click(menuItem, "k=v");
            Assert.Equal(tag + "k=v", Root.Nodes[2].LastNode.Name);
        }

        [Fact]
        public void NodeDeleteRemovesANestedNode()
        {
            Read(Sample);
            TreeNode attribute = Root.Nodes[1].Nodes[0];
            Choose(attribute);
            Click("deleteToolStripMenuItem");
            // A removed node has no TreeView.
            Assert.Null(attribute.TreeView);
            Assert.Equal(2, Root.Nodes[1].Nodes.Count);

            Click("valueToolStripMenuItem", "lost");
            // After the delete, a new value must not go into the removed node.
            Assert.Empty(attribute.Nodes);
        }

        [Fact]
        public void CommentDeleteRemovesTheChosenComment()
        {
            Read(Sample);
            Choose(Root.Nodes[0]);
            Click("deleteToolStripMenuItem1");
            Assert.Equal(2, Root.Nodes.Count);
            Assert.DoesNotContain(Root.Nodes.Cast<TreeNode>(), n => n.Name.Contains(":CommentNode:"));
        }

        [Fact]
        public void ClearAllEmptiesTheTreeAndTheValueBox()
        {
            Read(Sample);
            TreeNode book = Root.Nodes[1];
            Choose(book);
            Click("clearAllToolStripMenuItem", "left over");
            Assert.Empty(Tree.Nodes);
            Assert.Equal("", Field<TextBox>(form, "textBoxValue").Text);

            Click("valueToolStripMenuItem", "lost");
            // Clear all must also forget the chosen node, so the book still has only its three
            // children.
            Assert.Equal(3, book.Nodes.Count);
        }

        [Fact]
        public void RenamedLabelIsWritten()
        {
            form.Show();
            Read("<library><book /></library>");
            TreeNode book = Root.Nodes[0];
            // BeginEdit needs the shown form from above. The label edit box is the tree's only
            // TextBox child.
            book.BeginEdit();
            Tree.Controls.OfType<TextBox>().Single().Text = "novel";
            // EndEdit(false) commits the edit, and the write must use the new label as the element
            // name.
            book.EndEdit(false);
            Assert.Equal("<novel />", Write().DocumentElement.InnerXml);
        }
    }
}
