/*
 * Holds a group of one required TQ1 segment and a repeating, optional TQ2, and reads and writes it
 * as ER7 text. CanConsume looks at a single segment string and decides whether the group may start
 * there. ConsumeTextSegmentsForGroup then fills TQ1 and TQ2 in that order from one shared stack.
 * GetER7 renders the non-empty children and separates them with carriage returns. A static
 * dictionary of per-version required flags is shared by every instance and set up once in the
 * static constructor.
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
	public class TIMING_RGV_O15 : AbstractGroup
	{
        /// <summary>
        /// One map for the whole class. The field initializer runs before the static constructor
        /// body, so SetupStaticPropertyMap receives a live dictionary, not null.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			/// <summary>
			/// Segment Definition: 
			/// TQ1
			/// </summary>
			[DataMember]
            [PropertyClassification("16 TQ1", 16)]
            [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
            [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
            [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "TQ1")]
            [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "TQ1")]
            [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "TQ1")]
            [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "TQ1")]
			public TQ1 TQ1 { get; set; }
			/// <summary>
			/// Segment Definition: 
			/// TQ2
			/// </summary>
			[DataMember]
            [PropertyClassification("17 TQ2", 17)]
            [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
            [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
            [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "TQ2")]
            [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "TQ2")]
            [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "TQ2")]
            [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "TQ2")]
			public TQ2[] TQ2 { get; set; }

	    
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The order is TQ1 first, then TQ2, because both calls draw on the same stack; the TQ2
            // call works on whatever the TQ1 call leaves behind.
            this.TQ1 = this.PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            this.TQ2 = this.PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");

	    }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A case-insensitive prefix test, so "Tq1|x" matches and "TQ" alone does not. A null
            // availableData would throw here.
            bool TQ1Match = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);

            // If TQ1 is required for the parsed version, the answer rests only on TQ1. For
            // example, "TQ2|..." gives false even though it names a TQ2 segment.
            if(IsRequired("TQ1", options.Version) || TQ1Match)
            {
                return TQ1Match;
            }

            bool TQ2Match = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);

            // Checked only when TQ1 is optional and absent, so a lone TQ2 line can start the
            // group.
            if(IsRequired("TQ2", options.Version) || TQ2Match)
            {
                return TQ2Match;
            }

	    
		    // Neither segment matched and neither was required, so the line is left for another
		    // group.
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
                // The same entity name, "TIMING", is returned by other group classes here, so the
                // name alone does not identify this class.
                return "TIMING";
            }
        }


		#region Constructor
		/// <summary>
		/// Fills the shared required map once, before this class is first used.
		/// </summary>
		static TIMING_RGV_O15()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(
				SEGMENT_VERSION_REQUIRED_MAP,
				typeof(TIMING_RGV_O15));
		}
		#endregion
			        /// <summary>
        /// Combines non-null child segments and their seperators to return a valid ER7 string
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> children = new List<string>();


            // TQ1 is skipped when it is null or renders empty, which avoids an empty line in the
            // output.
            String TQ1Ref = TQ1 == null ? string.Empty : this.TQ1.GetER7(options);

            if (!string.IsNullOrEmpty(TQ1Ref))
            {
                children.Add(TQ1Ref);
            }

            // Each TQ2 entry is added after TQ1 in array order, and entries that render empty are
            // dropped.
            if (TQ2 != null && TQ2.Length > 0)
            {
                for (int i = 0; i < TQ2.Length; i++)
                {
                    String curTQ2 = this.TQ2[i].GetER7(options);
                    if (!string.IsNullOrEmpty(curTQ2))
                    {
                        children.Add(curTQ2);
                    }
                }
            }

            // Example: parts "TQ1|a" and "TQ2|b" become "TQ1|a\rTQ2|b". If no parts are added, the
            // result is the empty string.
            return String.Join("\r", children.ToArray());
        }


}
}
