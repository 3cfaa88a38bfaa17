/*
 * Represents one ORDER group of an ORX_O43 message: an ORC, any number of PRT segments, a TXA and
 * any number of CTI segments, with attributes only for v28 and v281. CanConsume checks whether a
 * line can open the group. ConsumeTextSegmentsForGroup fills the properties from a shared stack,
 * and GetER7 rebuilds carriage-return-separated text in the same order. A static map built once
 * per type holds the required flags that IsRequired is asked about.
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
    public class ORDER_ORX_O43 : AbstractGroup
    {
        
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP ;

        [DataMember]
        [PropertyClassification(("15 ORC"), 15)]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		
        public ORC ORC { get; set; }
        
        /// <summary>
        /// PRT repeats and is not required, yet it sits between the required ORC and TXA, so GetER7
        /// writes it only when present.
        /// </summary>
        [DataMember]
        [PropertyClassification(("11 PRT"), 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		
        public PRT[] PRT { get; set; }
        
        [DataMember]
        [PropertyClassification(("17 TXA"), 17)]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "TXA")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "TXA")]
		
        public TXA TXA { get; set; }
        
        [DataMember]
        [PropertyClassification(("18 CTI"), 18)]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "CTI")]
		
        public CTI[] CTI { get; set; }
		

        // Method to consume segment text
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			
            // The assignment order here matches the order GetER7 emits. Both sides must be changed
            // together if segments are reordered.
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
			
        }

        /// <summary>
        /// Segments are tried in declaration order, and the first one that is required or matching
        /// returns its match result.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			bool ORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("ORC" , options.Version) || ORC )
        	{
        	    return ORC;
        	}
			// Example: for "TXA|1", the ORC check returns false if ORC is required. If it is not,
			// PRT is optional and unmatched, so the check falls through to the TXA test, which
			// succeeds.
			bool PRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("PRT" , options.Version) || PRT )
        	{
        	    return PRT;
        	}
			bool TXA = availableData.StartsWith("TXA", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("TXA" , options.Version) || TXA )
        	{
        	    return TXA;
        	}
			bool CTI = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("CTI" , options.Version) || CTI )
        	{
        	    return CTI;
        	}
			// Only reached when all four segments are optional for the given version and none
			// prefixes the line.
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
        /// The type's static constructor runs once before first use. The empty map and this type go
        /// to the base helper, and every instance then shares that one map.
        /// </summary>
        static ORDER_ORX_O43()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORX_O43));
			
        }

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
            // Both null and empty arrays add nothing. Each element's text is added separately, so
            // three PRT entries become three lines.
            if (PRT != null && PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    string PRTER7 = PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(PRTER7))
                    {
                        parts.Add(PRTER7);
                    }
                }
            }
            if (TXA != null)
            {
                string TXAER7 = TXA.GetER7(options);
                if (!string.IsNullOrEmpty(TXAER7))
                {
                    parts.Add(TXAER7);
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
            
            // For example, ORC "ORC|1", one PRT "PRT|a" and TXA "TXA|2" give
            // "ORC|1\rPRT|a\rTXA|2".
            return string.Join("\r", parts.ToArray());
        }
    }
}
