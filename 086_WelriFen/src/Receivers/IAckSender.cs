/*
 * Exposes a SendAck flag and the emitter used to send acknowledgements.
 */
using System;

namespace WelriFen.Receivers
{
    public interface IAckSender
    {
        Boolean SendAck { get; set; }

        WelriFen.Emitters.AbstractHL7Emitter GetAckEmitter();
	}
}
