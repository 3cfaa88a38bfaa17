/*
 * Holds the HL7 module's stored settings, persisted to the "hl7_settings" table and exportable
 * with other configuration.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Diagram;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace WelriFen
{
    [DataContract]
    [ORMEntity("hl7_settings")]
    [Exportable]
    public class HL7ModuleSettings : AbstractModuleSettings
    {
        public HL7ModuleSettings() : base()
        {
            // This display name is what the settings entity shows wherever module settings are
            // listed.
            EntityName = "HL7 Mediator";
        }

        /// <summary>
        /// Shown under the "General" category as the first property.
        /// </summary>
        [DataMember]
        [ORMField]
        [PropertyClassification(0, "General", new[] { "Default Sending Facility" })]
        public string DefaultSendingFacility { get; set; }
    }
}
