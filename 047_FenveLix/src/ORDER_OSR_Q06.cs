/*
 * Represents one ORDER group of an OSR_Q06 message: an ORC followed by any number of NTE and CTI
 * segments, with attributes for versions v23 through v26. CanConsume decides from one line whether
 * the group can begin there. ConsumeTextSegmentsForGroup fills the properties from a shared stack,
 * and GetER7 writes them back as carriage-return-separated segments in the same ORC, NTE, CTI
 * order. A static map created in the static constructor carries the required flags used by
 * IsRequired.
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
    public class ORDER_OSR_Q06 : AbstractGroup
    {
        
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP ;

        /// <summary>
        /// ORC is the only item flagged as required in every listed version, so it is normally the
        /// one that decides CanConsume.
        /// </summary>
        [DataMember]
        [PropertyClassification(("25 ORC"), 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		
        public ORC ORC { get; set; }
        
        [DataMember]
        [PropertyClassification(("8 NTE"), 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// The position differs widely per version. It is 36 under v23, 42 under v231, 41 under
        /// v24, 33 under v25 and v251, and 34 under v26, so always look up the entry for the
        /// version in use.
        /// </summary>
        [DataMember]
        [PropertyClassification(("36 CTI"), 36)]
        [HL7Field(HL7Version.v23, 36, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "CTI")]
		
        public CTI[] CTI { get; set; }
		

        // Method to consume segment text
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			
            // The order of these calls is the order GetER7 writes; NTE and CTI use the Array
            // variant because both repeat.
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
			
        }

        /// <summary>
        /// Returns at the first segment that is required for the version or matches the line;
        /// optional, non-matching segments are passed over.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// This local shadows the ORC property. The match is a case-insensitive prefix test, so
			// "Orc|5" counts as ORC.
			bool ORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        	// Example: for "CTI|7", if ORC is reported required for the version, the method
        	// returns false here even though a later CTI test would have matched.
        	if (IsRequired("ORC" , options.Version) || ORC )
        	{
        	    return ORC;
        	}
			bool NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("NTE" , options.Version) || NTE )
        	{
        	    return NTE;
        	}
			bool CTI = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("CTI" , options.Version) || CTI )
        	{
        	    return CTI;
        	}
			// Only reached when nothing is required for the version and no segment name prefixes
			// the line.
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

        /// <summary>
        /// Runs once before the type is first used. The map is created empty and passed with this
        /// type to the base helper.
        /// </summary>
        static ORDER_OSR_Q06()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OSR_Q06));
			
        }

        /// <summary>
        /// Null items, and items whose text is null or empty, are skipped. A group with only ORC
        /// set therefore yields just ORC's text, with no trailing separator.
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
            if (CTI != null && CTI.Length > 0)
            {
                for (int i = 0; i < CTI.Length; i++)
                {
                    string CTIER7 = CTI[i].GetER7(options);
                    if (!string.IsNullOrEmpty(CTIER7))
                    {
                        parts.Add(CTIER7);
                    }
                }
            }
            
            // For example, ORC "ORC|1" and two CTI entries "CTI|a" and "CTI|b" give
            // "ORC|1\rCTI|a\rCTI|b".
            return string.Join("\r", parts.ToArray());
        }
    }
}
