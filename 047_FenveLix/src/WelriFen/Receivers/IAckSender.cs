/*
 * Read-write flag for sending an acknowledgement, plus a getter for the emitter used to send it.
 */
using WelriFen.Emitters;

namespace WelriFen.Receivers
{
    public interface IAckSender
    {
        bool SendAck { get; set; }
        AbstractHL7Emitter GetAckEmitter();
    }
}
