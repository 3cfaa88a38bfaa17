/*
 * Models a specimen group that has attributes only for v2.8.1: one SPM segment followed by any SAC
 * segments. It is parsed in that order from a shared stack, probed by CanConsume, and written back
 * by GetER7. Its required flags are gathered once into a static map.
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



    // SPECIMEN_ORL_O41
    [DataContract]
    public class SPECIMEN_ORL_O41 : AbstractGroup
    {
		#region Required Properties
		/// <summary>
		/// Static and filled once from this class's HL7Field attributes, then shared by all
		/// instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		// SPECIMEN_ORL_O41 - SPM (required properties: v2.8.1)
		[DataMember]
		[PropertyClassification("23 SPM", 23)]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "SPM")]
		public SPM SPM {get; set;}

		// SPECIMEN_ORL_O41 - SAC (optional properties: v2.8.1)
		[DataMember]
		[PropertyClassificationAttribute("24 SAC", 24)]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "SAC")]
		public SAC[] SAC {get; set;}
		#endregion


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// SPM must be taken before SAC, because both read from the same stack.
			SPM = PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
			SAC = PopSegmentParseAndCheckRequiredArray<SAC>(availableData, options, "SAC");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// When SPM is required, only a line starting with "SPM" (in any case) can open this
			// group. A "SAC|..." line then returns false.
			bool isSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SPM", options.Version) | isSPM)
			{
				return isSPM;
			}
			// Checked only if SPM is neither required nor present.
			bool isSAC = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SAC", options.Version) | isSAC)
			{
				return isSAC;
			}
			// Reached when no entry is required and neither prefix matched.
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
		/// Runs once, before the first use of the type, so the map is ready before any parsing.
		/// </summary>
		static SPECIMEN_ORL_O41()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_ORL_O41));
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
            // Collects SPM and then each SAC, dropping any that encode to null or "".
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
			// Uses carriage returns between segments. For example, "SPM|1" and "SAC|1" become
			// "SPM|1\rSAC|1".
			return string.Join("\r", asER7.ToArray());
 		}
		// ------- End of ER7 Encoding ---------
    }
    
}
