/*
 * Holds the HL7 settings that are attached to a folder as extension data and stored through ORM
 * fields: the output version, strict parsing, generic parsing and a filter on message types. Each
 * setting's property reads and writes its backing field directly, with no checks.
 * PropertyHiddenByValue attributes tie whether the strict-parsing and filter settings are shown to
 * ParseIntoGenericStructure. They also tie the accepted-types list to
 * OnlyAllowSpecificMessageTypes. The list takes its choices from MessageTypes, which reads the
 * names of HL7Message once per instance and keeps them cached.
 */
using TorveNor.Data.ORMapper;
using FenveLix;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using System;
using TorveNor.Data;
using TorveNor.ServiceLayer;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;

namespace WelriFen
{
    [WritableAttribute] 
	[ExtensionForType(typeof(Folder))]	
    public class BaseHL7InterfaceData : TorveNor.ServiceLayer.AbstractEntityExtensionData
    {
		/// <summary>
		/// New interfaces output v27 unless changed.
		/// </summary>
		[ORMField]
		private HL7Version version = HL7Version.v27;

		[PropertyClassification(0, "Output Version", new string[] { "Settings" })]
		[WritableValue]
        public HL7Version Version
        {
            get { return version; }
			set
			{
				version = value;
			}
        }

		/// <summary>
		/// Stored under the column name raise_error_when_msgnotperf, and false until set.
		/// </summary>
		[ORMField("raise_error_when_msgnotperf")]
		private bool raiseErrorWhenMessageIsNotPerfect = false;

		[PropertyHiddenByValue("ParseIntoGenericStructure", true, true)]
		[PropertyClassification(0, "Strict Parsing Mode", new string[] {"Settings", "Message Parsing"})]
		[WritableValue]
        public bool RaiseErrorWhenMessageIsNotPerfect
        {
            get { return raiseErrorWhenMessageIsNotPerfect; }
            set { raiseErrorWhenMessageIsNotPerfect = value; }
        }



		/// <summary>
		/// This field backs OnlyAllowSpecificMessageTypes, not the generic-parsing property
		/// declared just below it.
		/// </summary>
		[ORMField("filter_message_types")]
		private bool onlyAllowSpecificMessageTypes = false;

		[PropertyClassification(0, "Generic Parsing Mode", new string[] { "Settings", "Message Parsing" })]
		[WritableValue]
		public bool ParseIntoGenericStructure {
			// Reads useGenericParsingMode, which is declared further down and stored as
			// use_generic_parse.
			get { return useGenericParsingMode; }
			set { useGenericParsingMode = value; }
		}


		[ORMField("use_generic_parse")]
		private bool useGenericParsingMode = false;

		[PropertyHiddenByValue("ParseIntoGenericStructure", true, true)]
		[WritableValue]
        [PropertyClassification(1, "Only Allow Specific Message Types", new string[] { "Settings", "Message Parsing" })]
        public bool OnlyAllowSpecificMessageTypes
        {
            get { return onlyAllowSpecificMessageTypes; }
            set { onlyAllowSpecificMessageTypes = value; }
        }

        /// <summary>
        /// StringList names the MessageTypes property as the source of the selectable values.
        /// </summary>
        [StringList("MessageTypes")]
        [PropertyClassification(2, "Accepted Message Types", new string[] {"Settings", "Message Parsing"})]
        [PropertyHiddenByValue("OnlyAllowSpecificMessageTypes", true, false)]
        [WritableValue]
        public string[] AllowedMessageTypes
        {
            get { return allowedMessageTypes; }
            set { allowedMessageTypes = value; }
        }

        /// <summary>
        /// Persisted through StringArrayFieldConverter; it has no initializer, so it stays null
        /// until something assigns it.
        /// </summary>
        [ORMField(typeof(StringArrayFieldConverter))]
        private string[] allowedMessageTypes;

        /// <summary>
        /// A plain cache, not an ORM field, so each instance rebuilds it on its first read.
        /// </summary>
        private string[] allMessageTypes = null;

        [PropertyHidden]
        public string[] MessageTypes
        {
            get
            {
                // Only the first read fills the cache, and later reads return that same array
                // instance, so a caller that changes an element changes it for every later reader.
                if (allMessageTypes == null)
                {
                    allMessageTypes = Enum.GetNames(typeof(HL7Message));
                    Array.Sort(allMessageTypes); // Yeah it's sorted, but let's make sure.
                }

                return allMessageTypes;
            }
            // The setter discards the value, so the list is always derived from HL7Message.
            set { }
        }

		public override bool IsUserSettable => false;

	}
}
