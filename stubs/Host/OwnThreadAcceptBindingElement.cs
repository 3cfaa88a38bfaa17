// Stand-in for the platform's service plumbing: the hosted services' channels wait for their calls
// on threads of their own.
using System;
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
    /// (ReceiveSynchronously) then waits for the call and runs it.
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
                return inner.AcceptChannel(timeout);
            }

            protected override IAsyncResult OnBeginAcceptChannel(TimeSpan timeout, AsyncCallback callback, object state)
            {
                TaskCompletionSource<IReplyChannel> accepted = new TaskCompletionSource<IReplyChannel>(state);
                new Thread(() =>
                {
                    try
                    {
                        accepted.SetResult(inner.AcceptChannel(timeout));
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
    }
}
