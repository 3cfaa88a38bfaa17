/*
 * Models a patient observation group in this message type, made of OBX segments followed by NTE
 * notes. CanConsume tests whether a line can start the group, ConsumeTextSegmentsForGroup takes
 * OBX and then NTE from the shared stack, and GetER7 writes them back in the same order. Whether a
 * member is required is read from a static map that the static constructor builds from the
 * HL7Field attributes.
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
    /// The OBX attributes differ by version: repeating and optional in v26, but single and required
    /// in v27, v28 and v281. The property is an array in all of these versions.
    /// </summary>
    [DataContract]
	public class PATIENT_OBSERVATION_OPU_R25 : AbstractGroup
	{

		/// <summary>
		/// For every version field, indicates whether the field is required in that version.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Segment: OBX
		/// </summary>
		[DataMember]
		[PropertyClassification("7 OBX", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "OBX")]		
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OBX")]			
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "OBX")]			
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "OBX")]		
		public OBX[] OBX { get; set; }//OBX

		/// <summary>
		/// Segment: NTE
		/// </summary>
		[DataMember]
		[PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]		
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]			
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]			
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]		
		public NTE[] NTE { get; set; }//NTE

		/// <summary>
		/// OBX is taken before NTE, which matches the order of the CanConsume checks and of the
		/// GetER7 output.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
			OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// For example, a line "NTE|..." returns true at the second check when OBX is not reported
		/// required. When OBX is reported required for options.Version, the same line returns false
		/// at the first check. The prefix tests ignore case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			bool startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (startsWithOBX == true || IsRequired("OBX", options.Version) == true) {return startsWithOBX;}
			bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (startsWithNTE == true || IsRequired("NTE", options.Version) == true) {return startsWithNTE;}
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
		static PATIENT_OBSERVATION_OPU_R25()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OBSERVATION_OPU_R25));
		}

		/// <summary>
		/// Empty or null ER7 strings are left out, so OBX giving "OBX|1" and "" and NTE giving
		/// "NTE|n" produce "OBX|1\rNTE|n". With no members set, the result is an empty string.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			List<String> elements = new List<String>();
			if (OBX != null && OBX.Length > 0) {
				for (int i = 0; i < OBX.Length; i++) {
					string tempERXString = OBX[i].GetER7(options);
					if (!String.IsNullOrEmpty(tempERXString))
					{
						elements.Add(tempERXString);
					}			
				}
			}
			if (NTE != null && NTE.Length > 0) {
				for (int i = 0; i < NTE.Length; i++) {
					string tempERXString = NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(tempERXString))
					{
						elements.Add(tempERXString);
					}			
				}
			}
			// Segments are separated by a carriage return, with none at the end.
			return string.Join("\r", elements.ToArray());
		}
	}
}
