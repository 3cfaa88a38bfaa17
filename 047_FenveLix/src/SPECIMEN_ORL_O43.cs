/*
 * Holds a v2.8.1 specimen group: an SPM segment, nested observation groups, NTE segments and
 * nested container groups. Parsing fills them in that order from one shared stack. CanConsume
 * tests the same entries in the same order to decide whether a line opens the group. GetER7 emits
 * them in the same order. Required flags come from the attributes, which are loaded once into a
 * static map.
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



    // SPECIMEN_ORL_O43
    [DataContract]
    public class SPECIMEN_ORL_O43 : AbstractGroup
    {
		#region Required Properties
		/// <summary>
		/// Static map filled once by the static constructor; every instance of this class reads the
		/// same dictionary.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		// SPECIMEN_ORL_O43 - SPM (required properties: v2.8.1)
		[DataMember]
		[PropertyClassification("13 SPM", 13)]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "SPM")]
		public SPM SPM {get; set;}

		// SPECIMEN_ORL_O43 - SPECIMEN_OBSERVATION (optional properties: v2.8.1)
		[DataMember]
		[PropertyClassification("14 SPECIMEN_OBSERVATION", 14)]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_ORL_O43")]
		public SPECIMEN_OBSERVATION_ORL_O43[] SPECIMEN_OBSERVATION {get; set;}

		// SPECIMEN_ORL_O43 - NTE (optional properties: v2.8.1)
		[DataMember]
		[PropertyClassification("6 NTE", 6)]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get; set;}

		// SPECIMEN_ORL_O43 - SPECIMEN_CONTAINER (required properties: v2.8.1)
		[DataMember]
		[PropertyClassification("19 SPECIMEN_CONTAINER", 19)]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.True, "SPECIMEN_CONTAINER_ORL_O43")]
		public SPECIMEN_CONTAINER_ORL_O43[] SPECIMEN_CONTAINER {get; set;}
		#endregion


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The order here, not the PropertyClassification numbers, decides parsing. NTE is
			// classified 6 but is read third, after the observation groups.
			SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
			SPECIMEN_OBSERVATION = ProcessGroupArray<SPECIMEN_OBSERVATION_ORL_O43>(availableData, options, "SPECIMEN_OBSERVATION");
			// NTE segments are read only after every observation group has taken its lines from
			// the stack.
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			SPECIMEN_CONTAINER = ProcessGroupArray<SPECIMEN_CONTAINER_ORL_O43>(availableData, options, "SPECIMEN_CONTAINER");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// When SPM is required, a line opens this group only if it starts with "SPM". For
			// example, "NTE|1|..." returns false right here.
			bool isSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SPM", options.Version) | isSPM)
			{
				return isSPM;
			}
			// A throwaway observation group, used only to run its CanConsume rules on this line.
			var childSpecimen_ObservationOrl_O43 = new SPECIMEN_OBSERVATION_ORL_O43();
			bool isSpecimenObservation = childSpecimen_ObservationOrl_O43.CanConsume(availableData, options);
			if (IsRequired("SPECIMEN_OBSERVATION", options.Version) | isSpecimenObservation)
			{
				return isSpecimenObservation;
			}
			// Reached only when SPM and the observation group are neither required nor matched.
			bool isNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) | isNTE)
			{
				return isNTE;
			}
			// The container group is marked required in its attribute. When IsRequired reports
			// that, this probe's result is the final answer.
			var childSpecimen_ContainerOrl_O43 = new SPECIMEN_CONTAINER_ORL_O43();
			bool isSpecimenContainer = childSpecimen_ContainerOrl_O43.CanConsume(availableData, options);
			if (IsRequired("SPECIMEN_CONTAINER", options.Version) | isSpecimenContainer)
			{
				return isSpecimenContainer;
			}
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
		/// Runs once, before the first use of the type, so the map is ready for IsRequired.
		/// </summary>
		static SPECIMEN_ORL_O43()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_ORL_O43));
		}
		#endregion
		

        /// <summary>
        /// This returns the same "SPECIMEN" name as the other specimen classes in this namespace,
        /// so it does not tell the variants apart.
        /// </summary>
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
            // Children are added in parse order: SPM, observations, NTE, then containers. Empty or
            // null encodings are dropped.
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
          	// Adding NTE
			if (NTE != null && NTE.Length > 0)
			{
				for (int i = 0; i < NTE.Length; i++)
				{
					string childNTE_ER7 = NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(childNTE_ER7))
					{
						asER7.Add(childNTE_ER7);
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
			// For example, "SPM|1" and "NTE|1" join to "SPM|1\rNTE|1". If nothing is set, the
			// result is an empty string.
			return string.Join("\r", asER7.ToArray());
 		}
		// ------- End of ER7 Encoding ---------
    }
    
}
