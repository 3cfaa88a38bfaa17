/*
 * Represents one ORDER group of an ORS_O06 message as an ORC, an RQD, an optional RQ1 and any
 * number of NTE segments, and converts it between text and objects. CanConsume looks at a single
 * line to decide whether this group can start there. ConsumeTextSegmentsForGroup then fills the
 * four properties from a shared stack of segment strings, and GetER7 writes them back in the same
 * ORC, RQD, RQ1, NTE order. Per-version required flags sit in one static dictionary that the
 * static constructor builds and MAP_OF_SEGMENT_TO_REQUIRED exposes.
 */
using System.Collections.Generic;


using TorveNor.Design.Properties;

using System.Xml.Serialization;
 
using System.Runtime.Serialization;

using WelriFen.DataTypes;

using WelriFen;

using System;

using System.Linq;



namespace FenveLix
{
    [DataContract]
    public class ORDER_ORS_O06 : AbstractGroup
    {
        
        /// <summary>
        /// Shared by every instance. It is created once in the static constructor and afterwards
        /// only read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP ;

        /// <summary>
        /// Each HL7Field gives a version's position, repeat flag and required flag. ORC is 21 under
        /// v24 but 12 under v25 and v251, so the position is not fixed across versions.
        /// </summary>
        [DataMember]
        [PropertyClassification(("21 ORC"), 21)]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		
        public ORC ORC { get; set; }
        
        [DataMember]
        [PropertyClassification(("22 RQD"), 22)]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "RQD")]
		
        public RQD RQD { get; set; }
        
        /// <summary>
        /// RQ1 is the only single segment here marked not required in every listed version; when it
        /// is null, GetER7 simply leaves it out.
        /// </summary>
        [DataMember]
        [PropertyClassification(("24 RQ1"), 24)]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "RQ1")]
		
        public RQ1 RQ1 { get; set; }
        
        [DataMember]
        [PropertyClassification(("8 NTE"), 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		
        public NTE[] NTE { get; set; }
		

        // Method to consume segment text
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			
            // All four calls share one stack and run in the same order that GetER7 writes
            // segments. Repeating items use the Array variant.
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            RQD = PopSegmentParseAndCheckRequired<RQD>(availableData, options, "RQD");
            RQ1 = PopSegmentParseAndCheckRequired<RQ1>(availableData, options, "RQ1");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
        }

        /// <summary>
        /// The first segment that is either required for the version or matching decides the
        /// result. A non-matching optional segment is skipped, and the next one is tried.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// This local bool hides the ORC property inside the method. The test is a
			// case-insensitive prefix check, so "orc|1" matches as well as "ORC|1".
			bool ORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        	// Example: for "NTE|1|x", if IsRequired reports ORC as required, the method returns
        	// false here and never tests NTE.
        	if (IsRequired("ORC" , options.Version) || ORC )
        	{
        	    return ORC;
        	}
			bool RQD = availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("RQD" , options.Version) || RQD )
        	{
        	    return RQD;
        	}
			bool RQ1 = availableData.StartsWith("RQ1", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("RQ1" , options.Version) || RQ1 )
        	{
        	    return RQ1;
        	}
			bool NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("NTE" , options.Version) || NTE )
        	{
        	    return NTE;
        	}
			// Reached only when no segment is required for the version and none matches.
			return false;
            
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get {  return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ORDER"; }
        }

        static ORDER_ORS_O06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORS_O06));
			
        }

        /// <summary>
        /// Null properties, and segments whose own output is null or empty, add nothing, so no
        /// blank line appears between segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();

            if (ORC != null)
            {
                string ORCER7 = ORC.GetER7(options);
                if (!string.IsNullOrEmpty(ORCER7))
                {
                    parts.Add(ORCER7);
                }
            }
            if (RQD != null)
            {
                string RQDER7 = RQD.GetER7(options);
                if (!string.IsNullOrEmpty(RQDER7))
                {
                    parts.Add(RQDER7);
                }
            }
            if (RQ1 != null)
            {
                string RQ1ER7 = RQ1.GetER7(options);
                if (!string.IsNullOrEmpty(RQ1ER7))
                {
                    parts.Add(RQ1ER7);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string NTEER7 = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(NTEER7))
                    {
                        parts.Add(NTEER7);
                    }
                }
            }
            
            // Parts are joined with a carriage return, the HL7 segment separator, with none after
            // the last. For example "ORC|1" and one NTE "NTE|1" give "ORC|1\rNTE|1"; all
            // properties null gives an empty string.
            return string.Join("\r", parts.ToArray());
        }
    }
}
