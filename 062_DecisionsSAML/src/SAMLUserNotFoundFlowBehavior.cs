/*
 * Defines a flow behavior for flows that run when a SAML login names a user who cannot be found.
 * Such a flow always receives three string inputs: the user id, the authentication response and
 * the identity provider id. It ends with a single Done outcome that returns a string Result. The
 * filter class limits a selection to flows that use this behavior.
 */
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.SearchFilters;
using TorveNor.Design.Flow.Mapping;

namespace Decisions.SAML
{
    public class SAMLUserNotFoundFlowBehavior : DefaultFlowBehavior
    {

        public const string USERID_INPUT_NAME = "userId";
        public const string AUTH_RESPONSE_NAME = "authResponse";
        public const string IDP_ID_INPUT_NAME = "identityProviderId";

        public override string Name
        {
            get
            {
                return "SAML User Not Found Flow";
            }
        }

        public override bool ShowFlowInputs
        {
            // Inputs are fixed by ProcessInputDeclaration, so they are not shown for editing.
            get { return false; }
        }

        public override DataDescription[] ProcessInputDeclaration(Flow flow, DataDescription[] inputData)
        {
            // Ignores the declared inputData and always returns the same three inputs, whose names
            // are the constants above.
            return new DataDescription[] {
                new DataDescription(typeof(string), USERID_INPUT_NAME),
                new DataDescription(typeof(string), AUTH_RESPONSE_NAME),
                new DataDescription(typeof(string), IDP_ID_INPUT_NAME),
            };
        }

        public override OutcomeScenarioData[] DefaultOutputs
        {
            get
            {
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData("Done", new DataDescription[]
                    {
                        new DataDescription(new DecisionsNativeType(typeof(string)), "Result")
                    })
                };
            }
        }

        public override bool IsUserSettable => true;
    }

    public class SAMLUserNotFoundFlowBehaviorFilter : BaseElementBehaviorFilter
    {
        /// <summary>
        /// Matches elements by the behavior's full type name.
        /// </summary>
        public SAMLUserNotFoundFlowBehaviorFilter()
            : base(new string[] { typeof(SAMLUserNotFoundFlowBehavior).FullName })
        {

        }
    }

}
