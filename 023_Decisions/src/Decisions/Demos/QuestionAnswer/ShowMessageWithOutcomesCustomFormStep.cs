/*
 * Registers a demo flow step that shows a message and a title on a portal page and ends with a
 * Done or Cancel outcome. The outcomes and data definitions are fixed: each getter builds a new
 * array on every call, and each setter discards what it is given. When the step starts,
 * CreateInstruction builds the page URL from the Message and Title inputs, the tracking ids and a
 * callback URL, and returns it in a form instruction.
 */
using TorveNor.Design.Flow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.Flow.CoreSteps;
using System.ServiceModel;
using TorveNor.ServiceLayer.Actions;

namespace Decisions.Demos.QuestionAnswer
{
    [AutoRegisterStep("Show Message with Outcomes Custom Form Step", new string[] { "Demos"})]
    [Writable]
    public class ShowMessageWithOutcomesCustomFormStep : AbstractCustomFormStep, IDataConsumer
    {

        [PropertyHidden]
        protected override bool IncludeUrlInInputs
        {
            get
            {
                return false;
            }
        }

        [PropertyHidden]
        public override DefaultCustomFormStepOutcome[] Outcomes { get { return new DefaultCustomFormStepOutcome[] { new DefaultCustomFormStepOutcome() { Name = "Done" }, new DefaultCustomFormStepOutcome() { Name = "Cancel" } }; } set { } }

        // Declares the step's two string inputs, whose names must match the keys that
        // CreateInstruction reads.
        [PropertyHidden]
        public override PlaceholderData[] DataDefinitions { get { return new PlaceholderData[] { new PlaceholderData("Message",false,false, new DecisionsNativeType(typeof(String))),new PlaceholderData("Title",false,false, new DecisionsNativeType(typeof(String))) }; } set { } }

        public override CustomFormInstruction CreateInstruction(StepStartData data)
        {
            String url = PortalHelper.MakePortalUrl("Demos/ShowMessageWithOutcomes.aspx?");
            
            List<String> urlOptions = new List<string>();
            // Values are URL-encoded so that an ampersand or an equals sign in the message cannot
            // split the query string.
            urlOptions.Add("Message=" + System.Net.WebUtility.UrlEncode(Convert.ToString(((KeyValueDictionary)data)["Message"])));
            urlOptions.Add("Title=" + System.Net.WebUtility.UrlEncode(Convert.ToString(((KeyValueDictionary)data)["Title"])));
            urlOptions.Add("stepTrackingId=" + data.StepTrackingID);
            urlOptions.Add("flowTrackingId=" + data.FlowTrackingID);
            urlOptions.Add("callBackURL=" + GetCallbackUrl(data));

            // The base URL already ends in "?", so joining with "&" gives, for example,
            // "...ShowMessageWithOutcomes.aspx?Message=Hi&Title=Note&stepTrackingId=...".
            url += String.Join("&", urlOptions.ToArray());

            // The empty DataPair array passes no extra data with the instruction.
            return new CustomFormInstruction(
                    data.FlowTrackingID,
                    data.StepTrackingID,
                    url,
                    new DataPair[0]);
            
        }
    }
}
