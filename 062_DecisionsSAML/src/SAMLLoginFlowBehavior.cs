/*
 * Declares a flow behavior that fixes which inputs a SAML login flow receives. Its overrides hide
 * the flow's own inputs, keep the behavior out of user selection and limit the flow to synchronous
 * steps. ProcessInputDeclaration builds the input list from the name constants, so code that
 * supplies values must use those same strings as keys.
 */
namespace Decisions.SAML
{
    // Standard Namespaces
    using System.Collections.Generic;

    // Decisions Namespaces
    using Decisions.SAML.Service;

    using TorveNor;
    using TorveNor.Data.DataTypes;
    using TorveNor.Design.Flow;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.ServiceLayer.Services.Accounts;
    using TorveNor.Design.ConfigurationStorage.Attributes;
    using TorveNor.Utilities;

    public class SAMLLoginFlowBehavior : DefaultFlowBehavior
    {
        /// <summary>
        /// These strings are the input names flows see; renaming one breaks any caller still using
        /// the old key.
        /// </summary>
        public const string INPUT_ACCT_CREATED = "New Account Created";
        public const string INPUT_ACCT = "User Account";
        public const string INPUT_IDP_ID = "Identity Provider ID";
        public const string INPUT_RAW_SAML_RESPONSE = "Raw SAML Response";
        public const string INPUT_RELAY_STATE = "Relay State";
        public const string INPUT_SAML_RESPONSE = "SAML Response";
        public const string INPUT_ATTRIBUTE_PAIRS = "Assertion Attributes";

        public override string Name => "SAML Login Flow";
        public override bool ShowFlowInputs => false;
        public override bool IsUserSettable => false;
        public override bool OnlySyncSteps => true;

        /// <summary>
        /// Both parameters are ignored, so every call returns the same six inputs, plus a seventh
        /// when the schema type below resolves.
        /// </summary>
        public override DataDescription[] ProcessInputDeclaration(Flow flow, DataDescription[] inputData)
        {
            List<DataDescription> ret = new List<DataDescription>
            {
                new DataDescription(typeof(bool), INPUT_ACCT_CREATED),
                new DataDescription(typeof(Account), INPUT_ACCT),
                new DataDescription(typeof(string), INPUT_IDP_ID),
                new DataDescription(typeof(string), INPUT_RAW_SAML_RESPONSE),
                new DataDescription(typeof(string), INPUT_RELAY_STATE),
                new DataDescription(typeof(SimpleKeyValuePair), INPUT_ATTRIBUTE_PAIRS, true),
            };
            // If no type with this full name is found, the SAML Response input is left out instead
            // of failing.
            System.Type schemaSamlResponse = TypeUtilities.FindTypeByFullName("Decisions.XmlStructures.SamlAuthResponse.Response", true);
            if (schemaSamlResponse != null)
                ret.Add(new DataDescription(schemaSamlResponse, INPUT_SAML_RESPONSE));
            return ret.ToArray();
        }
    }
}
