/*
 * Visitor pair for writing call output as XML: Accept takes a visitor and an XmlWriter, and the
 * visitor offers one Visit overload per concrete output type, eleven in all, each also given the
 * writer.
 */
using System.Xml;

namespace BelraTia.Service
{
    public interface ICallOuptutVisitable
    {
        void Accept(ICallOutputVisitor visitor, XmlWriter xmlWriter);
    }

    public interface ICallOutputVisitor
    {
        void Visit(Say callOutput, XmlWriter xmlWriter);

        void Visit(Play callOutput, XmlWriter xmlWriter);

        void Visit(GatherIVR callOutput, XmlWriter xmlWriter);

        void Visit(Hangup callOutput, XmlWriter xmlWriter);

        void Visit(Pause callOutput, XmlWriter xmlWriter);

        void Visit(Record callOutput, XmlWriter xmlWriter);

        void Visit(DialNumber callOutput, XmlWriter xmlWriter);

        void Visit(JoinConference callOutput, XmlWriter xmlWriter);

        void Visit(SMSResponse callOutput, XmlWriter xmlWriter);

        void Visit(Reject callOutput, XmlWriter xmlWriter);

        void Visit(RespondWithoutGather callOutput, XmlWriter xmlWriter);
    }
}
