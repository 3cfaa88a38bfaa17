/*
 * Flow step that mails an existing .ics file, such as one built by ICalSteps. CreateEmail takes
 * the message built by SendEmailStep and adds the file's bytes both as an invite.ics attachment
 * and as a text/calendar alternate view; InputData adds the single iCalFile input that supplies
 * them.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using System.Collections.Generic;
using System.IO;
using Rebex.Mail;
using TorveNor.Data.DataTypes;

namespace Decisions.ICal
{
    [Writable]
    [AutoRegisterStep("Email Calendar File", "Integration", "iCal")]
    public class SendICalFileInEmail : SendEmailStep
    {
        protected override MailMessage CreateEmail(StepStartData data)
        {
            MailMessage m = base.CreateEmail(data);
            // The file is sent as-is without parsing, and its own file name is replaced by
            // invite.ics.
            FileData icsFile = (FileData)data.Data["iCalFile"];

            // A null iCalFile input throws here when Contents is read.
            byte[] iCalBytes = icsFile.Contents;

            m.Attachments.Add(
                new Attachment(
                    new MemoryStream(iCalBytes),
                    "invite.ics",
                    "text/calendar"));


            m.AlternateViews.Add(
            new AlternateView(
                new MemoryStream(iCalBytes),
                "text/calendar"));

            return m;
        }

        /// <summary>
        /// Adds one input after the base email inputs; its key "iCalFile" must match the lookup in
        /// CreateEmail.
        /// </summary>
        public override DataDescription[] InputData
        {
            get
            {
                List<DataDescription> inputData = new List<DataDescription>();
                inputData.AddRange(base.InputData);
                {
                    inputData.Add(new DataDescription( new DecisionsNativeType(typeof(FileData)), "iCalFile", false, false,false){DisplayName = "iCal File"});
                }
                return inputData.ToArray();
            }
        }
    }
}
