/*
 * Builds the Plivo response document: a Response root holding the XML of each visitable call
 * output, in list order, each written by the shared Plivo visitor.
 */
using System.Linq;
using BelraTia.Service.Adapter;
using System.Xml;

namespace BelraTia.Service.Plivo
{
    internal class PlivoRestXmlFormatter : AbstractTelephonyRestXmlFormatter
    {
        public override void WriteTo(XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("Response");
            foreach (ICallOuptutVisitable output in CallOutput.OfType<ICallOuptutVisitable>())
                PlivoCallOutputVisitor.WriteXml(output, xmlWriter);
            xmlWriter.WriteEndElement();
        }
    }
}
