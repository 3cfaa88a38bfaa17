using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace BelraTia.Service.Tests
{
    /// <summary>The reply of a test SMS flow: "Result" is a text made from the message received.</summary>
    [Writable]
    public class ReplyStep : ISyncStep
    {
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        public ResultData Run(StepStartData data)
        {
            SMSRequest sms = (SMSRequest)data["SMS data"];
            ResultData result = new ResultData("Done");
            result.Data["Result"] = "Thanks for: " + sms.Body;
            return result;
        }
    }
}
