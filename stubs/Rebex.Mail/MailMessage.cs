// Stand-in for Rebex Mail's types Rebex.Mail.MailMessage, Attachment and AlternateView: an e-mail
// message with its views and attachments, made into a MIME message by MimeKit.
using System.Collections.Generic;
using System.IO;
using MimeKit;
using Rebex.Mime.Headers;

namespace Rebex.Mail
{
    public class MailMessage
    {
        public MailMessage()
        {
            From = new MailAddressCollection();
            To = new MailAddressCollection();
            CC = new MailAddressCollection();
            Bcc = new MailAddressCollection();
            Attachments = new List<Attachment>();
            AlternateViews = new List<AlternateView>();
        }

        public MailAddressCollection From { get; private set; }

        public MailAddressCollection To { get; private set; }

        public MailAddressCollection CC { get; private set; }

        public MailAddressCollection Bcc { get; private set; }

        public string Subject { get; set; }

        /// <summary>The plain-text body, the first view of the message.</summary>
        public string BodyText { get; set; }

        public List<Attachment> Attachments { get; private set; }

        /// <summary>Other views of the body (HTML, a calendar), after the plain text.</summary>
        public List<AlternateView> AlternateViews { get; private set; }

        /// <summary>
        /// The message as MIME: multipart/mixed of the body (multipart/alternative of the plain
        /// text and the other views) and the attachments.
        /// </summary>
        internal MimeMessage ToMimeMessage()
        {
            MimeMessage message = new MimeMessage();
            From.CopyTo(message.From);
            To.CopyTo(message.To);
            CC.CopyTo(message.Cc);
            Bcc.CopyTo(message.Bcc);
            message.Subject = Subject ?? "";

            MimeEntity body = new TextPart("plain") { Text = BodyText ?? "" };
            if (AlternateViews.Count > 0)
            {
                Multipart alternative = new Multipart("alternative") { body };
                foreach (AlternateView view in AlternateViews)
                {
                    alternative.Add(view.ToMimePart());
                }
                body = alternative;
            }
            if (Attachments.Count > 0)
            {
                Multipart mixed = new Multipart("mixed") { body };
                foreach (Attachment attachment in Attachments)
                {
                    mixed.Add(attachment.ToMimePart());
                }
                body = mixed;
            }
            message.Body = body;
            return message;
        }
    }

    /// <summary>A file sent with a message.</summary>
    public class Attachment
    {
        private readonly byte[] content;

        public Attachment(Stream content, string fileName, string mediaType)
        {
            this.content = ReadAll(content);
            FileName = fileName;
            MediaType = mediaType;
        }

        public string FileName { get; private set; }

        public string MediaType { get; private set; }

        internal MimePart ToMimePart()
        {
            return new MimePart(MimeKit.ContentType.Parse(MediaType))
            {
                Content = new MimeContent(new MemoryStream(content)),
                ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                ContentTransferEncoding = ContentEncoding.Base64,
                FileName = FileName
            };
        }

        internal static byte[] ReadAll(Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }

    /// <summary>Another view of the message body, of its own content type.</summary>
    public class AlternateView
    {
        private readonly byte[] content;

        public AlternateView(Stream content, string contentType)
        {
            this.content = Attachment.ReadAll(content);
            ContentType = contentType;
        }

        public string ContentType { get; private set; }

        internal MimePart ToMimePart()
        {
            return new MimePart(MimeKit.ContentType.Parse(ContentType))
            {
                Content = new MimeContent(new MemoryStream(content)),
                ContentTransferEncoding = ContentEncoding.Base64
            };
        }
    }
}
