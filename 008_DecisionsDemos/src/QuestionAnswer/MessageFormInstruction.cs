using System.Diagnostics;
using System.Runtime.Serialization;

using TorveNor.Design.Flow.CoreSteps;

namespace Decisions.Demos.QuestionAnswer
{
    [DataContract(Name = "MessageFormInstruction", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Demos.QuestionAnswer")]
    [DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class MessageFormInstruction : AbstractCustomFormInstruction
    {
        private string messageValue;
        private string[] outcomesValue;
        private string titleValue;

        public MessageFormInstruction()
        {
        }

        [DataMember]
        public string Message
        {
            get { return messageValue; }
            set { messageValue = value; }
        }

        [DataMember]
        public string[] Outcomes
        {
            get { return outcomesValue; }
            set { outcomesValue = value; }
        }

        [DataMember]
        public string Title
        {
            get { return titleValue; }
            set { titleValue = value; }
        }
    }
}
