/*
 * A Windows Forms editor that shows an XML file as a tree, lets the user edit that tree through a
 * right-click menu, and saves it back out. Reading passes the loaded XmlDocument to ReadData,
 * which fills the TreeView. Writing hands the whole TreeView to WriteData. Each menu action takes
 * its text from textBoxValue and acts on _selectedNode, the node last left-clicked. Most actions
 * then clear the box. _coloredNode tracks which node carries the LightGreen highlight, so that the
 * next click can reset it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace XMLReadWrite
{
    public partial class WorkWithXML : Form
    {
        #region Fields
        // an instance of  WriteData to use for writing the xml file
        WriteData writer;
        // an instance of ReadData to use for reading the xml file
        ReadData reader;
        /// <summary>
        /// Node currently or last painted LightGreen; the next node click resets it to White only
        /// if it is still LightGreen.
        /// </summary>
        private TreeNode _coloredNode = null;

        /// <summary>
        /// One manager builds and removes the tree nodes for every menu action, so any state it
        /// holds lasts for the life of the form.
        /// </summary>
        TreeNodeManager treeNodeManager = new TreeNodeManager();
        // the treenode to be displayed in different color
        TreeNode _selectedNode = null;

        #endregion

        #region Constructor

        public WorkWithXML()
        {
            InitializeComponent();
        }

        #endregion

        #region Click_Event_Handlers

        private void buttonRead_Click(object sender, EventArgs e)
        {
            // Read operations : code for Reading the file selected to the TreeView, XMLDocument
            XmlDocument config = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            config.XmlResolver = null;
            // A fresh reader is made on each click, even if the dialog is then cancelled.
            reader = new ReadData();

            openFileDialog.Title = "Open XML File";
            openFileDialog.Filter = "XML Files|*.xml";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxReadPath.Text = openFileDialog.FileName;
                // The dialog returned OK, so FileName is normally set; an empty path is still
                // reported rather than passed to Load.
                if (textBoxReadPath.Text != "")
                {
                    try
                    {
                        // Load throws on a missing or malformed file; the catch then shows the
                        // message, and the tree and the chosen node are left as they were.
                        config.Load(textBoxReadPath.Text);
                        // The tree is replaced, so no node of it stays chosen.
                        _selectedNode = null;
                        // populate tree view with xml file selected
                        reader.readXML(config, treeViewXML.Nodes);
                        // to expand all the tree nodes in the tree view
                        treeViewXML.ExpandAll();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                    MessageBox.Show("Please select a valid file");
            }
        }

        /// <summary>
        /// Covers right clicks anywhere in the view, including empty space where NodeMouseClick
        /// does not fire.
        /// </summary>
        private void treeViewXML_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                contextMenuStrip1.Show(treeViewXML, e.X, e.Y);
        }

        private void treeViewXML_TreeNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // Example: after a left click on A, A is LightGreen. A later click on B first turns A
            // White, then handles B.
            if (_coloredNode != null && _coloredNode.BackColor == Color.LightGreen)
            {
                //Select the node.
                treeViewXML.SelectedNode = _coloredNode;
                //Reset the previous highlight
                treeViewXML.SelectedNode.BackColor = Color.White;
            }

            // A right click opens the menu without changing _selectedNode, so the menu still acts
            // on the last left-clicked node, even though its highlight was just reset.
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Show(treeViewXML, e.X, e.Y);
            }

            if (e.Button == MouseButtons.Left)
            {
                //Select the node
                treeViewXML.SelectedNode = e.Node;

                // Only the left-clicked node is remembered for the next reset.
                _coloredNode = e.Node;

                // Only an uncoloured or White node is turned green; the kind colours are kept.
                if (treeViewXML.SelectedNode.BackColor == Color.White || treeViewXML.SelectedNode.BackColor == Color.Empty)
                    treeViewXML.SelectedNode.BackColor = Color.LightGreen;
                // This node is the target of every add and delete menu action until another left
                // click, or until it leaves the tree.
                _selectedNode = treeViewXML.SelectedNode;
            }
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            saveFileDialog.Title = "Save XML File ";
            saveFileDialog.Filter = "XML File (*.xml)|*.xml";
            saveFileDialog.DefaultExt = "xml";
            saveFileDialog.AddExtension = true;

            // A cancelled dialog leaves the path box and the file untouched.
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxWritePath.Text = saveFileDialog.FileName;

                if (textBoxWritePath.Text != "")
                {
                    try
                    {
                        // A new writer is built for each save, with the chosen path.
                        writer = new WriteData(textBoxWritePath.Text);
                        textBoxWritePath.Text = saveFileDialog.FileName;
                        // The schema location written is the one that the tree's schema location
                        // node holds; with no such node, none is written.
                        foreach (TreeNode node in treeViewXML.Nodes)
                            if (node.Name.StartsWith("RootNamespace:"))
                                writer.schemalocation_value = node.Text;
                        // Writer failures, such as an unwritable path, land in the catch below and
                        // are shown as a message.
                        writer.SaveTreeViewData(treeViewXML);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void addRootNodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The root replaces the whole tree, so the old selection is dropped with it.
            treeViewXML.Nodes.Clear();
            _selectedNode = null;

            // The text is passed as it stands; unlike the other actions, this one does not check
            // for empty input.
            treeNodeManager.CreateRoot(treeViewXML.Nodes, textBoxValue.Text);
            textBoxValue.Text = "";
        }

        private void addSchemaLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CreateRootAttrib is called twice: the node from this test call is discarded, and the
            // second call builds the node that is added at top level beside the root.
            if (treeNodeManager.CreateRootAttrib(textBoxValue.Text) != null)
            {
                treeViewXML.Nodes.Add(treeNodeManager.CreateRootAttrib(textBoxValue.Text));
            }
            else MessageBox.Show("Can not set namespace !");
            textBoxValue.Text = "";
        }


        /// <summary>
        /// Adds a named element. Its placement is left to CreateNode, which receives both the whole
        /// collection and the chosen node.
        /// </summary>
        private void addNodeNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBoxValue.Text != "")
            {
                // Example: with "item" typed and no node clicked since the last load or delete,
                // only the message shows, and the box is still cleared below.
                if (_selectedNode != null)
                    treeNodeManager.CreateNode(treeViewXML.Nodes, _selectedNode,
                        textBoxValue.Text);
                else MessageBox.Show("Before continuing you must first select a node! ");
            }
            else MessageBox.Show("Please enter a correct value in the Value text.");

            textBoxValue.Text = "";
            treeViewXML.ExpandAll();
        }

        /// <summary>
        /// Value, attribute, comment, raw and CData actions share one pattern: check the input and
        /// the chosen node, then add the built node directly as a child of _selectedNode.
        /// </summary>
        private void addNodeValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBoxValue.Text != "")
            {
                if (_selectedNode != null)
                {
                    // The chosen node is reselected first, because a right click may have moved
                    // the view's selection.
                    treeViewXML.SelectedNode = _selectedNode;
                    treeViewXML.SelectedNode.Nodes.Add(treeNodeManager.CreateNodeValue(textBoxValue.Text));
                }
                else MessageBox.Show("Before continuing you must first select a node! ");
            }
            else MessageBox.Show("Please enter a correct value in the Value text.");

            textBoxValue.Text = "";
            treeViewXML.ExpandAll();
        }

        /// <summary>
        /// Adds the built node under the chosen node, like the value action.
        /// </summary>
        private void addAttributeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBoxValue.Text != "")
            {
                if (_selectedNode != null)
                {
                    treeViewXML.SelectedNode = _selectedNode;

                    treeViewXML.SelectedNode.Nodes.Add(treeNodeManager.CreateNodeAttribute(textBoxValue.Text));
                }
                else MessageBox.Show("Before continuing you must first select a node! ");
            }
            else MessageBox.Show("Please enter a coorect value in the Value text.");

            // The box is cleared and the tree expanded whether or not a node was added.
            textBoxValue.Text = "";
            treeViewXML.ExpandAll();
        }

        /// <summary>
        /// Adds the built node under the chosen node, like the value action.
        /// </summary>
        private void commentAddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBoxValue.Text != "")
            {
                if (_selectedNode != null)
                {
                    treeViewXML.SelectedNode = _selectedNode;
                    treeViewXML.SelectedNode.Nodes.Add(treeNodeManager.CreateComment(textBoxValue.Text));
                }
                else MessageBox.Show("Before continuing you must first select a node! ");
            }
            else MessageBox.Show("Please enter a correct value in the Value text.");

            textBoxValue.Text = "";
            treeViewXML.ExpandAll();
        }

        /// <summary>
        /// Adds the built node under the chosen node, like the value action.
        /// </summary>
        private void rawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBoxValue.Text != "")
            {
                if (_selectedNode != null)
                {
                    treeViewXML.SelectedNode = _selectedNode;
                    treeViewXML.SelectedNode.Nodes.Add(treeNodeManager.CreateRaw(textBoxValue.Text));
                }
                else MessageBox.Show("Before continuing you must first select a node! ");
            }
            else MessageBox.Show("Please enter a correct value in the Value text.");

            textBoxValue.Text = "";
            treeViewXML.ExpandAll();
        }

        /// <summary>
        /// Adds the built node under the chosen node, like the value action.
        /// </summary>
        private void cDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (textBoxValue.Text != "")
            {
                if (_selectedNode != null)
                {
                    treeViewXML.SelectedNode = _selectedNode;
                    treeViewXML.SelectedNode.Nodes.Add(treeNodeManager.CreateCData(textBoxValue.Text));
                }
                else MessageBox.Show("Before continuing you must first select a node! ");
            }
            else MessageBox.Show("Please enter a correct value in the Value text.");

            textBoxValue.Text = "";
            treeViewXML.ExpandAll();
        }

        /// <summary>
        /// Removes whatever node was last left-clicked, at any depth.
        /// </summary>
        private void deleteNodeToolStripMenuItem_Click(object sender, EventArgs e)     //DELETE NODE, ATTRIBUTE, COMMENT
        {
            if (_selectedNode != null)
            {
                // Removal is left to DeleteNode, which is given the whole collection and the node.
                treeNodeManager.DeleteNode(treeViewXML.Nodes, _selectedNode);
                // The removed node must not stay the target of later actions.
                _selectedNode = null;
            }
            else MessageBox.Show("Before continuing you must first select a node! ");

            treeViewXML.ExpandAll();
        }

        private void commentDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only nodes whose Name carries the ":CommentNode:" marker are removed here; any other
            // chosen node just gets the message.
            if (_selectedNode != null && _selectedNode.Name.Contains(":CommentNode:"))
            {
                treeNodeManager.DeleteNode(treeViewXML.Nodes, _selectedNode);
                _selectedNode = null;
            }
            else
                MessageBox.Show("Before continuing you must first select a node or the node is not a comment! ");
            // Unlike the other delete action, this one clears the input box and does not expand
            // the tree.
            textBoxValue.Text = "";
        }

        /// <summary>
        /// Clears the view, the input and the remembered node; the highlight is kept.
        /// </summary>
        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeViewXML.Nodes.Clear();
            _selectedNode = null;
            textBoxValue.Text = "";
        }
        #endregion
    }
}
