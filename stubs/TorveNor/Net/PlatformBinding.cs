// Stand-in's own binding behind ServiceClientFactory.Binding, on which the host serves and the
// clients call: BasicHttpBinding, with two mends of what Mono does on the wire.
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Net
{
    /// <summary>
    /// BasicHttpBinding whose messages keep a carriage return (Mono's text encoder writes it as a
    /// line feed), and whose clients read a fault of the platform's services as its FrameworkFault,
    /// whether or not their contract declares it (Mono reads an undeclared detail as an
    /// ExceptionDetail, and fails on the FrameworkFault).
    /// </summary>
    internal class PlatformBinding : BasicHttpBinding
    {
        public override BindingElementCollection CreateBindingElements()
        {
            BindingElementCollection elements = base.CreateBindingElements();
            int textEncodingIndex = elements.IndexOf(elements.Find<TextMessageEncodingBindingElement>());
            elements[textEncodingIndex] = new CREncoding((TextMessageEncodingBindingElement)elements[textEncodingIndex]);
            elements.Insert(0, new FaultReading());
            return elements;
        }

        private class CREncoding : MessageEncodingBindingElement
        {
            private readonly TextMessageEncodingBindingElement text;

            public CREncoding(TextMessageEncodingBindingElement text)
            {
                this.text = text;
            }

            public override MessageVersion MessageVersion
            {
                get { return text.MessageVersion; }
                set { text.MessageVersion = value; }
            }

            public override BindingElement Clone()
            {
                return new CREncoding((TextMessageEncodingBindingElement)text.Clone());
            }

            public override T GetProperty<T>(BindingContext context)
            {
                return text.GetProperty<T>(context);
            }

            public override MessageEncoderFactory CreateMessageEncoderFactory()
            {
                return new Factory(text.CreateMessageEncoderFactory());
            }

            private class Factory : MessageEncoderFactory
            {
                private readonly MessageEncoderFactory text;

                public Factory(MessageEncoderFactory text)
                {
                    this.text = text;
                }

                public override MessageEncoder Encoder
                {
                    get { return new Encoder(text.Encoder); }
                }

                public override MessageVersion MessageVersion
                {
                    get { return text.MessageVersion; }
                }
            }

            /// <summary>Reads as the text encoder does, and writes a carriage return as &amp;#xD;, which every reader reads back.</summary>
            private class Encoder : MessageEncoder
            {
                /// <summary>
                /// Messages are always written as UTF-8 without a byte order mark, whatever text
                /// encoding the wrapped encoder was set up with; the standard text encoder writes
                /// in the encoding its binding element names. Carriage returns and line feeds
                /// inside text are entitized on the way out.
                /// </summary>
                private static readonly XmlWriterSettings Settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), CheckCharacters = false, NewLineHandling = NewLineHandling.Entitize };

                private readonly MessageEncoder text;

                public Encoder(MessageEncoder text)
                {
                    this.text = text;
                }

                public override string ContentType
                {
                    get { return text.ContentType; }
                }

                public override string MediaType
                {
                    get { return text.MediaType; }
                }

                public override MessageVersion MessageVersion
                {
                    get { return text.MessageVersion; }
                }

                public override bool IsContentTypeSupported(string contentType)
                {
                    return text.IsContentTypeSupported(contentType);
                }

                public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
                {
                    return text.ReadMessage(buffer, bufferManager, contentType);
                }

                public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
                {
                    return text.ReadMessage(stream, maxSizeOfHeaders, contentType);
                }

                public override void WriteMessage(Message message, Stream stream)
                {
                    using (XmlWriter writer = XmlWriter.Create(stream, Settings))
                    {
                        message.WriteMessage(XmlDictionaryWriter.CreateDictionaryWriter(writer));
                    }
                }

                /// <summary>
                /// maxMessageSize is ignored here, so a message of any size is written into a
                /// buffer taken from bufferManager. The standard text encoder throws a
                /// QuotaExceededException when a buffered message grows past maxMessageSize. The
                /// written bytes start at messageOffset, and the returned segment covers just those
                /// bytes.
                /// </summary>
                public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
                {
                    MemoryStream stream = new MemoryStream();
                    WriteMessage(message, stream);
                    byte[] buffer = bufferManager.TakeBuffer(messageOffset + (int)stream.Length);
                    Array.Copy(stream.GetBuffer(), 0, buffer, messageOffset, (int)stream.Length);
                    return new ArraySegment<byte>(buffer, messageOffset, (int)stream.Length);
                }
            }
        }

        /// <summary>Gives the client's channels the converter that reads a fault as a FrameworkFault.</summary>
        private class FaultReading : BindingElement
        {
            public override BindingElement Clone()
            {
                return new FaultReading();
            }

            public override T GetProperty<T>(BindingContext context)
            {
                return context.GetInnerProperty<T>();
            }

            public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
            {
                return typeof(TChannel) == typeof(IRequestChannel) && context.CanBuildInnerChannelFactory<TChannel>();
            }

            public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
            {
                return (IChannelFactory<TChannel>)new Factory(context.BuildInnerChannelFactory<IRequestChannel>());
            }

            private class Factory : ChannelFactoryBase<IRequestChannel>
            {
                private readonly IChannelFactory<IRequestChannel> inner;

                public Factory(IChannelFactory<IRequestChannel> inner)
                {
                    this.inner = inner;
                }

                protected override IRequestChannel OnCreateChannel(EndpointAddress address, Uri via)
                {
                    return new Channel(this, inner.CreateChannel(address, via));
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
                    base.OnClose(timeout);
                    inner.Close(timeout);
                }

                protected override void OnAbort()
                {
                    base.OnAbort();
                    inner.Abort();
                }
            }

            private class Channel : ChannelBase, IRequestChannel
            {
                private readonly IRequestChannel inner;

                public Channel(ChannelManagerBase manager, IRequestChannel inner) : base(manager)
                {
                    this.inner = inner;
                }

                public EndpointAddress RemoteAddress
                {
                    get { return inner.RemoteAddress; }
                }

                public Uri Via
                {
                    get { return inner.Via; }
                }

                public override T GetProperty<T>()
                {
                    return typeof(T) == typeof(FaultConverter) ? (T)(object)new Converter() : inner.GetProperty<T>();
                }

                public Message Request(Message message)
                {
                    return inner.Request(message);
                }

                public Message Request(Message message, TimeSpan timeout)
                {
                    return inner.Request(message, timeout);
                }

                public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state)
                {
                    return inner.BeginRequest(message, callback, state);
                }

                public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state)
                {
                    return inner.BeginRequest(message, timeout, callback, state);
                }

                public Message EndRequest(IAsyncResult result)
                {
                    return inner.EndRequest(result);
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

            /// <summary>A fault with a FrameworkFault, or with none (the message alone), as a FaultException&lt;FrameworkFault&gt;.</summary>
            private class Converter : FaultConverter
            {
                protected override bool OnTryCreateException(Message message, MessageFault fault, out Exception exception)
                {
                    if (GetDefaultFaultConverter(message.Version).TryCreateException(message, fault, out exception))
                    {
                        return true;
                    }
                    FrameworkFault detail = null;
                    if (fault.HasDetail)
                    {
                        XmlDictionaryReader reader = fault.GetReaderAtDetailContents();
                        System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(FrameworkFault));
                        detail = serializer.IsStartObject(reader) ? (FrameworkFault)serializer.ReadObject(reader) : null;
                    }
                    exception = detail != null || !fault.HasDetail
                        ? new FaultException<FrameworkFault>(detail ?? new FrameworkFault(fault.Reason.ToString()), fault.Reason, fault.Code, message.Headers.Action)
                        : null;
                    return exception != null;
                }

                protected override bool OnTryCreateFaultMessage(Exception exception, out Message message)
                {
                    message = null;
                    return false;
                }
            }
        }
    }
}
