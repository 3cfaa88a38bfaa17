/*
 * Module-wide HL7 settings, stored as an entity in the hl7_settings table: a default sending
 * facility and application, a global strip-millis flag and a flag for encrypted storage. The
 * strip-millis flag is also copied into the static HL7ParserOptions.GlobalStripMillis, both when
 * its setter runs and when HL7Initializer calls EnsureGlobalMillis at startup. New settings
 * default to encrypted storage.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace WelriFen
{
    [ORMEntity("hl7_settings")]
    [DataContract]
    public class HL7ModuleSettings : AbstractModuleSettings
    {
		[DataMember]
		[ORMField]
		[PropertyClassification(0, "Default Sending Facility", new string[] { "General" })]
		public string DefaultSendingFacility { get; set; }

		[DataMember]
		[ORMField]
		[PropertyClassification(0, "Default Sending Application", new string[] { "General" })]
		public string DefaultSendingApplication { get; set; }

		/// <summary>
		/// The field, not the property, is persisted, while the DataMember property handles
		/// serialization and updates the parser.
		/// </summary>
		[ORMField("global_strip_millis")]
        bool globalStripMillis;

		[DataMember]
		[PropertyClassification(1, "Strip Millis from DateTimes Globally", new string[] { "General" })]
		public bool StripMillisFromDateTimesByDefault
		{
			get { return globalStripMillis; }
			set
			{
				globalStripMillis = value;
				// Each assignment changes the parser option for the whole process right away.
				HL7ParserOptions.GlobalStripMillis = value;
			}
		}

		[DataMember]
		[ORMField]
		[PropertyClassification(1, "Store Message Data Encrypted", new string[] { "Security" })]
		public bool StoreMessageDataEncrypted { get; set; }

        public HL7ModuleSettings()
            : base()
        {
            EntityName = "HL7 Module Settings";
            // Set only by the constructor; a stored value can replace it when the entity is
            // loaded.
            StoreMessageDataEncrypted = true;
        }

		internal void EnsureGlobalMillis()
		{
			HL7ParserOptions.GlobalStripMillis = this.globalStripMillis;
		}

		/// <summary>
		/// Ignores the user context and the requested types, and always returns the single edit
		/// action with a 400 by 400 minimum editor size.
		/// </summary>
		public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
		{
			return new BaseActionType[]
			{
				new EditEntityAction(typeof(HL7ModuleSettings), "Edit", "Edits the Default HL7 Settings")
				{
					MinEditorHeight = 400,
					MinEditorWidth = 400,
					IsDefaultGridAction = true
				},
			};
		}
    }
}
