/*
 * Represents one repeating specimen group as an object tree that can be filled from ER7 segment
 * lines and written back to ER7 text. ConsumeTextSegmentsForGroup fills SPM, then OBX, then SAC,
 * then ORDER from one shared stack of lines. CanConsume lets a parent ask whether a given line
 * could open this group. Per-version required flags come from the HL7Field attributes, which the
 * static constructor gathers once into a map that the base class reaches through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 writes the children back in the same order they are parsed.
 */
namespace FenveLix
{


	using WelriFen.DataTypes;
	using TorveNor.Design.Properties;
	using System.Collections.Generic;
	using System.Collections.Generic;
	using System.Linq;


    using System;

    using System.Collections.Generic;



    using System.Runtime.Serialization;



    // SPECIMEN_ORL_O34
    [DataContract]
    public class SPECIMEN_ORL_O34 : AbstractGroup
    {
		#region Required Properties
		/// <summary>
		/// Filled once by the static constructor and shared by every instance of this class. Its
		/// keys are the names, such as "SPM" or "ORDER", that CanConsume passes to IsRequired.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		// SPECIMEN_ORL_O34 - SPM (required properties: v2.5, v2.6, v2.5.1, v2.7, v2.8, v2.8.1)
		[DataMember]
		[PropertyClassification("10 SPM", 10)]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "SPM")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "SPM")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "SPM")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "SPM")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "SPM")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "SPM")]
		public SPM SPM {get; set;}

		// SPECIMEN_ORL_O34 - OBX (optional properties: v2.5, v2.6, v2.5.1; required properties: v2.7, v2.8, v2.8.1)
		[DataMember]
		[PropertyClassificationAttribute("11 OBX", 11)]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX {get; set;}

		// SPECIMEN_ORL_O34 - SAC (optional properties: v2.5, v2.6, v2.5.1, v2.7, v2.8, v2.8.1)
		[DataMember]
		[PropertyClassificationAttribute("12 SAC", 12)]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "SAC")]
		public SAC[] SAC {get; set;}

		// SPECIMEN_ORL_O34 - ORDER (optional properties: v2.5, v2.6, v2.5.1, v2.7, v2.8, v2.8.1)
		[DataMember]
		[PropertyClassificationAttribute("13 ORDER", 13)]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O34")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O34")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O34")]
		[HL7Field(HL7Version.v27, 17,  HL7Repeat.True, HL7Required.False, "ORDER_ORL_O34")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O34")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O34")]
		public ORDER_ORL_O34[] ORDER {get; set;}
		#endregion


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// All four calls read from the same stack, so this order is the order the segments
			// must have in the text. Swapping two lines changes which segments each property
			// receives.
			SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
			OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			SAC = PopSegmentParseAndCheckRequiredArray<SAC>(availableData, options, "SAC");
			// ORDER is a nested group, so it goes through ProcessGroupArray instead of the segment
			// helpers, and ORDER_ORL_O34 parses its own children.
			ORDER = ProcessGroupArray<ORDER_ORL_O34>(availableData, options, "ORDER");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Matching looks only at the leading characters and ignores case. The branch is taken
			// when SPM is required or when the line is SPM, and it returns the match result. So
			// when SPM is required, a line such as "OBX|1|..." returns false here and no later
			// check runs.
			bool isSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SPM", options.Version) | isSPM)
			{
				return isSPM;
			}
			// Reached only when SPM is neither required nor present. In that case a leading
			// optional entry may be skipped, but the first required entry still decides the
			// answer.
			bool isOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) | isOBX)
			{
				return isOBX;
			}
			bool isSAC = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SAC", options.Version) | isSAC)
			{
				return isSAC;
			}
			// This throwaway child is built only to apply ORDER_ORL_O34's own opening rules to the
			// line. It is discarded afterwards.
			var childOrder_Order = new ORDER_ORL_O34();
			bool isOrder = childOrder_Order.CanConsume(availableData, options);
			if (IsRequired("ORDER", options.Version) | isOrder)
			{
				return isOrder;
			}
			// Reached only when no entry was reported as required and none matched, for example a
			// line starting with "NTE".
			return false;
		}
		/// <summary>
		/// Passes this class's static map to the base class through a virtual member, so shared
		/// base logic works without knowing the concrete type.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		#region Static Constructor
		/// <summary>
		/// Runs once, before the first use of the type, so the map is filled before any instance
		/// parses or probes.
		/// </summary>
		static SPECIMEN_ORL_O34()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_ORL_O34));
		}
		#endregion
		

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "SPECIMEN";
            }
        }

      
        
		// ------- ER7 Encoding ---------
        
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds one string per child that encodes to something. The order is SPM, each OBX,
            // each SAC, then each ORDER. A child yielding null or "" is dropped, so no blank lines
            // appear.
            List<string> asER7 = new List<string>();
			
          	// Adding SPM
			if (SPM != null)
			{
				string childSPM_ER7 = SPM.GetER7(options);
				if (!string.IsNullOrEmpty(childSPM_ER7))
				{
					asER7.Add(childSPM_ER7);
				}
			}
          	// Adding OBX
			if (OBX != null && OBX.Length > 0)
			{
				for (int i = 0; i < OBX.Length; i++)
				{
					string childOBX_ER7 = OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(childOBX_ER7))
					{
						asER7.Add(childOBX_ER7);
					}
				}
			}
          	// Adding SAC
			if (SAC != null && SAC.Length > 0)
			{
				for (int i = 0; i < SAC.Length; i++)
				{
					string childSAC_ER7 = SAC[i].GetER7(options);
					if (!string.IsNullOrEmpty(childSAC_ER7))
					{
						asER7.Add(childSAC_ER7);
					}
				}
			}
          	// Adding ORDER
			if (ORDER != null && ORDER.Length > 0)
			{
				for (int i = 0; i < ORDER.Length; i++)
				{
					string childORDER_ER7 = ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(childORDER_ER7))
					{
						asER7.Add(childORDER_ER7);
					}
				}
			}
			// For example, "SPM|1", "OBX|1" and "OBX|2" join to "SPM|1\rOBX|1\rOBX|2". A nested
			// ORDER string may already contain its own \r breaks. When nothing is set, the result
			// is an empty string.
			return string.Join("\r", asER7.ToArray());
 		}
		// ------- End of ER7 Encoding ---------
    }
    
}
