/*
 * Holds a v2.8.1 specimen group: an SPM segment, nested observation groups, SAC segments and
 * nested order groups. ConsumeTextSegmentsForGroup fills them in that order from one shared stack.
 * Nested groups are delegated to their own classes through ProcessGroupArray. CanConsume probes
 * the entries in the same order and stops at the first that is required or matches the line.
 * GetER7 writes the filled children back in parse order. Required flags are loaded once from the
 * attributes into a static map that the base class reads through MAP_OF_SEGMENT_TO_REQUIRED.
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



    // SPECIMEN_ORL_O42
    [DataContract]
    public class SPECIMEN_ORL_O42 : AbstractGroup
    {
		#region Required Properties
		/// <summary>
		/// Per-class static map, built once by the static constructor and shared by all instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		// SPECIMEN_ORL_O42 - SPM (required properties: v2.8.1)
		[DataMember]
		[PropertyClassification("13 SPM", 13)]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "SPM")]
		public SPM SPM {get; set;}

		// SPECIMEN_ORL_O42 - SPECIMEN_OBSERVATION (optional properties: v2.8.1)
		[DataMember]
		[PropertyClassification("14 SPECIMEN_OBSERVATION", 14)]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_ORL_O42")]
		public SPECIMEN_OBSERVATION_ORL_O42[] SPECIMEN_OBSERVATION {get; set;}

		// SPECIMEN_ORL_O42 - SAC (optional properties: v2.8.1)
		[DataMember]
		[PropertyClassification("18 SAC", 18)]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "SAC")]
		public SAC[] SAC {get; set;}

		// SPECIMEN_ORL_O42 - ORDER (optional properties: v2.8.1)
		[DataMember]
		[PropertyClassification("19 ORDER", 19)]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "ORDER_ORL_O42")]
		public ORDER_ORL_O42[] ORDER {get; set;}
		#endregion


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The four calls run against the same stack in the order SPM, SPECIMEN_OBSERVATION,
			// SAC, ORDER. That order must match the segment order in the text.
			SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
			// Observation entries are nested groups, so SPECIMEN_OBSERVATION_ORL_O42 handles their
			// contents.
			SPECIMEN_OBSERVATION = ProcessGroupArray<SPECIMEN_OBSERVATION_ORL_O42>(availableData, options, "SPECIMEN_OBSERVATION");
			SAC = PopSegmentParseAndCheckRequiredArray<SAC>(availableData, options, "SAC");
			ORDER = ProcessGroupArray<ORDER_ORL_O42>(availableData, options, "ORDER");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// With SPM required, the result is just whether the line starts with "SPM", ignoring
			// case. Any other line, for example "SAC|...", returns false before the observation or
			// order probes run.
			bool isSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SPM", options.Version) | isSPM)
			{
				return isSPM;
			}
			// A disposable child is built only to apply the observation group's own opening rules
			// to this line.
			var childSpecimen_ObservationOrl_O42 = new SPECIMEN_OBSERVATION_ORL_O42();
			bool isSpecimenObservation = childSpecimen_ObservationOrl_O42.CanConsume(availableData, options);
			if (IsRequired("SPECIMEN_OBSERVATION", options.Version) | isSpecimenObservation)
			{
				return isSpecimenObservation;
			}
			// Reached only when neither SPM nor the observation group is required or matched.
			bool isSAC = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SAC", options.Version) | isSAC)
			{
				return isSAC;
			}
			// Another disposable child, used the same way for the order group's rules.
			var childOrder_Orl_O42 = new ORDER_ORL_O42();
			bool isOrder = childOrder_Orl_O42.CanConsume(availableData, options);
			if (IsRequired("ORDER", options.Version) | isOrder)
			{
				return isOrder;
			}
			// No entry was reported as required and none matched the line.
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		#region Static Constructor
		/// <summary>
		/// Runs once, before the first use of the type, so IsRequired has its map before any parse
		/// or probe.
		/// </summary>
		static SPECIMEN_ORL_O42()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_ORL_O42));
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
            // Output follows parse order: SPM, each observation group, each SAC, each order group.
            // Children that encode to null or "" are skipped.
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
          	// Adding SPECIMEN_OBSERVATION
			if (SPECIMEN_OBSERVATION != null && SPECIMEN_OBSERVATION.Length > 0)
			{
				for (int i = 0; i < SPECIMEN_OBSERVATION.Length; i++)
				{
					string childSPECIMEN_OBSERVATION_ER7 = SPECIMEN_OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(childSPECIMEN_OBSERVATION_ER7))
					{
						asER7.Add(childSPECIMEN_OBSERVATION_ER7);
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
			// Segments are joined with \r. A nested group's text may already contain several
			// \r-separated lines. An empty group yields "".
			return string.Join("\r", asER7.ToArray());
 		}
		// ------- End of ER7 Encoding ---------
    }
    
}
