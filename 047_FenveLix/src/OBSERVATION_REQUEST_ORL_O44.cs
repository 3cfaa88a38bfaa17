/*
 * Holds an OBR segment, repeated PRT segments and repeated nested SPECIMEN_SHIPMENT_ORL_O44
 * groups, and converts them to and from segment lines. On parsing, the shared stack of lines is
 * handed first to the segment helpers and then to ProcessGroupArray for the nested groups.
 * CanConsume tests the two segment prefixes itself and leaves the shipment check to the nested
 * group's own CanConsume. GetER7 renders the parts in that same order. A static map, built once
 * per type, holds the required flags.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public	class OBSERVATION_REQUEST_ORL_O44 :  AbstractGroup
	{
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("21 OBR", 21)]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }
		
        
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("10 PRT", 10)]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }
		
        
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("23 SPECIMEN_SHIPMENT", 23)]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "SPECIMEN_SHIPMENT_ORL_O44")]
		public SPECIMEN_SHIPMENT_ORL_O44[] SPECIMEN_SHIPMENT { get; set; }
		
        

        /// <summary>
        /// The nested shipment groups are read only after OBR and PRT, which matches the order
        /// GetER7 writes them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			// This passes the group's property name, "SPECIMEN_SHIPMENT", as the key, not the
			// nested class name that appears in the attribute.
			SPECIMEN_SHIPMENT = this.ProcessGroupArray<SPECIMEN_SHIPMENT_ORL_O44>(availableData, options, "SPECIMEN_SHIPMENT");
			
        }

		/// <summary>
		/// Checks run in order OBR, PRT, then shipment, and the first one that applies decides. The
		/// shipment branch is reached only when OBR and PRT are both not required and the line
		/// starts with neither. In that case a new SPECIMEN_SHIPMENT_ORL_O44 instance judges the
		/// line, so a group made only of shipments can still be recognised. A required OBR makes
		/// every non-OBR line return false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			if(this.IsRequired("OBR", options.Version) || availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			}
			else if(this.IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			}
			else if(this.IsRequired("SPECIMEN_SHIPMENT", options.Version) || (new SPECIMEN_SHIPMENT_ORL_O44()).CanConsume(availableData, options))
			{
				return (new SPECIMEN_SHIPMENT_ORL_O44()).CanConsume(availableData, options);
			}
			else
				return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Fills the map shared by all instances once, before the type is first used.
		/// </summary>
		static OBSERVATION_REQUEST_ORL_O44()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_ORL_O44));
		}

        /// <summary>
        /// Returns the same name as OBSERVATION_REQUEST_ORL_O43, so this value does not tell the
        /// two classes apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
				return "OBSERVATION_REQUEST";
            }
        }

		/// <summary>
		/// Nested groups each render their own segment block. Non-empty blocks are joined with "\r"
		/// after OBR and PRT, and empty results from any part are dropped.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<String> segments = new List<string>();
			if(this.OBR != null)
			{
				string data = this.OBR.GetER7(options);
				if(!String.IsNullOrEmpty(data)) segments.Add(data);
			}
			if(this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string data = this.PRT[i].GetER7(options);
					if(!String.IsNullOrEmpty(data)) segments.Add(data);
				}
			}
			if(this.SPECIMEN_SHIPMENT != null && this.SPECIMEN_SHIPMENT.Length > 0)
			{
				for (int i = 0; i < this.SPECIMEN_SHIPMENT.Length; i++)
				{
					string data = this.SPECIMEN_SHIPMENT[i].GetER7(options);
					if(!String.IsNullOrEmpty(data)) segments.Add(data);
				}
			}
			return String.Join("\r", segments.ToArray());
		}
	}
}
