/*
 * Models a treatment group made of one or more RXC segments followed by optional, repeating NTE
 * segments, and converts it between ER7 text and objects. CanConsume first checks whether a
 * segment string can open the group. ConsumeTextSegmentsForGroup then reads the RXC array and
 * after it the NTE array from one shared stack. GetER7 writes the rendered segments back,
 * separated by carriage returns. Required flags for each version sit in one static dictionary
 * shared by all instances and filled once in the static constructor. The attributes also list v24,
 * which the timing groups do not.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Group
    /// </summary>
	[DataContract]
	public class TREATMENT_RSP_Z82 : AbstractGroup
	{
        /// <summary>
        /// A class-wide map, built by its initializer before the static constructor fills it
        /// through SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			/// <summary>
			/// Segment Definition: 
			/// RXC
			/// </summary>
			[DataMember]
            [PropertyClassification("45 RXC", 45)]
            [HL7Field(HL7Version.v24, 45, HL7Repeat.True, HL7Required.True, "RXC")]
            [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.True, "RXC")]
            [HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.True, "RXC")]
            [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.True, "RXC")]
            [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "RXC")]
            [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True, "RXC")]
            [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True, "RXC")]
			public RXC[] RXC { get; set; }
			/// <summary>
			/// Segment Definition: 
			/// NTE
			/// </summary>
			[DataMember]
            [PropertyClassification("17 NTE", 17)]
            [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "NTE")]
			public NTE[] NTE { get; set; }

	    
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // RXC is read before NTE because both calls share one stack, so NTE sees only what the
            // RXC call leaves. The order comes from these calls, not from the
            // PropertyClassification numbers, where RXC is 45 and NTE is 17.
            this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

	    }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A case-insensitive prefix check: "rxc|..." matches, while "RX" or "" does not.
            // availableData must not be null.
            bool RXCMatch = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);

            // RXC is marked required in every listed version. When IsRequired agrees for
            // options.Version, only an RXC line opens the group, so "NTE|1" returns false here.
            if(IsRequired("RXC", options.Version) || RXCMatch)
            {
                return RXCMatch;
            }

            bool NTEMatch = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);

            // Reached only when RXC is optional for the version and absent; a note line can then
            // start the group.
            if(IsRequired("NTE", options.Version) || NTEMatch)
            {
                return NTEMatch;
            }

	    
		    // No required segment and no match, so the line is left for other groups.
		    return false;
            
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // The entity name "TREATMENT" is returned regardless of the version in use.
                return "TREATMENT";
            }
        }


		#region Constructor
		/// <summary>
		/// Fills the required map once per type, before any instance parses.
		/// </summary>
		static TREATMENT_RSP_Z82()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(
				SEGMENT_VERSION_REQUIRED_MAP,
				typeof(TREATMENT_RSP_Z82));
		}
		#endregion
			        /// <summary>
        /// Combines non-null child segments and their seperators to return a valid ER7 string
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> children = new List<string>();


            // Every RXC entry is rendered in array order, and entries that render empty are
            // skipped so no blank line is emitted.
            if (RXC != null && RXC.Length > 0)
            {
                for (int i = 0; i < RXC.Length; i++)
                {
                    String curRXC = this.RXC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(curRXC))
                    {
                        children.Add(curRXC);
                    }
                }
            }

            // NTE entries are added after all RXC entries, again in array order and without empty
            // renderings.
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    String curNTE = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(curNTE))
                    {
                        children.Add(curNTE);
                    }
                }
            }

            // Example: two RXC entries "RXC|A" and "RXC|B" plus one NTE "NTE|1" give
            // "RXC|A\rRXC|B\rNTE|1". With both arrays null or empty the result is "".
            return String.Join("\r", children.ToArray());
        }


}
}
