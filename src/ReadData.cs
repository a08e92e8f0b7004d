/*
 * Loads a parsed XmlDocument into a TreeNodeCollection, building each node through TreeNodeManager
 * so that its key carries the kind marker WriteData looks for. readXML clears the collection by
 * way of CreateRoot and puts the root element first, then an optional schema-location node second.
 * It then fills the root recursively through AddNodes, which follows document order and lists each
 * element's attributes ahead of its content. Any exception, such as a document with no root
 * element, ends in a message box, leaving whatever was built so far.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace XMLReadWrite
{
    public class ReadData
    {
        private TreeNodeManager treeNodeManager = new TreeNodeManager();

        public void readXML(XmlDocument dom,TreeNodeCollection treeCollection)
        {
            string Namespace = "";
            try
            {
                treeNodeManager.CreateRoot(treeCollection, dom.DocumentElement.Name);
                // GetAttribute gives an empty string when the attribute is absent, so an empty
                // Namespace below means there is no schema location.
                Namespace = dom.DocumentElement.GetAttribute("xsi:schemaLocation");
                if(Namespace != "")
                    treeCollection.Add(treeNodeManager.CreateRootAttrib(Namespace));
                // The root's own attributes go under the root node; WriteData writes the schema
                // location and its xsi prefix from the namespace node, so those two are left out.
                foreach (XmlAttribute attribute in dom.DocumentElement.Attributes)
                    if (Namespace == "" || (attribute.Name != "xsi:schemaLocation" && attribute.Name != "xmlns:xsi"))
                        treeCollection[0].Nodes.Add(treeNodeManager.CreateNodeAttribute(attribute.Name + "=" + attribute.Value));
                AddNodes(dom.DocumentElement,treeCollection[0]);
            }
            catch (Exception ex)
            {
                    MessageBox.Show(ex.Message);
            }
        }

        private void AddNodes(System.Xml.XmlNode xmlNode, TreeNode node)
        {
            if (xmlNode.HasChildNodes)
            {
                TreeNode treenode;
                foreach (XmlNode childNode in xmlNode.ChildNodes)
                {
                    // Whitespace nodes, processing instructions and other node types match none of
                    // these checks and are dropped.
                    if (childNode.NodeType == XmlNodeType.Text)
                        node.Nodes.Add(treeNodeManager.CreateNodeValue(childNode.Value));
                    // The factories refuse an empty value, so an empty CDATA section or comment is
                    // left out.
                    if (childNode.NodeType == XmlNodeType.CDATA && childNode.Value != "")
                        node.Nodes.Add(treeNodeManager.CreateCData(childNode.Value));
                    if (childNode.NodeType == XmlNodeType.Comment && childNode.Value != "")
                        node.Nodes.Add(treeNodeManager.CreateComment(childNode.Value));
                    if (childNode.NodeType == XmlNodeType.Element)
                    {
                        treeNodeManager.CreateNode(node.Nodes, childNode.Name);
                        // CreateNode appends to the end of node.Nodes, so LastNode is the element
                        // just added; its attributes go in before the recursive call so they come
                        // ahead of its content.
                        treenode = node.LastNode;
                        foreach (XmlAttribute attribute in childNode.Attributes)
                        {
                            treenode.Nodes.Add(treeNodeManager.CreateNodeAttribute(attribute.Name + "=" + attribute.Value));
                        }
                        AddNodes(childNode, treenode);
                    }
                }
            }
        }
    }
}
