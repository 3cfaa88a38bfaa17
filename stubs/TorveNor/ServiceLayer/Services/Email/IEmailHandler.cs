// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Email.IEmailHandler.
using TorveNor.ServiceLayer.Services.Events;

namespace TorveNor.ServiceLayer.Services.Email
{
    /// <summary>
    /// Handles the e-mail the platform receives for a handler id (the platform hands each received
    /// message to the handlers whose IsHandled answers yes for the message's id).
    /// </summary>
    public interface IEmailHandler
    {
        bool IsHandled(string id);

        /// <summary>Handles a received message: its data, the handler id, the reply's text, and the comments written in it.</summary>
        void Handle(EmailData emailData, string id, string responseSection, string comments);

        /// <summary>Whether the handler is given the whole reply rather than its first part.</summary>
        bool HandleFullReply { get; }

        bool HandleComments { get; }
    }
}
