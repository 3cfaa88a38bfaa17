// Stand-in for the platform's service plumbing: the hosted services' channels wait for their calls
// on threads of their own.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Threading.Tasks;

namespace TorveNor.Host
{
    /// <summary>
    /// Mono's service dispatcher accepts each channel, and waits in it for the next call, on a
    /// thread-pool worker (a delegate's BeginInvoke), and holds that worker until a call comes. With
    /// every service of bin/ hosted, those waits took every worker; the pool adds about two a second,
    /// so a call or a Task.Run queued behind them waited a minute or more. This binding element,
    /// put above the transport, accepts each channel on a thread of its own, where the dispatcher
    /// (ReceiveSynchronously) then waits for the call and runs it. The accepted channel is aborted
    /// when it gives no call (ReplyChannel).
    /// </summary>
    public class OwnThreadAcceptBindingElement : BindingElement
    {
        public override BindingElement Clone()
        {
            return new OwnThreadAcceptBindingElement();
        }

        public override T GetProperty<T>(BindingContext context)
        {
            return context.GetInnerProperty<T>();
        }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            return typeof(TChannel) == typeof(IReplyChannel) && context.CanBuildInnerChannelListener<TChannel>();
        }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            return (IChannelListener<TChannel>)(object)new Listener(context.BuildInnerChannelListener<IReplyChannel>());
        }

        private class Listener : ChannelListenerBase<IReplyChannel>
        {
            private readonly IChannelListener<IReplyChannel> inner;

            public Listener(IChannelListener<IReplyChannel> inner)
            {
                this.inner = inner;
            }

            public override Uri Uri
            {
                get { return inner.Uri; }
            }

            public override T GetProperty<T>()
            {
                return inner.GetProperty<T>() ?? base.GetProperty<T>();
            }

            protected override IReplyChannel OnAcceptChannel(TimeSpan timeout)
            {
                return new ReplyChannel(this, inner.AcceptChannel(timeout));
            }

            protected override IAsyncResult OnBeginAcceptChannel(TimeSpan timeout, AsyncCallback callback, object state)
            {
                TaskCompletionSource<IReplyChannel> accepted = new TaskCompletionSource<IReplyChannel>(state);
                new Thread(() =>
                {
                    try
                    {
                        accepted.SetResult(new ReplyChannel(this, inner.AcceptChannel(timeout)));
                    }
                    catch (Exception e)
                    {
                        accepted.SetException(e);
                    }
                    if (callback != null)
                    {
                        callback(accepted.Task);
                    }
                }) { IsBackground = true, Name = "accept " + inner.Uri.AbsolutePath }.Start();
                return accepted.Task;
            }

            protected override IReplyChannel OnEndAcceptChannel(IAsyncResult result)
            {
                return ((Task<IReplyChannel>)result).GetAwaiter().GetResult();
            }

            protected override bool OnWaitForChannel(TimeSpan timeout)
            {
                return inner.WaitForChannel(timeout);
            }

            protected override IAsyncResult OnBeginWaitForChannel(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginWaitForChannel(timeout, callback, state);
            }

            protected override bool OnEndWaitForChannel(IAsyncResult result)
            {
                return inner.EndWaitForChannel(result);
            }

            protected override void OnOpen(TimeSpan timeout)
            {
                inner.Open(timeout);
            }

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginOpen(timeout, callback, state);
            }

            protected override void OnEndOpen(IAsyncResult result)
            {
                inner.EndOpen(result);
            }

            protected override void OnClose(TimeSpan timeout)
            {
                inner.Close(timeout);
            }

            protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginClose(timeout, callback, state);
            }

            protected override void OnEndClose(IAsyncResult result)
            {
                inner.EndClose(result);
            }

            protected override void OnAbort()
            {
                inner.Abort();
            }
        }

        /// <summary>
        /// An accepted channel. In ReceiveSynchronously mode, Mono's dispatcher closes a channel only
        /// after a call it received: a request that could not be read (a body cut short, a form post,
        /// malformed XML), or a wait that ended with none, left the channel open, and the listener
        /// makes the next channel only once that one is closed, so the service stopped answering
        /// until the receive timeout. Such a channel is aborted here while it and its listener are
        /// open, so that the listener makes the next one at once.
        /// </summary>
        private class ReplyChannel : ChannelBase, IReplyChannel
        {
            private readonly IReplyChannel inner;

            public ReplyChannel(ChannelManagerBase listener, IReplyChannel inner)
                : base(listener)
            {
                this.inner = inner;
            }

            public EndpointAddress LocalAddress
            {
                get { return inner.LocalAddress; }
            }

            public bool TryReceiveRequest(TimeSpan timeout, out RequestContext context)
            {
                context = null;
                try
                {
                    if (inner.TryReceiveRequest(timeout, out context))
                    {
                        return true;
                    }
                }
                catch (Exception e) when (Receiving)
                {
                    Console.Error.WriteLine("{0}: a request could not be read: {1}", inner.LocalAddress.Uri, e.Message);
                }
                if (Receiving)
                {
                    Abort();
                }
                return false;
            }

            /// <summary>Whether the channel and its listener are open (not closing with the host).</summary>
            private bool Receiving
            {
                get { return State == CommunicationState.Opened && Manager.State == CommunicationState.Opened; }
            }

            public override T GetProperty<T>()
            {
                return inner.GetProperty<T>() ?? base.GetProperty<T>();
            }

            public RequestContext ReceiveRequest()
            {
                return inner.ReceiveRequest();
            }

            public RequestContext ReceiveRequest(TimeSpan timeout)
            {
                return inner.ReceiveRequest(timeout);
            }

            public IAsyncResult BeginReceiveRequest(AsyncCallback callback, object state)
            {
                return inner.BeginReceiveRequest(callback, state);
            }

            public IAsyncResult BeginReceiveRequest(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginReceiveRequest(timeout, callback, state);
            }

            public RequestContext EndReceiveRequest(IAsyncResult result)
            {
                return inner.EndReceiveRequest(result);
            }

            public IAsyncResult BeginTryReceiveRequest(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginTryReceiveRequest(timeout, callback, state);
            }

            public bool EndTryReceiveRequest(IAsyncResult result, out RequestContext context)
            {
                return inner.EndTryReceiveRequest(result, out context);
            }

            public bool WaitForRequest(TimeSpan timeout)
            {
                return inner.WaitForRequest(timeout);
            }

            public IAsyncResult BeginWaitForRequest(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginWaitForRequest(timeout, callback, state);
            }

            public bool EndWaitForRequest(IAsyncResult result)
            {
                return inner.EndWaitForRequest(result);
            }

            protected override void OnOpen(TimeSpan timeout)
            {
                inner.Open(timeout);
            }

            protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginOpen(timeout, callback, state);
            }

            protected override void OnEndOpen(IAsyncResult result)
            {
                inner.EndOpen(result);
            }

            protected override void OnClose(TimeSpan timeout)
            {
                inner.Close(timeout);
            }

            protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
            {
                return inner.BeginClose(timeout, callback, state);
            }

            protected override void OnEndClose(IAsyncResult result)
            {
                inner.EndClose(result);
            }

            protected override void OnAbort()
            {
                inner.Abort();
            }
        }
    }
}
