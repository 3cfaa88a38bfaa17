/*
 * Models a patient observation group made of a single OBX segment and repeating PRT segments.
 * CanConsume decides whether a line can open the group, ConsumeTextSegmentsForGroup fills OBX and
 * then PRT from the shared stack, and GetER7 writes them out in that order. Required flags come
 * from a static map that the static constructor builds from the versioned HL7Field attributes.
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
    /// OBX is declared required in v25, v251, v27, v28 and v281, but optional in v26. PRT has
    /// attributes only for v27 and later.
    /// </summary>
    [DataContract]
	public class PATIENT_OBSERVATION_ORU_R30 : AbstractGroup
	{

		/// <summary>
		/// For every version field, indicates whether the field is required in that version.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Segment: OBX
		/// </summary>
		[DataMember]
		[PropertyClassification("17 OBX", 17)]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "OBX")]		
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "OBX")]			
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "OBX")]			
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "OBX")]			
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "OBX")]			
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "OBX")]		
		public OBX OBX { get; set; }//OBX

		/// <summary>
		/// Segment: PRT
		/// </summary>
		[DataMember]
		[PropertyClassification("14 PRT", 14)]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "PRT")]		
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "PRT")]			
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "PRT")]		
		public PRT[] PRT { get; set; }//PRT

		/// <summary>
		/// OBX is taken first, then any PRT segments. This order matches CanConsume and GetER7.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
			OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary>
		/// For example, under v26, where OBX is declared optional, a line "PRT|..." passes the
		/// first check and returns true at the second. Under v27, where OBX is declared required,
		/// the same line returns false at the OBX check if IsRequired reports it required.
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
		static PATIENT_OBSERVATION_ORU_R30()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OBSERVATION_ORU_R30));
		}

		/// <summary>
		/// A null OBX, a null or empty PRT array, and any empty ER7 string are all skipped. OBX
		/// giving "OBX|1" and PRT giving "PRT|a" and "PRT|b" produce "OBX|1\rPRT|a\rPRT|b".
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
