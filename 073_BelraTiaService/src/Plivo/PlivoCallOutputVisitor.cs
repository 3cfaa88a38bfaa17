/*
 * Turns the platform-neutral call output objects into Plivo response XML. WriteXml hands each
 * item, with one shared visitor, to the item's Accept, and the Visit overload for its type writes
 * the matching element, such as Speak, GetDigits, Dial, Record or Conference. Container outputs
 * call WriteXml again for their nested outputs, so the whole tree is written depth first into one
 * XmlWriter. Elements come out in the order the call should hear them, and fallback output follows
 * the element it backs up.
 */
using System;
using System.Linq;
using System.Xml;

namespace BelraTia.Service.Plivo
{
    internal class PlivoCallOutputVisitor : ICallOutputVisitor
    {
        /// <summary>
        /// No instance state is kept, so one static visitor serves every write.
        /// </summary>
        static PlivoCallOutputVisitor _visitor = new PlivoCallOutputVisitor();
        public static void WriteXml(ICallOuptutVisitable callOutput, XmlWriter xmlWriter)
        {
            // Accept gets the shared visitor and the writer, and nested outputs come back here
            // from the Visit methods below.
            callOutput.Accept(_visitor, xmlWriter);
        }
        public void Visit(Say callOutput, XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Speak");
            // A LoopCount of 0 or below omits the loop attribute, while 3 writes loop="3".
            if (callOutput.LoopCount > 0)
                xmlWriter.WriteAttributeString("loop", callOutput.LoopCount.ToString());
            if(callOutput.AdvancedConfiguration!=null)
            {
                // Each advanced entry becomes a raw attribute named by its Name, so extra Plivo
                // options pass straight through. They must be written before the text content that
                // follows.
                foreach(var config in callOutput.AdvancedConfiguration)
                {
                    xmlWriter.WriteAttributeString(config.Name, config.Value);
                }
            }

            // The spoken text is the element's content, so the writer escapes it like any XML
            // text.
            xmlWriter.WriteString(callOutput.TextToSay);
            xmlWriter.WriteEndElement();
        }

        public void Visit(Play callOutput, XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Play");
            if (callOutput.LoopCount > 0)
                xmlWriter.WriteAttributeString("loop", callOutput.LoopCount.ToString());

            if (callOutput.AdvancedConfiguration != null)
            {
                foreach (var config in callOutput.AdvancedConfiguration)
                {
                    xmlWriter.WriteAttributeString(config.Name, config.Value);
                }
            }

            xmlWriter.WriteString(callOutput.UrlOfResponse);
            xmlWriter.WriteEndElement();
        }

        public void Visit(GatherIVR callOutput, XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("GetDigits");
            // Digits go back by GET to the action URL, and an empty or whitespace Url leaves
            // action out.
            xmlWriter.WriteAttributeString("method", "GET");
            if(!string.IsNullOrWhiteSpace(callOutput.Url))
                xmlWriter.WriteAttributeString("action", callOutput.Url);
            // -1 marks an unset timeout or digit count, and then the attribute is omitted. Any
            // other value, even 0, is written.
            if (callOutput.Timeout != -1)
                xmlWriter.WriteAttributeString("timeout", callOutput.Timeout.ToString());

            if (!string.IsNullOrWhiteSpace(callOutput.FinishOnKey))
                xmlWriter.WriteAttributeString("finishOnKey", callOutput.FinishOnKey);

            if (callOutput.NumberOfDigits != -1)
                xmlWriter.WriteAttributeString("numberOfDigits", callOutput.NumberOfDigits.ToString());

            // Prompts are nested inside GetDigits, and items that are not visitable are dropped by
            // OfType.
            foreach (ICallOuptutVisitable output in callOutput.Output.OfType<ICallOuptutVisitable>())
                WriteXml(output, xmlWriter);

            xmlWriter.WriteEndElement();

            // Write the resp redirect url for incoming calls.
            xmlWriter.WriteStartElement("Redirect");
            xmlWriter.WriteAttributeString("method", "GET");
            // The Redirect is written as a sibling after GetDigits closes, and carries the count
            // of attempts without a response to the no-response page.
            string baseUrl = TorveNor.ServiceLayer.Services.Portal.PortalHelper.GetBaseUrl();
            // The base is forced to end in a slash, because Uri resolution replaces the last
            // segment of a base without one. Example: a base ending in /app with
            // AttemptsWithNoResponse 2 gives
            // /app/Telephony/NoResponse.aspx?AttemptsNoResp=2&flowToRun=noResponse, while without
            // the slash app would be lost.
            Uri uriResult = new Uri(new Uri(baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/"),
                                    String.Format("Telephony/NoResponse.aspx?{0}={1}&flowToRun=noResponse",
                                                      "AttemptsNoResp",
                                                      callOutput.AttemptsWithNoResponse));

            xmlWriter.WriteString(uriResult.ToString());
            xmlWriter.WriteEndElement();

            if (callOutput.NoResponseOutput != null)
            {
                foreach (ICallOuptutVisitable output in callOutput.NoResponseOutput.OfType<ICallOuptutVisitable>())
                {
                    WriteXml(output, xmlWriter);
                }
            }
        }

        public void Visit(Hangup callOutput, XmlWriter xmlWriter)
        {
            // A null Hangup, or one with no Output, still writes the bare Hangup element. Any
            // nested output is written first so it plays before the call ends.
            if(callOutput != null && callOutput.Output != null)
            {
                foreach (ICallOuptutVisitable output in callOutput.Output.OfType<ICallOuptutVisitable>())
                    WriteXml(output, xmlWriter);
            }
            xmlWriter.WriteStartElement("Hangup");
            xmlWriter.WriteEndElement();
        }

        public void Visit(Pause callOutput, XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Wait");
            xmlWriter.WriteAttributeString("length", callOutput.PauseTime.ToString());
            xmlWriter.WriteEndElement();
        }

        public void Visit(SMSResponse callOutput, XmlWriter xmlWriter)
        {
            // One Message element is written per text, each repeating the same src and dst, and an
            // empty Messages list writes nothing.
            foreach(var message in callOutput.Messages)
            {
                xmlWriter.WriteStartElement("Message");
                xmlWriter.WriteAttributeString("src", callOutput.From);
                xmlWriter.WriteAttributeString("dst", callOutput.To);
                xmlWriter.WriteString(message);
                xmlWriter.WriteEndElement();
            }
        }

        public void Visit(DialNumber callOutput, XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Dial");
            xmlWriter.WriteAttributeString("method", "GET");
            if(!string.IsNullOrWhiteSpace(callOutput.OverrideURL))
                xmlWriter.WriteAttributeString("action", callOutput.OverrideURL);
            // The attribute is written only when the flag is true, and false leaves it out.
            if (callOutput.HangUpOnStart)
                xmlWriter.WriteAttributeString("hangupOnStar", "true");
            // TimeLimit, Timeout and CallerId are always written, without the -1 checks used by
            // GetDigits and Record.
            xmlWriter.WriteAttributeString("timeLimit", callOutput.TimeLimit.ToString());
            xmlWriter.WriteAttributeString("timeout", callOutput.Timeout.ToString());
            xmlWriter.WriteAttributeString("callerId", callOutput.CallerId);
            // Each target number gets its own Number element, all carrying the same sendDigits,
            // and is reformatted by the Plivo adapter before it is written.
            foreach(string number in callOutput.Number)
            {
                xmlWriter.WriteStartElement("Number");
                if (!string.IsNullOrWhiteSpace(callOutput.SendDigits))
                    xmlWriter.WriteAttributeString("sendDigits", callOutput.SendDigits);
                xmlWriter.WriteString(PlivoTelephonyAdapter.FormatPhoneNumberForPlivo(number));
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
            if (callOutput.NoResponseOutput != null)
            {
                foreach (ICallOuptutVisitable output in callOutput.NoResponseOutput.OfType<ICallOuptutVisitable>())
                {
                    WriteXml(output, xmlWriter);
                }
            }

        }

        public void Visit(Record callOutput, XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Record");
            xmlWriter.WriteAttributeString("method", "GET");
            // The recording result always goes to the recording flow on the HandleCall page, built
            // from the service base URL by plain concatenation.
            xmlWriter.WriteAttributeString("action", TelephonyService.GetBaseUrl() + "/Telephony/HandleCall.aspx?flowToRun=recording");
            if (!string.IsNullOrWhiteSpace(callOutput.FinishOnKey))
                xmlWriter.WriteAttributeString("finishOnKey", callOutput.FinishOnKey);
            if (callOutput.Timeout != -1)
                xmlWriter.WriteAttributeString("timeout", callOutput.Timeout.ToString());
            // Booleans are written with ToString, so the values are True or False with a capital
            // letter.
            xmlWriter.WriteAttributeString("playBeep", callOutput.PlayBeep.ToString());

            xmlWriter.WriteAttributeString("maxLength", callOutput.MaxLength.ToString());
            xmlWriter.WriteEndElement();

            if (callOutput.NoResponseOutput != null)
            {
                foreach (ICallOuptutVisitable output in callOutput.NoResponseOutput.OfType<ICallOuptutVisitable>())
                {
                    WriteXml(output, xmlWriter);
                }
            }
        }

        public void Visit(JoinConference callOutput, XmlWriter xmlWriter)
        {
            // Prompts and any SMS from WriteOutput come before the Conference element, so they are
            // heard before the caller joins.
            WriteOutput(callOutput, xmlWriter);
            xmlWriter.WriteStartElement("Conference");
            xmlWriter.WriteAttributeString("method", "GET");
            if (callOutput.Beep)
                xmlWriter.WriteAttributeString("enterSound", "beep");
            // As with Record, these booleans are written as True or False.
            xmlWriter.WriteAttributeString("startConferenceOnEnter", callOutput.StartConferenceOnEnter.ToString());
            xmlWriter.WriteAttributeString("endConferenceOnExit", callOutput.EndConferenceOnExit.ToString());
            xmlWriter.WriteAttributeString("muted", callOutput.JoinMuted.ToString());
            // Hold audio is routed through the service's Play page, with WaitUrl placed as the
            // urlToPlay query value.
            if (!string.IsNullOrWhiteSpace(callOutput.WaitUrl))
                xmlWriter.WriteAttributeString("waitSound", string.Format("{0}/Telephony/Play.aspx?urlToPlay={1}", TelephonyService.GetBaseUrl(), callOutput.WaitUrl));
            xmlWriter.WriteString(callOutput.ConferenceRoomName);
            xmlWriter.WriteEndElement();

            if (callOutput.NoResponseOutput != null)
            {
                foreach (ICallOuptutVisitable output in callOutput.NoResponseOutput.OfType<ICallOuptutVisitable>())
                {
                    WriteXml(output, xmlWriter);
                }
            }
        }

        public void Visit(Reject callOutput, XmlWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Hangup");
            // Reject becomes a Hangup with a reason: busy when AsBusy is set and rejected
            // otherwise.
            xmlWriter.WriteAttributeString("reason", callOutput.AsBusy ? "busy" : "rejected");
            xmlWriter.WriteEndElement();
        }

        public void Visit(RespondWithoutGather callOutput, XmlWriter xmlWriter)
        {
            // Output plays first, and then the call is redirected by GET to Url, which is the
            // element's text.
            WriteOutput(callOutput, xmlWriter);
            xmlWriter.WriteStartElement("Redirect");
            xmlWriter.WriteAttributeString("method", "GET");
            xmlWriter.WriteString(callOutput.Url);
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes the output portion of an abstract response
        /// </summary>
        /// <param name="callOutput">Call Output</param>
        /// <param name="xmlWriter">Xml Writer</param>
        internal void WriteOutput(AbstractCallResponse callOutput, XmlWriter xmlWriter)
        {
            // Just say the output if there is any.
            if (callOutput.Output != null)
            {
                // A null Output is allowed and writes nothing. Otherwise each visitable item is
                // written in list order.
                foreach (ICallOuptutVisitable output in callOutput.Output.OfType<ICallOuptutVisitable>())
                {
                    WriteXml(output, xmlWriter);
                }
            }

            // The SMS text becomes a Message element with no src or dst, unlike SMSResponse, and
            // it follows the spoken output.
            if (!String.IsNullOrWhiteSpace(callOutput.SMSToSend))
            {
                xmlWriter.WriteStartElement("Message");
                xmlWriter.WriteString(callOutput.SMSToSend);
                xmlWriter.WriteEndElement();
            }
        }
    }
}
