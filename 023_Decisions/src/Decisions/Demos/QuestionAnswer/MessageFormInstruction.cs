/*
 * Carries a form instruction's outcome labels, message and title in a data contract, and hands the
 * flow and step tracking ids and handler URL to the base class.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Demos.QuestionAnswer
{
    [DataContract]
    public class MessageFormInstruction : AbstractCustomFormInstruction
    {
        /// <summary>
        /// The fields have no DataMember attribute, so serialization goes through the properties
        /// below, whose setters also let deserialization fill them.
        /// </summary>
        private string[] outcomes;
        private string message;
        private string title;

        public MessageFormInstruction(string flowTrackingId, string stepTrackingId, String handlerUrl, string[] outcomes, string message, string title)
            : base(flowTrackingId, stepTrackingId, handlerUrl)
        {
            // This stores the caller's array reference, not a copy, so later changes to that array
            // show through Outcomes.
            this.outcomes = outcomes;
            this.message = message;
            this.title = title;
        }

        #region Data Members

        [DataMember]
        public string[] Outcomes
        {
            get { return outcomes; }
            set { outcomes = value; }
        }
        
        [DataMember]
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        [DataMember]
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        #endregion
    }
}
