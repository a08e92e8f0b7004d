/*
 * Builds the TreeView nodes that stand for parts of an XML document, marking each kind with a
 * fixed substring in the node's Name key and with a background colour in the view. A key is the
 * marker followed by the node's text, so keys can repeat and the kind is told by substring tests,
 * as WriteData does with Contains. Each factory refuses an empty value with a message box: the
 * methods that add to a collection then add nothing, and those that return a node return null.
 */
using System.Windows.Forms;
using System.Drawing;

namespace XMLReadWrite
{
    public class TreeNodeManager
    {
        /// <summary>
        /// Clears the whole collection first, so a new root lands at index 0, which ReadData and
        /// WriteData both index directly; on an empty name the collection is left empty.
        /// </summary>
        public void CreateRoot(TreeNodeCollection _treeCollection, string rootValue)
        {
            _treeCollection.Clear();
            if (rootValue != "")
                _treeCollection.Add("RootName:" + rootValue, rootValue);
            else
                MessageBox.Show("Please enter a value for root.");
        }

        /// <summary>
        /// Adds under the given node itself, even where other nodes share its key.
        /// </summary>
        public void CreateNode(TreeNodeCollection _treeCollection, TreeNode node, string nodeValue)
        {
            if (nodeValue != "")
                node.Nodes.Add(node.Text + ":NodeName:" + nodeValue, nodeValue);
            else
                MessageBox.Show("Please enter a valid name for node.");
        }

        /// <summary>
        /// Add(key, text) makes the key the node's Name; the ':NodeName:' marker is what WriteData
        /// needs to open an element, and the text becomes the element name.
        /// </summary>
        public void CreateNode(TreeNodeCollection _treeCollection, string nodeValue)
        {
            if (nodeValue != "")
                _treeCollection.Add(":NodeName:" + nodeValue, nodeValue);
            else
                MessageBox.Show("Please enter a valid name for node.");
        }


        /// <summary>
        /// The node sits at the top level beside the root; 'RootNamespace:' matches no marker in
        /// WriteData's SaveNodes, so nothing is written from this node there.
        /// </summary>
        public TreeNode CreateRootAttrib(string Namespace)
        {
            TreeNode node = new TreeNode();
            if (Namespace != "")
            {
                node.BackColor = Color.Firebrick;
                node.Name = "RootNamespace:" + Namespace;
                node.Text = Namespace;
                return node;
            }
            else
            {
                MessageBox.Show("Please enter a value for Namespace.");
                return null;
            }
        }

        public TreeNode CreateNodeValue(string NodeValue)
        {
            TreeNode node = new TreeNode();
            if (NodeValue != "")
            {
                node.BackColor = Color.Aqua;
                node.Name = ":NodeValue:" + NodeValue;
                node.Text = NodeValue;
                return node;
            }
            else
            {
                MessageBox.Show("Please enter a value for the node value.");
                return null;
            }
        }

        /// <summary>
        /// Expects 'name=value' text; WriteData splits it at the first '=', so 'a=b=c' is saved as
        /// attribute a with the value 'b=c'.
        /// </summary>
        public TreeNode CreateNodeAttribute(string NodeValue)
        {
            TreeNode node = new TreeNode();
            if (NodeValue != "")
            {
                node.BackColor = Color.OrangeRed;
                node.Name = ":AttributeValue:" + NodeValue;
                node.Text = NodeValue;
                return node;
            }
            else
            {
                MessageBox.Show("Please enter a value for the attribute.");
                return null;
            }
        }

        public TreeNode CreateComment(string NodeValue)
        {
            TreeNode node = new TreeNode();
            if (NodeValue != "")
            {
                node.BackColor = Color.GreenYellow;
                node.Name = ":CommentNode:" + NodeValue;
                node.Text = NodeValue;
                return node;
            }
            else
            {
                MessageBox.Show("Please enter a value for the node value.");
                return null;
            }
        }

        public TreeNode CreateCData(string NodeValue)
        {
            TreeNode node = new TreeNode();
            if (NodeValue != "")
            {
                node.BackColor = Color.LimeGreen;
                node.Name = ":CDataNode:" + NodeValue;
                node.Text = NodeValue;
                return node;
            }
            else
            {
                MessageBox.Show("Please enter a value for the node value.");
                return null;
            }
        }

        /// <summary>
        /// WriteData passes this text to WriteRaw, which writes it without escaping, so any markup
        /// in it goes into the file as markup.
        /// </summary>
        public TreeNode CreateRaw(string NodeValue)
        {
            TreeNode node = new TreeNode();
            if (NodeValue != "")
            {
                node.BackColor = Color.Lime;
                node.Name = ":RawNode:" + NodeValue;
                node.Text = NodeValue;
                return node;
            }
            else
            {
                MessageBox.Show("Please enter a value for the node value.");
                return null;
            }
        }


        /// <summary>
        /// Remove takes the node out of whichever collection holds it, together with its whole
        /// subtree.
        /// </summary>
        public void DeleteNode(TreeNodeCollection tree, TreeNode node)
        {
            node.Remove();
        }
    }
}
