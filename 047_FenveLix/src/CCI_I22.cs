/*
 * Represents one CCI^I22 HL7 v2 message and converts it between ER7 text and typed segment objects
 * for versions 2.7, 2.8 and 2.8.1. Parsing takes segment strings from one shared stack in a fixed
 * order: single and repeating segments, then nested groups, then REL. Anything left over goes to
 * Z-segment handling, and the stack is returned to the caller. GetER7 walks the same properties in
 * the same order and joins their text with carriage returns, so parse order and output order must
 * change together when a property is added or moved. The attributes on each property record its
 * position, repetition and required flag per version, and a static map filled once from the type
 * is exposed to the base class.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen;

namespace FenveLix
{
    /// <summary>
    /// The DataContract attribute, together with DataMember on each property, puts the attributed
    /// properties into data-contract serialization; a property without DataMember would be left
    /// out.
    /// </summary>
    [DataContract]
    public class CCI_I22 : AbstractMessage
    {
        /// <summary>
        /// base() runs before this body, so MSH gets the CCI/I22 message type only if the base
        /// constructor has already created it; when MSH is null nothing is set and no exception is
        /// thrown, and otherwise any MessageType assigned by the base is replaced.
        /// </summary>
        public CCI_I22() : base()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG { MessageCode = "CCI", TriggerEvent = "I22" };
            }
        }

        /// <summary>
        /// Segment sequencing of the CCI_I22 HL7 message structure.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        #region Members

        /// <summary>
        /// SFT repeats and is optional in all three versions, so it holds an array that may be null
        /// or empty; it is at position 2 because MSH, used here but not declared in this class,
        /// comes first.
        /// </summary>
        [
        DataMember,
        PropertyClassification("SFT", 2),
		
		HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT"),
		
		HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT"),
		
		HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT"),
		
        ]
        public SFT[] SFT { get; set; }


        /// <summary>
        /// UAC is a single optional segment at position 3, so the parse code stores one object in
        /// it rather than an array.
        /// </summary>
        [
        DataMember,
        PropertyClassification("UAC", 3),
		
		HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC"),
		
		HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC"),
		
		HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC"),
		
        ]
        public UAC UAC { get; set; }


        /// <summary>
        /// MSA is marked required in every version; it, PID and PATIENT_VISITS are the only three
        /// members carrying HL7Required.True.
        /// </summary>
        [
        DataMember,
        PropertyClassification("MSA", 4),
		
		HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA"),
		
		HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA"),
		
		HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA"),
		
        ]
        public MSA MSA { get; set; }


        /// <summary>
        /// ERR repeats and is optional; like SFT, GetER7 writes one entry per element in array
        /// order.
        /// </summary>
        [
        DataMember,
        PropertyClassification("ERR", 5),
		
		HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR"),
		
		HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR"),
		
		HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR"),
		
        ]
        public ERR[] ERR { get; set; }


        /// <summary>
        /// PID is required in all versions and sits at position 6 in each; positions stay equal
        /// across versions up to APPOINTMENT_HISTORY at 14.
        /// </summary>
        [
        DataMember,
        PropertyClassification("PID", 6),
		
		HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID"),
		
		HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID"),
		
		HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID"),
		
        ]
        public PID PID { get; set; }


        /// <summary>
        /// PD1 is a single optional segment, parsed with the same non-array helper as UAC, MSA and
        /// PID.
        /// </summary>
        [
        DataMember,
        PropertyClassification("PD1", 7),
		
		HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1"),
		
		HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1"),
		
		HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1"),
		
        ]
        public PD1 PD1 { get; set; }


        /// <summary>
        /// NK1 is the last plain segment before the groups; INSURANCE through PATHWAY hold nested
        /// group types filled by ProcessGroupArray instead of single segments.
        /// </summary>
        [
        DataMember,
        PropertyClassification("NK1", 8),
		
		HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NK1"),
		
		HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NK1"),
		
		HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "NK1"),
		
        ]
        public NK1[] NK1 { get; set; }

		// NOTE: INSURANCE is a group
		
        [
        DataMember,
        PropertyClassification("INSURANCE", 9),
		
		HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "INSURANCE_CCI_I22"),
		
		HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "INSURANCE_CCI_I22"),
		
		HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "INSURANCE_CCI_I22"),
		
        ]
        public INSURANCE_CCI_I22[] INSURANCE { get; set; }

		// NOTE: APPOINTMENT_HISTORY is a group
		
        [
        DataMember,
        PropertyClassification("APPOINTMENT_HISTORY", 14),
		
		HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCI_I22"),
		
		HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCI_I22"),
		
		HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "APPOINTMENT_HISTORY_CCI_I22"),
		
        ]
        public APPOINTMENT_HISTORY_CCI_I22[] APPOINTMENT_HISTORY { get; set; }

		// NOTE: CLINICAL_HISTORY is a group
		
        [
        DataMember,
        PropertyClassification("CLINICAL_HISTORY", 34),
		
		HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCI_I22"),
		
		HL7Field(HL7Version.v28, 37, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCI_I22"),
		
		HL7Field(HL7Version.v281, 37, HL7Repeat.True, HL7Required.False, "CLINICAL_HISTORY_CCI_I22"),
		
        ]
        public CLINICAL_HISTORY_CCI_I22[] CLINICAL_HISTORY { get; set; }

		// NOTE: PATIENT_VISITS is a group
		
        [
        DataMember,
        PropertyClassification("PATIENT_VISITS", 78),
		
		HL7Field(HL7Version.v27, 78, HL7Repeat.True, HL7Required.True, "PATIENT_VISITS_CCI_I22"),
		
		HL7Field(HL7Version.v28, 84, HL7Repeat.True, HL7Required.True, "PATIENT_VISITS_CCI_I22"),
		
		HL7Field(HL7Version.v281, 84, HL7Repeat.True, HL7Required.True, "PATIENT_VISITS_CCI_I22"),
		
        ]
        public PATIENT_VISITS_CCI_I22[] PATIENT_VISITS { get; set; }

		// NOTE: MEDICATION_HISTORY is a group
		
        [
        DataMember,
        PropertyClassification("MEDICATION_HISTORY", 82),
		
		HL7Field(HL7Version.v27, 82, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCI_I22"),
		
		HL7Field(HL7Version.v28, 88, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCI_I22"),
		
		HL7Field(HL7Version.v281, 88, HL7Repeat.True, HL7Required.False, "MEDICATION_HISTORY_CCI_I22"),
		
        ]
        public MEDICATION_HISTORY_CCI_I22[] MEDICATION_HISTORY { get; set; }

		// NOTE: PROBLEM is a group
		
        [
        DataMember,
        PropertyClassification("PROBLEM", 103),
		
		HL7Field(HL7Version.v27, 103, HL7Repeat.True, HL7Required.False, "PROBLEM_CCI_I22"),
		
		HL7Field(HL7Version.v28, 118, HL7Repeat.True, HL7Required.False, "PROBLEM_CCI_I22"),
		
		HL7Field(HL7Version.v281, 118, HL7Repeat.True, HL7Required.False, "PROBLEM_CCI_I22"),
		
        ]
        public PROBLEM_CCI_I22[] PROBLEM { get; set; }

		// NOTE: GOAL is a group
		
        [
        DataMember,
        PropertyClassification("GOAL", 118),
		
		HL7Field(HL7Version.v27, 118, HL7Repeat.True, HL7Required.False, "GOAL_CCI_I22"),
		
		HL7Field(HL7Version.v28, 136, HL7Repeat.True, HL7Required.False, "GOAL_CCI_I22"),
		
		HL7Field(HL7Version.v281, 136, HL7Repeat.True, HL7Required.False, "GOAL_CCI_I22"),
		
        ]
        public GOAL_CCI_I22[] GOAL { get; set; }

		// NOTE: PATHWAY is a group
		
        [
        DataMember,
        PropertyClassification("PATHWAY", 133),
		
		HL7Field(HL7Version.v27, 133, HL7Repeat.True, HL7Required.False, "PATHWAY_CCI_I22"),
		
		HL7Field(HL7Version.v28, 154, HL7Repeat.True, HL7Required.False, "PATHWAY_CCI_I22"),
		
		HL7Field(HL7Version.v281, 154, HL7Repeat.True, HL7Required.False, "PATHWAY_CCI_I22"),
		
        ]
        public PATHWAY_CCI_I22[] PATHWAY { get; set; }


        /// <summary>
        /// REL is at 148 under v27 but 172 under v28 and v281; the 24-place gap grows through the
        /// groups: CLINICAL_HISTORY 34 vs 37 (+3), PATIENT_VISITS 78 vs 84 and MEDICATION_HISTORY
        /// 82 vs 88 (+6), PROBLEM 103 vs 118 (+15), GOAL 118 vs 136 (+18), PATHWAY 133 vs 154
        /// (+21). PropertyClassification always carries the v27 number.
        /// </summary>
        [
        DataMember,
        PropertyClassification("REL", 148),
		
		HL7Field(HL7Version.v27, 148, HL7Repeat.True, HL7Required.False, "REL"),
		
		HL7Field(HL7Version.v28, 172, HL7Repeat.True, HL7Required.False, "REL"),
		
		HL7Field(HL7Version.v281, 172, HL7Repeat.True, HL7Required.False, "REL"),
		
        ]
        public REL[] REL { get; set; }



        #endregion

        #region HL7/ER7 Text



        #region String De-Serialization and Serialization

        /// <summary>
        /// Concrete entity's implementation of parsing values off the HL7 HL7v2 encoded string.  We consume the values we need and return unconsumed data.
        /// </summary>
        /// <param name="availableData">String stack of available data.</param>
        /// <param name="options">The options provided during the parse operation.</param>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Only the branch whose version equals options.Version runs; the three branches make
            // the same calls in the same order, so a new segment has to be added to all three. For
            // any other version no property is set and the stack goes straight to Z-segment
            // handling.
            if (HL7Version.v27 == options.Version)
            {
                // Parse each ordered segment required by the HL7 message structure.
				
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	
                // Single segments use the non-array helper and repeating ones the Array helper;
                // swapping them would change whether the property gets one object or an array.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	
                // The calls share one stack and run in sequence, so their order has to follow the
                // segment order of the message; MSA is read after SFT and UAC.
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
	
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
	
                // PID follows ERR and uses the same helper as MSA; its attributes mark it required
                // in every version.
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
	
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
	
                // After NK1 the group calls run on the same stack, so whatever one group takes is
                // no longer there for the groups after it.
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
	
                // NOTE: INSURANCE is a group
                INSURANCE = ProcessGroupArray<INSURANCE_CCI_I22>(availableData, options, "INSURANCE");
				
                // NOTE: APPOINTMENT_HISTORY is a group
                APPOINTMENT_HISTORY = ProcessGroupArray<APPOINTMENT_HISTORY_CCI_I22>(availableData, options, "APPOINTMENT_HISTORY");
				
                // NOTE: CLINICAL_HISTORY is a group
                CLINICAL_HISTORY = ProcessGroupArray<CLINICAL_HISTORY_CCI_I22>(availableData, options, "CLINICAL_HISTORY");
				
                // NOTE: PATIENT_VISITS is a group
                PATIENT_VISITS = ProcessGroupArray<PATIENT_VISITS_CCI_I22>(availableData, options, "PATIENT_VISITS");
				
                // NOTE: MEDICATION_HISTORY is a group
                MEDICATION_HISTORY = ProcessGroupArray<MEDICATION_HISTORY_CCI_I22>(availableData, options, "MEDICATION_HISTORY");
				
                // NOTE: PROBLEM is a group
                PROBLEM = ProcessGroupArray<PROBLEM_CCI_I22>(availableData, options, "PROBLEM");
				
                // NOTE: GOAL is a group
                GOAL = ProcessGroupArray<GOAL_CCI_I22>(availableData, options, "GOAL");
				
                // NOTE: PATHWAY is a group
                PATHWAY = ProcessGroupArray<PATHWAY_CCI_I22>(availableData, options, "PATHWAY");
				
                // REL is read last as a plain repeating segment, after every group; what is still
                // on the stack afterwards counts as trailing data.
                REL = PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
	
            }
			
            // The v28 branch has the same call order as v27; between these versions only the
            // attribute positions differ, not the parse calls.
            if (HL7Version.v28 == options.Version)
            {
                // Parse each ordered segment required by the HL7 message structure.
				
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
	
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
	
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
	
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
	
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
	
                // NOTE: INSURANCE is a group
                INSURANCE = ProcessGroupArray<INSURANCE_CCI_I22>(availableData, options, "INSURANCE");
				
                // NOTE: APPOINTMENT_HISTORY is a group
                APPOINTMENT_HISTORY = ProcessGroupArray<APPOINTMENT_HISTORY_CCI_I22>(availableData, options, "APPOINTMENT_HISTORY");
				
                // NOTE: CLINICAL_HISTORY is a group
                CLINICAL_HISTORY = ProcessGroupArray<CLINICAL_HISTORY_CCI_I22>(availableData, options, "CLINICAL_HISTORY");
				
                // NOTE: PATIENT_VISITS is a group
                PATIENT_VISITS = ProcessGroupArray<PATIENT_VISITS_CCI_I22>(availableData, options, "PATIENT_VISITS");
				
                // NOTE: MEDICATION_HISTORY is a group
                MEDICATION_HISTORY = ProcessGroupArray<MEDICATION_HISTORY_CCI_I22>(availableData, options, "MEDICATION_HISTORY");
				
                // NOTE: PROBLEM is a group
                PROBLEM = ProcessGroupArray<PROBLEM_CCI_I22>(availableData, options, "PROBLEM");
				
                // NOTE: GOAL is a group
                GOAL = ProcessGroupArray<GOAL_CCI_I22>(availableData, options, "GOAL");
				
                // NOTE: PATHWAY is a group
                PATHWAY = ProcessGroupArray<PATHWAY_CCI_I22>(availableData, options, "PATHWAY");
				
                REL = PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
	
            }
			
            // The v281 branch repeats the v28 sequence call for call.
            if (HL7Version.v281 == options.Version)
            {
                // Parse each ordered segment required by the HL7 message structure.
				
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
	
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
	
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
	
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
	
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
	
                // NOTE: INSURANCE is a group
                INSURANCE = ProcessGroupArray<INSURANCE_CCI_I22>(availableData, options, "INSURANCE");
				
                // NOTE: APPOINTMENT_HISTORY is a group
                APPOINTMENT_HISTORY = ProcessGroupArray<APPOINTMENT_HISTORY_CCI_I22>(availableData, options, "APPOINTMENT_HISTORY");
				
                // NOTE: CLINICAL_HISTORY is a group
                CLINICAL_HISTORY = ProcessGroupArray<CLINICAL_HISTORY_CCI_I22>(availableData, options, "CLINICAL_HISTORY");
				
                // NOTE: PATIENT_VISITS is a group
                PATIENT_VISITS = ProcessGroupArray<PATIENT_VISITS_CCI_I22>(availableData, options, "PATIENT_VISITS");
				
                // NOTE: MEDICATION_HISTORY is a group
                MEDICATION_HISTORY = ProcessGroupArray<MEDICATION_HISTORY_CCI_I22>(availableData, options, "MEDICATION_HISTORY");
				
                // NOTE: PROBLEM is a group
                PROBLEM = ProcessGroupArray<PROBLEM_CCI_I22>(availableData, options, "PROBLEM");
				
                // NOTE: GOAL is a group
                GOAL = ProcessGroupArray<GOAL_CCI_I22>(availableData, options, "GOAL");
				
                // NOTE: PATHWAY is a group
                PATHWAY = ProcessGroupArray<PATHWAY_CCI_I22>(availableData, options, "PATHWAY");
				
                REL = PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
	
            }
			
			
            // The guard skips Z-segment handling when the stack is null or already empty, so a
            // message whose segments were all taken ends without that call.
            if (availableData != null && availableData.Count > 0)
            {
                // Runs after the version branch, so Z segments are only looked at once the
                // standard structure has taken what it matches.
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The stack object that came in is handed back with whatever this message and its
            // Z-segment step left on it, so the caller can continue from there.
            return availableData;
        }

        /// <summary>
        /// This property determines the order of segments which are to be parsed from the data stream, and which segments are required for parsing to succeed.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }


        /// <summary>
        /// This method can be used to get a list of segment names which are present in a particular version of the message structure.
        /// </summary>
        /// <param name="version">The version of the structure to fetch a list of required segments for.</param>
        /// <returns>An array of strings representing the required segments expected in the provided parameter version's structure.</returns>
		public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Returns a flat list of segment names in structure order, including the segments that
            // live inside groups; a new array is built on each call.
            if (HL7Version.v27 == version)
            {
                // The v27 list has 46 names and starts with MSH, although MSH is not declared as a
                // property in this class.
                return new string[] {"MSH", "SFT", "UAC", "MSA", "ERR", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "OBX", "ORC", "OBR", "ODS", "PR1", "RF1", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "PDA", "ROL", "PRD", "VAR", "CTI", "PV1", "PV2", "RXO", "RXR", "RXC", "RXE", "RXA", "PRB", "GOL", "PTH", "REL"};

            }
			else if (HL7Version.v28 == version)
            {
                // Same as the v27 list plus PRT after PRB, giving 47 names.
                return new string[] {"MSH", "SFT", "UAC", "MSA", "ERR", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "OBX", "ORC", "OBR", "ODS", "PR1", "RF1", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "PDA", "ROL", "PRD", "VAR", "CTI", "PV1", "PV2", "RXO", "RXR", "RXC", "RXE", "RXA", "PRB", "PRT", "GOL", "PTH", "REL"};

            }
			else if (HL7Version.v281 == version)
            {
                // Identical to the v28 list.
                return new string[] {"MSH", "SFT", "UAC", "MSA", "ERR", "PID", "PD1", "NK1", "IN1", "IN2", "IN3", "SCH", "RGS", "AIS", "AIG", "AIL", "AIP", "OBX", "ORC", "OBR", "ODS", "PR1", "RF1", "AL1", "IAM", "ACC", "RMI", "DB1", "DG1", "DRG", "PDA", "ROL", "PRD", "VAR", "CTI", "PV1", "PV2", "RXO", "RXR", "RXC", "RXE", "RXA", "PRB", "PRT", "GOL", "PTH", "REL"};

            }
			else
			{
			    // Any other version gets an empty array instead of null, so callers can iterate
			    // over the result without a null check.
			    return new string[]{};
			}
        }

        /// <summary>
        /// Name identifying the type of this instance used in presentation.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // Constant name used for presentation; it is the MSH message code and trigger
                // event set in the constructor, joined by an underscore.
                return "CCI_I22";
            }
        }

        static CCI_I22()
        {
            // The map is static, so all instances share it and it is built once, before the type
            // is first used; MAP_OF_SEGMENT_TO_REQUIRED just returns this same dictionary.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Filling is left to SetupStaticPropertyMap, given the empty dictionary and
            // typeof(CCI_I22); which entries appear depends on that helper.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CCI_I22));
        }

        /// <summary>
        /// Concrete entity's implementation of converting this instance into an ER7 HL7v2 encoded string.
        /// </summary>
        /// <param name="options">The options to be used in generating the ER7/HL7v2 output.</param>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one text entry per segment or group element in structure order; the entries
            // are joined only at the end.
            List<string> partsOfMessage = new List<string>();

            // MSH is written first when present; when it is null the output starts with the first
            // non-null property that follows.
            if (MSH != null)
            {
                partsOfMessage.Add(MSH.GetER7(options));
            }
			
            // A null or empty array writes nothing; otherwise each element adds its own entry in
            // index order.
            if (SFT != null && SFT.Length > 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    partsOfMessage.Add(SFT[i].GetER7(options));
                }
            }

            // Null single segments are simply left out, including the required MSA and PID; this
            // method does not consult the required flags.
            if (UAC != null)
            {
                partsOfMessage.Add(UAC.GetER7(options));
            }

            if (MSA != null)
            {
                partsOfMessage.Add(MSA.GetER7(options));
            }
			
            if (ERR != null && ERR.Length > 0)
            {
                for (int i = 0; i < ERR.Length; i++)
                {
                    partsOfMessage.Add(ERR[i].GetER7(options));
                }
            }

            if (PID != null)
            {
                partsOfMessage.Add(PID.GetER7(options));
            }

            if (PD1 != null)
            {
                partsOfMessage.Add(PD1.GetER7(options));
            }
			
            if (NK1 != null && NK1.Length > 0)
            {
                for (int i = 0; i < NK1.Length; i++)
                {
                    partsOfMessage.Add(NK1[i].GetER7(options));
                }
            }
			
			// NOTE: INSURANCE is a group
            if (INSURANCE != null && INSURANCE.Length > 0)
            {
                // Each group element adds whatever text its own GetER7 returns as one entry of the
                // list.
                for (int i = 0; i < INSURANCE.Length; i++)
                {
                    partsOfMessage.Add(INSURANCE[i].GetER7(options));
                }
            }
            // NOTE: APPOINTMENT_HISTORY is a group
            if (APPOINTMENT_HISTORY != null && APPOINTMENT_HISTORY.Length > 0)
            {
                for (int i = 0; i < APPOINTMENT_HISTORY.Length; i++)
                {
                    partsOfMessage.Add(APPOINTMENT_HISTORY[i].GetER7(options));
                }
            }
            // NOTE: CLINICAL_HISTORY is a group
            if (CLINICAL_HISTORY != null && CLINICAL_HISTORY.Length > 0)
            {
                for (int i = 0; i < CLINICAL_HISTORY.Length; i++)
                {
                    partsOfMessage.Add(CLINICAL_HISTORY[i].GetER7(options));
                }
            }
            // NOTE: PATIENT_VISITS is a group
            if (PATIENT_VISITS != null && PATIENT_VISITS.Length > 0)
            {
                for (int i = 0; i < PATIENT_VISITS.Length; i++)
                {
                    partsOfMessage.Add(PATIENT_VISITS[i].GetER7(options));
                }
            }
            // NOTE: MEDICATION_HISTORY is a group
            if (MEDICATION_HISTORY != null && MEDICATION_HISTORY.Length > 0)
            {
                for (int i = 0; i < MEDICATION_HISTORY.Length; i++)
                {
                    partsOfMessage.Add(MEDICATION_HISTORY[i].GetER7(options));
                }
            }
            // NOTE: PROBLEM is a group
            if (PROBLEM != null && PROBLEM.Length > 0)
            {
                for (int i = 0; i < PROBLEM.Length; i++)
                {
                    partsOfMessage.Add(PROBLEM[i].GetER7(options));
                }
            }
            // NOTE: GOAL is a group
            if (GOAL != null && GOAL.Length > 0)
            {
                for (int i = 0; i < GOAL.Length; i++)
                {
                    partsOfMessage.Add(GOAL[i].GetER7(options));
                }
            }
            // NOTE: PATHWAY is a group
            if (PATHWAY != null && PATHWAY.Length > 0)
            {
                for (int i = 0; i < PATHWAY.Length; i++)
                {
                    partsOfMessage.Add(PATHWAY[i].GetER7(options));
                }
            }
			
            // REL is written after all groups, matching its place at the end of parsing.
            if (REL != null && REL.Length > 0)
            {
                for (int i = 0; i < REL.Length; i++)
                {
                    partsOfMessage.Add(REL[i].GetER7(options));
                }
            }
			
            // Z segments go after REL, the same place where parsing picks them up.
            partsOfMessage.AddRange(GetZSegmentsER7(options));
            // Entries are joined with a carriage return between them and none after the last; with
            // only MSH, MSA and PID set, the result is those three texts separated by two carriage
            // returns.
            return string.Join("\r", partsOfMessage.ToArray());
        }
        #endregion
        #endregion

    }
}
