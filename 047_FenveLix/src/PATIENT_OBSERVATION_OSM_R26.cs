/*
 * Models a patient observation group made of one OBX segment followed by repeating PRT segments,
 * declared for v27, v28 and v281. CanConsume tests whether a line can start the group,
 * ConsumeTextSegmentsForGroup fills OBX and then PRT from the shared stack, and GetER7 writes them
 * back in that order. Required flags come from a static map built once from the HL7Field
 * attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix
{
    /// <summary>
    /// Both members are declared required in every listed version. OBX is consumed and written
    /// first, even though its attributes give a higher position number than PRT.
    /// </summary>
    [DataContract]
	public class PATIENT_OBSERVATION_OSM_R26 : AbstractGroup
	{

		/// <summary>
		/// For every version field, indicates whether the field is required in that version.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Segment: OBX
		/// </summary>
		[DataMember]
		[PropertyClassification("8 OBX", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "OBX")]		
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "OBX")]			
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "OBX")]		
		public OBX OBX { get; set; }//OBX

		/// <summary>
		/// Segment: PRT
		/// </summary>
		[DataMember]
		[PropertyClassification("6 PRT", 6)]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "PRT")]		
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "PRT")]			
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "PRT")]		
		public PRT[] PRT { get; set; }//PRT

		/// <summary>
		/// The order of these two calls must match CanConsume and GetER7, so OBX is taken first and
		/// then the PRT segments.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
			OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary>
		/// With OBX reported required, only a line whose prefix is OBX, in any letter case, returns
		/// true. For example, "PRT|..." returns false at the first check and never reaches the PRT
		/// test.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			bool startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (startsWithOBX == true || IsRequired("OBX", options.Version) == true) {return startsWithOBX;}
			bool startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (startsWithPRT == true || IsRequired("PRT", options.Version) == true) {return startsWithPRT;}
			return false;
		}
        		
		protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "PATIENT_OBSERVATION";
			}
		}
		static PATIENT_OBSERVATION_OSM_R26()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OBSERVATION_OSM_R26));
		}

		/// <summary>
		/// Members that are null or give empty text are dropped, so OBX giving "OBX|1" with no PRT
		/// set produces just "OBX|1", with no trailing carriage return.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			List<String> elements = new List<String>();
			if (OBX != null) {
				String tempERXString = OBX.GetER7(options);
				if (!String.IsNullOrEmpty(tempERXString))
				{
					elements.Add(tempERXString);
				}
			}
			if (PRT != null && PRT.Length > 0) {
				for (int i = 0; i < PRT.Length; i++) {
					string tempERXString = PRT[i].GetER7(options);
					if (!String.IsNullOrEmpty(tempERXString))
					{
						elements.Add(tempERXString);
					}			
				}
			}
			return string.Join("\r", elements.ToArray());
		}
	}
}
