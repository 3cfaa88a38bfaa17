/*
 * Base for formatters that collect response items in CallOutput, which starts empty on
 * construction, and whose subclasses write XML through WriteTo onto a supplied XmlWriter.
 */
using System.Collections.ObjectModel;
using System.Xml;
using TorveNor;

namespace BelraTia.Service.Adapter
{
    public abstract class AbstractTelephonyRestXmlFormatter
    {
        public AbstractTelephonyRestXmlFormatter()
        {
            this.CallOutput = new Collection<AbstractTelephonyResponseType>();
        }

        public Collection<AbstractTelephonyResponseType> CallOutput { get; protected set; }
        
        public abstract void WriteTo(XmlWriter xmlWriter);
    }
}
