/*
 * Exposes a settable id of the received message header tied to an emitter.
 */
using System;

namespace WelriFen.Emitters
{
    public interface IReceiveAwareEmitter
    {
        String ReceivedMessageHeaderId { get; set; }
    }
}
