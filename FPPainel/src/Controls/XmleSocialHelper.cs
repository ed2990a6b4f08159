/*
 * Shows an eSocial event XML as a colored tree and, when a node is selected, fills a rich text box
 * with help for that field. SetEvento parses the XML, finds the top-level eSocial element and
 * walks it recursively with ConvertXmlNodeToTreeNode. Elements and attributes become TeSocialNode
 * items, and text content is folded into the parent's label. The AfterSelect handler hooked up in
 * the constructor turns the selected node's path into a field key and looks up its help through
 * XmleSocialHelperDataService.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using WK.Windows.Forms;
using WK.Helpers;
using ELDETEC.Radar.Helper;
using ELDETEC.Helpers;

namespace FPPainel.Controls
{
    public class XmleSocialHelper
    {
        private readonly WKTreeView treeView;
        private readonly RichTextBox helpTextBox;

        #region TeSocialNode - class

        /// <summary>
        /// Classe para armazenar informações do node do evento
        /// </summary>
        public class TeSocialNode : TreeNode
        {
            /// <summary>
            /// Tipo do node no XML
            /// </summary>
            public XmlNodeType Tipo { get; set; }
            /// <summary>
            /// Nome do node
            /// </summary>
            public string Nome { get; set; }
            /// <summary>
            /// Valor encontrado no node
            /// </summary>
            public string Valor { get; set; }


            public TeSocialNode() : base() { }
        }

        #endregion


        public XmleSocialHelper(WKTreeView tree, RichTextBox richTextBox)
        {
            this.treeView = tree;
            this.helpTextBox = richTextBox;
            // The handler stays attached for the helper's lifetime, so every selection rewrites
            // the help box.
            this.treeView.AfterSelect += TreeView_AfterSelect;
        }

        private string GetCampo(TeSocialNode node)
        {
            if (node.Tipo == XmlNodeType.XmlDeclaration)
                return null;

            // FullPath joins the node texts, values included. For example,
            // "eSocial\ideEvento\tpAmb: 1" becomes "eSocial/ideEvento/tpAmb: 1" before the lookup.
            return XmleSocialHelperDataService.GetCampo(node.FullPath.Replace("\\", "/"));
        }

        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The cast holds because this helper only ever adds TeSocialNode items to the tree.
            var help = XmleSocialHelperDataService.GetHelp(GetCampo((TeSocialNode)e.Node));

            // The whole text is reset to the regular font first, so highlighting from the previous
            // field does not carry over.
            helpTextBox.SelectAll();
            helpTextBox.SelectionFont = new Font(helpTextBox.Font, FontStyle.Regular);

            // A missing help entry or an empty Campo clears the box instead of showing partial
            // text.
            if (!string.IsNullOrEmpty(help?.Campo))
            {
                helpTextBox.Text = string.Format("{0}\n\n{1}", help.Campo, help.Help);
                if (!string.IsNullOrEmpty(help.Validacao))
                    helpTextBox.Text += string.Format("\n\nValidação: {0}", help.Validacao);
                if (!string.IsNullOrEmpty(help.Radar))
                    helpTextBox.Text += string.Format("\n\nRadar: {0}", help.Radar);

                // Highlighting runs after all the text is built, because reassigning Text would
                // drop the formatting.
                FontHelper.Destacar(helpTextBox, FontStyle.Bold, "Validação:", "Radar:");
                FontHelper.Destacar(helpTextBox, new Font(helpTextBox.Font.FontFamily, 9.5F, FontStyle.Bold | FontStyle.Underline), help.Campo);
                return;
            }

            helpTextBox.Clear();
        }


        public void Clear()
        {
            helpTextBox.Clear();
            treeView.Nodes.Clear();
        }

        public bool TemEvento()
        {
            // Any root node counts as a loaded event.
            return treeView.Nodes.Count > 0;
        }

        public void SetEvento(string xml)
        {
            var reader = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while the XML loads.
            reader.XmlResolver = null;
            // Malformed XML makes LoadXml throw. A null string leaves the document empty, so no
            // node is found and the tree is untouched.
            if (xml != null) reader.LoadXml(xml);
            var node = reader?.OfType<XmlNode>().FirstOrDefault(x => x.Name == "eSocial");

            if (node != null)
            {
                // New nodes are appended to the existing roots, so call Clear first to replace an
                // event.
                ConvertXmlNodeToTreeNode(node, null, treeView.Nodes);
                // The first root is expanded and selected only when it has children, which also
                // fills the help box for it.
                if (treeView.Nodes[0]?.Nodes.Count > 0)
                {
                    treeView.Nodes[0].ExpandAll();
                    treeView.SelectedNode = treeView.Nodes[0];
                }
            }
        }

        /// <summary>
        /// Matching is by substring: "xmlns:xsi" attributes and any name containing "Signature" are
        /// skipped along with their whole subtree.
        /// </summary>
        static string[] TagsToIgnore = new[] { "xmlns", "Signature" };

        private void ConvertXmlNodeToTreeNode(XmlNode xmlNode, TeSocialNode node, TreeNodeCollection treeNodes)
        {
            if (TagsToIgnore.Any(x => xmlNode.Name.Contains(x)))
                return;

            var tNode = new TeSocialNode();
            tNode.Tipo = xmlNode.NodeType;
            tNode.Nome = xmlNode.Name;
            tNode.Valor = xmlNode.Value;

            switch (xmlNode.NodeType)
            {
                case XmlNodeType.ProcessingInstruction:
                case XmlNodeType.XmlDeclaration:
                    return;
                case XmlNodeType.Element:
                    tNode.Text = xmlNode.Name;
                    // Elements with children are blue. Empty elements are red and get a trailing
                    // colon, as if their value were blank.
                    if (xmlNode.HasChildNodes)
                    {
                        tNode.ForeColor = Color.Blue;
                    }
                    else
                    {
                        tNode.ForeColor = Color.Red;
                        tNode.Text += ":";
                    }
                    break;
                case XmlNodeType.Attribute:
                    tNode.Text = xmlNode.Name;
                    tNode.ForeColor = Color.Red;
                    break;
                case XmlNodeType.Text:
                case XmlNodeType.CDATA:
                    // Text is not added as its own node. It sets the parent's value and label
                    // instead. The sentinel date marks the parent red and leaves its value
                    // uncopied.
                    if (xmlNode.Value == "0001-01-01")
                    {
                        node.ForeColor = Color.Red;
                    }
                    else
                    {
                        node.Valor = xmlNode.Value;
                        node.ForeColor = Color.Black;
                    }

                    // For tpCR the code is also described. For example, a code with a known
                    // description is labeled "tpCR: code - description".
                    if (node.Text == "tpCR")
                    {
                        var desc = ELDETEC.Radar.Folha.eSocial.DeParaeSocialHelper.GetDescricaoCodigoReceita(node.Valor);
                        if (!string.IsNullOrEmpty(desc))
                        {
                            node.Text += string.Format(": {0} - {1}", node.Valor, desc);
                        }
                        else
                        {
                            node.Text = node.Text + ": " + node.Valor;
                        }
                        
                    }
                    else
                    {
                        node.Text = node.Text + ": " + node.Valor;
                    }
                    return;
                case XmlNodeType.Comment:
                    tNode.Text = "<!--" + xmlNode.Value + "-->";
                    break;
            }

            treeNodes.Add(tNode);

            // Attributes are converted before child nodes, so they appear first under the element.
            if (xmlNode.Attributes != null)
                foreach (XmlAttribute xmlAtt in xmlNode.Attributes)
                {
                    ConvertXmlNodeToTreeNode(xmlAtt, tNode, tNode.Nodes);
                }

            foreach (XmlNode xmlNodeChild in xmlNode.ChildNodes)
            {
                ConvertXmlNodeToTreeNode(xmlNodeChild, tNode, tNode.Nodes);
            }
        }
    }
}
