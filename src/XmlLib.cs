/*
 * Writes an XML node tree to the trace output, one line per node or attribute with its name, value
 * and node type. Each line is indented by one space per depth level.
 */
using System.Xml;

namespace XmlLib
{
	/// <summary>
	/// Summary description for XmlLib.
	/// </summary>
	internal class XmlLib
	{

        /// <summary>
        /// The indent is cut from this padding, so the depth must not be greater than its length or
        /// Substring throws.
        /// </summary>
        private string _sSpace = "                                                                                                                             ";

        private void DisplayElement( int iLevel, XmlNodeList list)
        {

            foreach (XmlNode node in list)
            {
                System.Diagnostics.Trace.WriteLine( _sSpace.Substring(0, iLevel) + node.Name + "  >" + node.Value + "<  " + node.NodeType );

                // Children are printed before the node's own attributes, so those attributes show
                // up after the node's whole subtree.
                DisplayElement( iLevel + 1, node.ChildNodes);
                DisplayAttributes( iLevel + 1, node.Attributes);
            }

        }

        private void DisplayAttributes( int iLevel,XmlAttributeCollection attributes)
        {
            // Nodes that are not elements, such as text nodes, have null Attributes.
            if (attributes == null)
            {
                return;
            }

            foreach (XmlAttribute node in attributes)
            {
                System.Diagnostics.Trace.WriteLine( _sSpace.Substring(0, iLevel) + node.Name + "  >" + node.Value + "<  " + node.NodeType );
            }
        }
    }
}
