// Stand-in's own binding behind ServiceClientFactory.Binding, on which the host serves and the
// clients call: BasicHttpBinding, with a mend of what Mono does on the wire.
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;

namespace TorveNor.Net
{
    /// <summary>
    /// BasicHttpBinding whose messages keep a carriage return (Mono's text encoder writes it as a
    /// line feed).
    /// </summary>
    internal class PlatformBinding : BasicHttpBinding
    {
        public override BindingElementCollection CreateBindingElements()
        {
            BindingElementCollection elements = base.CreateBindingElements();
            int text = elements.IndexOf(elements.Find<TextMessageEncodingBindingElement>());
            elements[text] = new CREncoding((TextMessageEncodingBindingElement)elements[text]);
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
    }
}
