/*
 * Builds an HL7 ACK reply in ER7 text for a received message. The incoming text is split into
 * segments, and its first MSH segment supplies the receiver fields and MSA-2. Override arguments
 * replace those values, and the module settings supply the sender when no sending override is
 * given. The ack code is AA only when the caller reports success and an MSH segment was found;
 * otherwise it is AE. The reply header is fixed to type ACK^A01 and version 2.7.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using WelriFen;
using WelriFen.DataTypes;
using WelriFen.FlowSteps;
using FenveLix;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;
using TorveNor.Utilities;

namespace WelriFen
{
    public static class ACKHelper
    {
        /// <summary>
        /// Text without an MSH segment is answered with AE, its receiver and MSA-2 left empty.
        /// </summary>
        public static string CreateAckFor(
            string originalMessage,
            bool success,
            [PropertyClassification(10, "Ack Control ID", null)]string overrideAckControlId,
            [PropertyClassification(11, "Sending Application", null)]string overrideSendingApplication,
            [PropertyClassification(12, "Sending Facility", null)]string overrideSendingFacility,
            [PropertyClassification(13, "Receiving Application", null)]string overrideReceivingApplication,
            [PropertyClassification(14, "Receiving Facility", null)]string overrideReceivingFacility
        )
        {
            HL7TextParsingSteps steps = new HL7TextParsingSteps();
            string[] allSegments = steps.SplitMessageIntoSegments(originalMessage);
            string mshSegment = steps.GetFirstSegmentByType(allSegments, HL7Segment.MSH.ToString());
            // Without an MSH segment there is no control ID to acknowledge, so a caller's success
            // becomes AE; a false value stays false either way.
            success &= mshSegment != null;
            FenveLix.ACK message = new FenveLix.ACK();
            message.MSH = new FenveLix.MSH();
            // Null and empty both fall back to a fresh sequential GUID. The sender and receiver
            // overrides below fall back only on null, so an empty string there is written as
            // given.
            if (string.IsNullOrEmpty(overrideAckControlId))
            {
                message.MSH.MessageControlID = SequentialGuid.NewGuid().ToString();
            }
            else
            {
                message.MSH.MessageControlID = overrideAckControlId;
            }
            message.MSH.DateTimeofMessage = new DTM() { Value = DateUtilities.FastNow() };
            message.MSH.MessageType = new MSG();
            message.MSH.EncodingCharacters = "^~\\&";
            message.MSH.MessageType.MessageCode = "ACK";
            message.MSH.MessageType.TriggerEvent = "A01";
            message.MSH.VersionID = new VID() { VersionID = "2.7" };

            // The settings are read once and shared by both sending fields. When the settings are
            // null and no override is passed, that field's NamespaceID is left unset.
            var moduleSettings = ModuleSettingsAccessor<HL7ModuleSettings>.GetSettings();
            message.MSH.SendingApplication = new HD();
            if (overrideSendingApplication == null)
            {
                // A null or empty default is written as string.Empty rather than left null.
                if (moduleSettings != null)
                    message.MSH.SendingApplication.NamespaceID = string.IsNullOrEmpty(moduleSettings.DefaultSendingApplication) ? string.Empty : moduleSettings.DefaultSendingApplication;
            }
            else
            {
                message.MSH.SendingApplication.NamespaceID = overrideSendingApplication;
            }

            message.MSH.SendingFacility = new HD();
            if (overrideSendingFacility == null)
            {
                if (moduleSettings != null)
                    message.MSH.SendingFacility.NamespaceID = string.IsNullOrEmpty(moduleSettings.DefaultSendingFacility) ? string.Empty : moduleSettings.DefaultSendingFacility;
            }
            else
            {
                message.MSH.SendingFacility.NamespaceID = overrideSendingFacility;
            }

            message.MSH.ReceivingApplication = new HD();
            if (overrideReceivingApplication == null)
            {
                // Positions are counted as for MSA-2 below, where position 9 is MSH-10, so
                // position 2 here is MSH-3 and position 3 is MSH-4. The original sender's
                // application and facility therefore become the ACK's receiver. Without an MSH
                // segment they stay null.
                message.MSH.ReceivingApplication.NamespaceID = mshSegment == null ? null : steps.GetDataFromSegmentByPosition(mshSegment, 2);
            }
            else
            {
                message.MSH.ReceivingApplication.NamespaceID = overrideReceivingApplication;
            }

            message.MSH.ReceivingFacility = new HD();
            if (overrideReceivingFacility == null)
            {
                message.MSH.ReceivingFacility.NamespaceID = mshSegment == null ? null : steps.GetDataFromSegmentByPosition(mshSegment, 3);
            }
            else
            {
                message.MSH.ReceivingFacility.NamespaceID = overrideReceivingFacility;
            }

            message.MSH.FieldSeparator = "|";
            message.MSA = new FenveLix.MSA();
            // MSA-2 names the message acknowledged: its MSH-10.
            message.MSA.MessageControlID = mshSegment == null ? null : steps.GetDataFromSegmentByPosition(mshSegment, 9);
            if (success)
            {
                message.MSA.AcknowledgementCode = "AA";
            }
            else
            {
                message.MSA.AcknowledgementCode = "AE";
            }

            // The ER7 text uses '|' between fields and '^' as the subcomponent separator, and
            // extra segments are not allowed.
            HL7ParserOptions options = new HL7ParserOptions();
            options.AllowExtraSegments = false;
            options.SubComponentSep = '^';
            options.FieldSep = '|';
            return message.GetER7(options);
        }
    }
}
