/*
 * Represents one ORDER group of an OUL_R22 message, from v25 to v281. It holds an OBR, an ORC, NTE
 * notes, repeating nested TIMING_QTY and RESULT groups, and CTI segments. CanConsume tests a line
 * against plain segment names and, for the nested groups, asks a fresh instance of that group
 * whether it can start there. ConsumeTextSegmentsForGroup fills every property from one shared
 * stack, handing the nested groups to ProcessGroupArray. GetER7 writes the segments and nested
 * groups back in the same order, joined with carriage returns. A static map built once per type
 * holds the required flags for IsRequired.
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
    public class ORDER_OUL_R22 : AbstractGroup
    {
        
        /// <summary>
        /// One dictionary per class, shared by all instances. It is filled via the static
        /// constructor and read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP ;

        /// <summary>
        /// OBR comes first and is flagged as required in all six listed versions, so it normally
        /// decides CanConsume.
        /// </summary>
        [DataMember]
        [PropertyClassification(("21 OBR"), 21)]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.True, "OBR")]
		
        public OBR OBR { get; set; }
        
        /// <summary>
        /// ORC's required flag changes by version. It is False for v25 through v27 and True for v28
        /// and v281, so the same message can pass under one version and not another.
        /// </summary>
        [DataMember]
        [PropertyClassification(("22 ORC"), 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "ORC")]
		
        public ORC ORC { get; set; }
        
        [DataMember]
        [PropertyClassification(("3 NTE"), 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// These are arrays of nested groups, not single segments. The attribute names the group
        /// type TIMING_QTY_OUL_R22 instead of a segment code.
        /// </summary>
        [DataMember]
        [PropertyClassification(("24 TIMING_QTY"), 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R22")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R22")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R22")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R22")]
		[HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R22")]
		[HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R22")]
		
        public TIMING_QTY_OUL_R22[] TIMING_QTY { get; set; }
        
        /// <summary>
        /// RESULT moves from 29 under v25 to 50 under v28 and v281. Like TIMING_QTY, it is a
        /// repeating nested group that is not flagged as required.
        /// </summary>
        [DataMember]
        [PropertyClassification(("29 RESULT"), 29)]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R22")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R22")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R22")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R22")]
		[HL7Field(HL7Version.v28, 50, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R22")]
		[HL7Field(HL7Version.v281, 50, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R22")]
		
        public RESULT_OUL_R22[] RESULT { get; set; }
        
        [DataMember]
        [PropertyClassification(("37 CTI"), 37)]
        [HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v27, 47, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v28, 57, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v281, 57, HL7Repeat.True, HL7Required.False, "CTI")]
		
        public CTI[] CTI { get; set; }
		

        // Method to consume segment text
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			
            // Segments use PopSegmentParseAndCheckRequired, while the two nested groups use
            // ProcessGroupArray with the group name. All six calls share one stack, in the order
            // GetER7 writes them.
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// The name "TIMING_QTY" must match the key used by IsRequired and the
			// PropertyClassification text, not the class name TIMING_QTY_OUL_R22.
			TIMING_QTY = ProcessGroupArray<TIMING_QTY_OUL_R22>(availableData, options, "TIMING_QTY");
			RESULT = ProcessGroupArray<RESULT_OUL_R22>(availableData, options, "RESULT");
            CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
			
        }

        /// <summary>
        /// Tries items in declaration order and returns at the first one that is required for the
        /// version or matches. Nested groups are checked by their own CanConsume, so this can
        /// recurse through RESULT_OUL_R22 and TIMING_QTY_OUL_R22.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// Example: for "ORC|1" under v28, if OBR is reported required, the method returns
			// false here, and the ORC check below is not reached.
			bool OBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("OBR" , options.Version) || OBR )
        	{
        	    return OBR;
        	}
			// Under v25 to v27, ORC is flagged optional, so a non-matching line falls through to
			// NTE. Under v28 it would stop here if OBR did not stop it first.
			bool ORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("ORC" , options.Version) || ORC )
        	{
        	    return ORC;
        	}
			bool NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("NTE" , options.Version) || NTE )
        	{
        	    return NTE;
        	}
			// This throwaway instance exists only to ask whether a TIMING_QTY group can begin with
			// this line. Its result is not stored, and the local hides the TIMING_QTY property.
			TIMING_QTY_OUL_R22 TIMING_QTY = new TIMING_QTY_OUL_R22();
			bool TIMING_QTY_GROUP = TIMING_QTY.CanConsume(availableData, options);
        	if (IsRequired("TIMING_QTY" , options.Version) || TIMING_QTY_GROUP )
        	{
        	    return TIMING_QTY_GROUP;
        	}
			// Same probe for RESULT. If neither nested group is required and neither matches,
			// checking continues with CTI.
			RESULT_OUL_R22 RESULT = new RESULT_OUL_R22();
			bool RESULT_GROUP = RESULT.CanConsume(availableData, options);
        	if (IsRequired("RESULT" , options.Version) || RESULT_GROUP )
        	{
        	    return RESULT_GROUP;
        	}
			bool CTI = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("CTI" , options.Version) || CTI )
        	{
        	    return CTI;
        	}
			// Only reached when no item is required for the version and neither segments nor
			// nested groups match.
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
        /// Runs once, before first use of the type. The map is created empty and passed with
        /// typeof(ORDER_OUL_R22) to the base helper.
        /// </summary>
        static ORDER_OUL_R22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OUL_R22));
			
        }

        /// <summary>
        /// Single segments are skipped when null, and arrays when null or empty. Any item whose
        /// text is null or empty adds nothing, so absent parts leave no blank lines.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();

            if (OBR != null)
            {
                string OBRER7 = OBR.GetER7(options);
                if (!string.IsNullOrEmpty(OBRER7))
                {
                    parts.Add(OBRER7);
                }
            }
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
			// Each nested group contributes its own GetER7 result as one part. If that result
			// already contains carriage returns, it still occupies a single entry in the list.
			if (TIMING_QTY != null && TIMING_QTY.Length > 0)
            {
                for (int i = 0; i < TIMING_QTY.Length; i++)
                {
                    string TIMING_QTYER7 = TIMING_QTY[i].GetER7(options);
                    if (!string.IsNullOrEmpty(TIMING_QTYER7))
                    {
                        parts.Add(TIMING_QTYER7);
                    }
                }
            }
			if (RESULT != null && RESULT.Length > 0)
            {
                for (int i = 0; i < RESULT.Length; i++)
                {
                    string RESULTER7 = RESULT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(RESULTER7))
                    {
                        parts.Add(RESULTER7);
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
            
            // For example, OBR "OBR|1", ORC "ORC|1" and one RESULT group giving "OBX|1" produce
            // "OBR|1\rORC|1\rOBX|1", with no separator after the last part.
            return string.Join("\r", parts.ToArray());
        }
    }
}
