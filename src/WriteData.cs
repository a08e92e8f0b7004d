/*
 * Serialises a TreeView built by TreeNodeManager back to an XML file. SaveTreeViewData takes the
 * root element name from the first top-level node and adds the xsi namespace and schema location
 * when schemalocation_value is set. It then walks the tree with SaveNodes, which tells node kinds
 * apart by the markers in their Name keys. The writer is closed at the end and not reopened, so
 * each instance saves once.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

namespace XMLReadWrite
{
    public class WriteData
    {
        protected XmlTextWriter textWriter = null;
        public string schemalocation_value = "";
        /// <summary>
        /// The file is opened here and closed by SaveTreeViewData, whether or not it succeeds.
        /// </summary>
        public WriteData(string fileName)
        {
            textWriter = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
        }

        public void SaveTreeViewData(TreeView treeView)
        {
            try
            {
                textWriter.WriteStartDocument();
                textWriter.WriteStartElement(treeView.Nodes[0].Text);
                if(schemalocation_value != "")
                {
                    textWriter.WriteAttributeString("xmlns:xsi", XmlSchema.InstanceNamespace);
                    textWriter.WriteAttributeString("xsi:schemaLocation", schemalocation_value);
                }
                // The root node is in this collection, but its 'RootName:' key lacks ':NodeName:',
                // so no second element is opened; its attribute and value children go onto the
                // root element already open.
                SaveNodes(treeView.Nodes, textWriter);
                textWriter.WriteEndElement();
            }
            finally
            {
                textWriter.Close();
            }
        }

        private void SaveNodes(TreeNodeCollection nodes, XmlTextWriter textWriter)
        {
            for (int numCount = 0; numCount < nodes.Count; numCount++)
            {
                TreeNode node = nodes[numCount];
                if (node.Name.Contains(":NodeName:"))
                    textWriter.WriteStartElement(node.Text);
                if (node.Name.Contains(":CommentNode:"))
                    textWriter.WriteComment(node.Text);
                if (node.Name.Contains(":CDataNode:"))
                    textWriter.WriteCData(node.Text);
                if (node.Name.Contains(":RawNode:"))
                    textWriter.WriteRaw(node.Text);

                // Attributes must follow the start tag before any content, so they are written
                // first; values come next, ahead of child elements and comments whatever their
                // order in the tree.
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    if (node.Nodes[i].Name.Contains(":AttributeValue:"))
                        textWriter.WriteAttributeString(node.Nodes[i].Text.Substring(0, node.Nodes[i].Text.IndexOf("=")), node.Nodes[i].Text.Substring(node.Nodes[i].Text.IndexOf("=") + 1));
                }

                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    if (node.Nodes[i].Name.Contains(":NodeValue:"))
                        textWriter.WriteValue(node.Nodes[i].Text);
                }

                // In the recursive call, attribute and value nodes match no marker and have no
                // children, so they are not written a second time.
                if (node.Nodes.Count > 0)
                    SaveNodes(node.Nodes, textWriter);

                if (node.Name.Contains(":NodeName:"))
                    textWriter.WriteEndElement();
            }
        }
    }
}
