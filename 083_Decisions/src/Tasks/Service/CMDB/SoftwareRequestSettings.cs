/*
 * Holds the module-wide settings of software requests, a title and an approval chain, stored by
 * the ORM mapper and read through ModuleSettingsAccessor, which SoftwareService also uses to
 * change and save them.
 */
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Approvals;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Settings of software requests: their title and approval chain, as the hardware catalog's
    /// HardwareRequestSettings are for hardware.
    /// </summary>
    [DataContract]
    public class SoftwareRequestSettings : AbstractModuleSettings
    {
        /// <summary>
        /// Each new instance starts with this fixed EntityName, so the stored settings record
        /// carries that name.
        /// </summary>
        public SoftwareRequestSettings()
        {
            this.EntityName = "Software Requests Settings";
        }

        [ORMField]
        private string title;

        [DataMember]
        [PropertyClassification(0, "Title", new string[] { "Software Request Settings" })]
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        [ORMField]
        private ApprovalChain chain;

        [DataMember]
        [PropertyClassification(1, "Approval Chain", new string[] { "Software Request Settings" })]
        public ApprovalChain ApprovalChain
        {
            get { return chain; }
            set { chain = value; }
        }

        /// <summary>
        /// The static GetSettings only forwards to the accessor, so any loading or creating of the
        /// stored instance is the accessor's.
        /// </summary>
        public static SoftwareRequestSettings GetSettings()
        {
            return ModuleSettingsAccessor<SoftwareRequestSettings>.GetSettings();
        }
    }
}
