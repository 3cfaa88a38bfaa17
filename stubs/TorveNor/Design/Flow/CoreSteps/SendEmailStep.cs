// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.SendEmailStep.
using System;
using System.Collections.Generic;
using System.Linq;
using Rebex.Mail;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Mail;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>
    /// The platform's e-mail step: it makes a message of its inputs (From, To, CC, BCC, Subject,
    /// Body; a list of addresses is separated by ',' or ';') and sends it through the platform's
    /// SMTP server (MailSettings). Steps that send more (attachments, views) extend CreateEmail and
    /// InputData.
    /// </summary>
    [Writable]
    public class SendEmailStep : ISyncStep
    {
        public const string PATH_DONE = "Done";

        private static readonly string[] EmailInputs = { "From", "To", "CC", "BCC", "Subject", "Body" };

        public virtual DataDescription[] InputData
        {
            get { return EmailInputs.Select(name => new DataDescription(new DecisionsNativeType(typeof(string)), name)).ToArray(); }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData(PATH_DONE) }; }
        }

        /// <summary>Where the designer shows an input: the e-mail's own inputs under "Email".</summary>
        public virtual DataDescriptionInformation GetDataDescriptionInfo(DataDescription data)
        {
            int order = Array.IndexOf(EmailInputs, data.Name);
            return order < 0 ? null : new DataDescriptionInformation(new[] { "Email" }, order);
        }

        public ResultData Run(StepStartData data)
        {
            Rebex.Net.Smtp.Send(CreateEmail(data), MailSettings.SmtpServer, MailSettings.SmtpPort);
            return new ResultData(PATH_DONE);
        }

        /// <summary>The message of the e-mail inputs; a missing address list stays empty.</summary>
        protected virtual MailMessage CreateEmail(StepStartData data)
        {
            MailMessage message = new MailMessage();
            AddAddresses(message.From, data, "From");
            AddAddresses(message.To, data, "To");
            AddAddresses(message.CC, data, "CC");
            AddAddresses(message.Bcc, data, "BCC");
            message.Subject = Input(data, "Subject");
            message.BodyText = Input(data, "Body");
            return message;
        }

        private static void AddAddresses(Rebex.Mime.Headers.MailAddressCollection addresses, StepStartData data, string name)
        {
            string value = Input(data, name);
            if (!string.IsNullOrWhiteSpace(value))
            {
                addresses.Add(value);
            }
        }

        private static string Input(StepStartData data, string name)
        {
            object value;
            return data.Data.TryGetValue(name, out value) && value != null ? value.ToString() : null;
        }
    }
}
