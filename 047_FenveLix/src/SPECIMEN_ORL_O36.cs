/*
 * Holds one specimen group made of an SPM segment, OBX segments and nested container groups, and
 * converts it between ER7 lines and objects. Parsing reads SPM, OBX and then SPECIMEN_CONTAINER
 * from one shared stack, in that fixed order. CanConsume checks whether a line can open the group.
 * It walks the same entries and stops at the first one that is required or matches. Required flags
 * per version come from the attributes, which are loaded once into a static map.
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



    // SPECIMEN_ORL_O36
    [DataContract]
    public class SPECIMEN_ORL_O36 : AbstractGroup
    {
		#region Required Properties
		/// <summary>
		/// Built once per class by the static constructor and shared by all instances. CanConsume
		/// and the base helpers look entries up by names such as "OBX".
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		// SPECIMEN_ORL_O36 - SPM (required properties: v2.5, v2.6, v2.5.1, v2.7, v2.8, v2.8.1)
		[DataMember]
		[PropertyClassification("10 SPM", 10)]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "SPM")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "SPM")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "SPM")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "SPM")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "SPM")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "SPM")]
		public SPM SPM {get; set;}

		// SPECIMEN_ORL_O36 - OBX (optional properties: v2.5, v2.6, v2.5.1; required properties: v2.7, v2.8, v2.8.1)
		[DataMember]
		[PropertyClassificationAttribute("11 OBX", 11)]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX {get; set;}

		// SPECIMEN_ORL_O36 - SPECIMEN_CONTAINER (optional properties: v2.5, v2.6, v2.8; required properties: v2.5.1, v2.7, v2.8.1)
		[DataMember]
		[PropertyClassificationAttribute("12 SPECIMEN_CONTAINER", 12)]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_ORL_O36")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_ORL_O36")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "SPECIMEN_CONTAINER_ORL_O36")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.True, "SPECIMEN_CONTAINER_ORL_O36")]
		[HL7Field(HL7Version.v28, 18,  HL7Repeat.True, HL7Required.False, "SPECIMEN_CONTAINER_ORL_O36")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.True, "SPECIMEN_CONTAINER_ORL_O36")]
		public SPECIMEN_CONTAINER_ORL_O36[] SPECIMEN_CONTAINER {get; set;}
		#endregion


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The order of these calls must follow the segment order in the message, because each
			// one works on the same stack left by the call before it.
			SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
			OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			// Containers are nested groups, so SPECIMEN_CONTAINER_ORL_O36 parses its own children
			// through ProcessGroupArray.
			SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_ORL_O36>(availableData, options, "SPECIMEN_CONTAINER");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// If SPM is required for options.Version, the answer is simply whether the line starts
			// with "SPM". For example, "OBX|..." then returns false, and the later entries are
			// never consulted.
			bool isSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SPM", options.Version) | isSPM)
			{
				return isSPM;
			}
			// Only reached when SPM is optional and absent. OBX then plays the same gating role.
			bool isOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) | isOBX)
			{
				return isOBX;
			}
			// A temporary container group is created only to reuse its CanConsume rules for the
			// line, and is then discarded.
			var childSpecimen_ContainerOrl_O36 = new SPECIMEN_CONTAINER_ORL_O36();
			bool isSpecimenContainer = childSpecimen_ContainerOrl_O36.CanConsume(availableData, options);
			if (IsRequired("SPECIMEN_CONTAINER", options.Version) | isSpecimenContainer)
			{
				return isSpecimenContainer;
			}
			// Reached only when no entry is reported as required and none of the three matched the
			// line.
			return false;
		}
		/// <summary>
		/// Lets the base class read this class's static map through a virtual call.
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
		/// Runs once, before the first use of the type, which guarantees the map exists before
		/// parsing starts.
		/// </summary>
		static SPECIMEN_ORL_O36()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_ORL_O36));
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
            // Children are added in parse order: SPM, each OBX, then each container. Any child
            // whose encoding is null or empty is skipped.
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
          	// Adding SPECIMEN_CONTAINER
			if (SPECIMEN_CONTAINER != null && SPECIMEN_CONTAINER.Length > 0)
			{
				for (int i = 0; i < SPECIMEN_CONTAINER.Length; i++)
				{
					string childSPECIMEN_CONTAINER_ER7 = SPECIMEN_CONTAINER[i].GetER7(options);
					if (!string.IsNullOrEmpty(childSPECIMEN_CONTAINER_ER7))
					{
						asER7.Add(childSPECIMEN_CONTAINER_ER7);
					}
				}
			}
			// Joined with carriage returns. For example, "SPM|1" and "OBX|1" become
			// "SPM|1\rOBX|1". With nothing set, the result is "".
			return string.Join("\r", asER7.ToArray());
 		}
		// ------- End of ER7 Encoding ---------
    }
    
}
