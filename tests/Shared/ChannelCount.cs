/*
 * A WCF binding element that is inserted into a binding's stack to count how many channels are
 * opened and closed. BuildChannelFactory wraps the next factory in the stack. Each channel it
 * creates gets event handlers that raise the two counters on this element, while properties and
 * opening are passed through to the inner factory unchanged.
 */
using System;
using System.ServiceModel.Channels;

namespace Decisions.Tests
{
    /// <summary>Counts the channels a binding opens and those closed again.</summary>
    internal class ChannelCount : BindingElement
    {
        /// <summary>
        /// Raised from the channels' Opened and Closed events. A test compares them to see whether
        /// every opened channel was closed.
        /// </summary>
        public int Opened, Closed;

        /// <summary>
        /// Returning this instead of a copy makes every clone the binding takes share the same
        /// counters.
        /// </summary>
        public override BindingElement Clone() { return this; }

        /// <summary>
        /// The element adds no properties of its own, so every query goes to the rest of the stack.
        /// </summary>
        public override T GetProperty<T>(BindingContext context) { return context.GetInnerProperty<T>(); }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context) { return context.CanBuildInnerChannelFactory<TChannel>(); }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // Wraps the inner factory so channels are counted without changing how they are built.
            return new Factory<TChannel>(this, context.BuildInnerChannelFactory<TChannel>());
        }

        private class Factory<TChannel> : ChannelFactoryBase<TChannel>
        {
            private readonly ChannelCount count;
            private readonly IChannelFactory<TChannel> inner;

            public Factory(ChannelCount count, IChannelFactory<TChannel> inner) { this.count = count; this.inner = inner; }

            public override T GetProperty<T>() { return inner.GetProperty<T>(); }

            protected override TChannel OnCreateChannel(System.ServiceModel.EndpointAddress address, Uri via)
            {
                // The inner factory builds the real channel; the handlers are attached before it
                // is returned, so its first Open is already counted.
                TChannel channel = inner.CreateChannel(address, via);
                ((System.ServiceModel.ICommunicationObject)channel).Opened += delegate { count.Opened++; };
                ((System.ServiceModel.ICommunicationObject)channel).Closed += delegate { count.Closed++; };
                return channel;
            }

            /// <summary>
            /// Opening this factory opens the inner one; the async pair below delegates the same
            /// way.
            /// </summary>
            protected override void OnOpen(TimeSpan timeout) { inner.Open(timeout); }

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) { return inner.BeginOpen(timeout, callback, state); }

            protected override void OnEndOpen(IAsyncResult result) { inner.EndOpen(result); }
        }
    }
}
