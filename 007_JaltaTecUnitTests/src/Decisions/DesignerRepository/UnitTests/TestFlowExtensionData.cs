using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities;

namespace Decisions.DesignerRepository.UnitTests
{
    /// <summary>
    /// Extends ElementRegistration to add the last modified date of the rule set.
    /// </summary>
    [ExtensionForType(typeof(ElementRegistration))]
    public class TestFlowExtensionData : AbstractEntityExtensionData
    {
        /// <summary>
        /// Name this rule.
        /// </summary>
        [ORMField]
        string name;
        /// <summary>
        /// Returns false for every instance, so this extension data is not offered for users to
        /// set.
        /// </summary>
        public override bool IsUserSettable => false;


        /// <summary>
        /// Name this rule.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Every assignment, even of an unchanged value, stamps LastModifiedDate with the
                // current time.
                name = value;
                LastModifiedDate = DateUtilities.Now();
            }
        }

        [ORMField]
        DateTime lastModifiedDate;

        /// <summary>
        /// Last time the rule was saved (Managed internally by the Decisions server).
        /// </summary>
        public DateTime LastModifiedDate
        {
            get { return lastModifiedDate; }
            set { lastModifiedDate = value; }
        }
    }
}
