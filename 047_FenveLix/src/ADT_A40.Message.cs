/*
 * Models an ADT A40 message with the same layout as A39. A version-keyed reader takes SFT, UAC,
 * EVN and a repeating PATIENT_ADT_A40 group off a stack of segment strings, and an ER7 writer
 * emits them back as text. The parser version in the options decides which properties are read and
 * in what order, and any lines left afterwards go to the Z-segment reader. The static constructor
 * builds one dictionary, which the base class reaches through MAP_OF_SEGMENT_TO_REQUIRED and all
 * instances share. GetSegmentListForVersion returns a separate, version-dependent list of segment
 * names.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// DataContract on the class and DataMember on EVN, PATIENT, SFT and UAC put those properties
    /// in the serialized contract; MSH is inherited from AbstractMessage.
    /// </summary>
    [DataContract]
    public class ADT_A40 : AbstractMessage
    {
        /// <summary>
        /// There is one dictionary per type, not per instance, and it is assigned only in the
        /// static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        /// <summary>
        /// Stamps MSH with code ADT and trigger A40 when MSH exists at construction; a null MSH is
        /// not created here.
        /// </summary>
        public ADT_A40()
        {
            if (MSH != null)
                MSH.MessageType = new MSG() {MessageCode = "ADT", TriggerEvent= "A40"};
        }
		
        /// <summary>
        /// EVN is required in every version; its position rises from 2 to 3 to 4 as SFT and then
        /// UAC are placed ahead of it.
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public FenveLix.EVN EVN { get; set; }

        /// <summary>
        /// PATIENT is an array of PATIENT_ADT_A40 groups, optional in every version except v231,
        /// and always one position after EVN.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A40")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PATIENT_ADT_A40")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        public FenveLix.PATIENT_ADT_A40[] PATIENT { get; set; }
		
        /// <summary>
        /// SFT repeats and is optional; its attributes start at v25, the first version whose read
        /// block assigns it.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public FenveLix.SFT[] SFT { get; set; }

        /// <summary>
        /// UAC is a single, optional segment, defined from v26 on at position 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public FenveLix.UAC UAC { get; set; }
		
        /// <summary>
        /// Read order by version: v23 to v24 read EVN and then the PATIENT group; v25 and v251 read
        /// SFT first; v26 onward read SFT, UAC, EVN, PATIENT. A property that the active version
        /// does not read keeps its earlier value, which is null on a new instance.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Abstract method does not conform to StyleCop")]
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				// ProcessGroupArray gets the stack after EVN has been taken off, so the group
				// starts at the next remaining segment.
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A40>(availableData, options, "PATIENT");
            }
            if (HL7Version.v231 == options.Version)
            {
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A40>(availableData, options, "PATIENT");
            }
            if (HL7Version.v24 == options.Version)
            {
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A40>(availableData, options, "PATIENT");
            }
            // SFT is read with the array variant because the property repeats.
            if (HL7Version.v25 == options.Version)
            {
				// SFT is consumed first, before EVN and the PATIENT group.
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A40>(availableData, options, "PATIENT");
            }
            if (HL7Version.v251 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A40>(availableData, options, "PATIENT");
            }
            // With v26 the four reads run in position order 2, 3, 4, 5, and any segment still on
            // the stack afterwards goes to the Z-segment step below.
            if (HL7Version.v26 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				// UAC is consumed right after SFT.
				UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A40>(availableData, options, "PATIENT");
            }
            if (HL7Version.v27 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A40>(availableData, options, "PATIENT");
            }
            if (HL7Version.v28 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A40>(availableData, options, "PATIENT");
            }
            if (HL7Version.v281 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A40>(availableData, options, "PATIENT");
            }
            // Any remaining data goes to the Z-segment reader; with a null stack the check
            // short-circuits, so Count is never read.
            if(availableData != null && availableData.Count > 0)
                this.ConsumeZSegmentsFromText(availableData, options);
            // Returns the stack that was passed in, not a copy.
            return availableData;
        }
        /// <summary>
        /// Gives the base class access to the shared static map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// Builds a new array on each call; a version not listed falls through to an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // v23 and v231 list MSH, EVN, PID, PD1, MRG and PV1. From v24 the list holds MSH and
            // EVN, plus SFT from v25 and UAC from v26, for at most four names.
            if (HL7Version.v23 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","MRG","PV1"};
            }
            if (HL7Version.v231 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","MRG","PV1"};
            }
            if (HL7Version.v24 == version)
            {
                return new string[] {"MSH","EVN"};
            }
            if (HL7Version.v25 == version)
            {
                return new string[] {"MSH","EVN","SFT"};
            }
            if (HL7Version.v251 == version)
            {
                return new string[] {"MSH","EVN","SFT"};
            }
            if (HL7Version.v26 == version)
            {
                return new string[] {"MSH","EVN","SFT","UAC"};
            }
            if (HL7Version.v27 == version)
            {
                return new string[] {"MSH","EVN","SFT","UAC"};
            }
            if (HL7Version.v28 == version)
            {
                return new string[] {"MSH","EVN","SFT","UAC"};
            }
            if (HL7Version.v281 == version)
            {
                return new string[] {"MSH","EVN","SFT","UAC"};
            }
            return new string[0];
        }
        /// <summary>
        /// Returns the literal name; it does not read MSH.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "ADT_A40"; } }
		
        /// <summary>
        /// Runs once per application domain, before ADT_A40 is first used, and fills the map from
        /// this type before any instance can read it.
        /// </summary>
        static ADT_A40()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A40));
        }
        /// <summary>
        /// This method generates the ER7 encoded output of the HL7 Object
        /// </summary>
        /// <param name="options">An HL7ParserOptions object that carries instructions for the serialization process.</param>
        /// <returns>The ER7 encoded HL7 object</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Output order is MSH, SFT, UAC, EVN, PATIENT, then Z segments, joined by carriage
            // returns. Null or empty parts produce no line.
            List<string> returnVal = new List<string>();
            // MSH is written first when it is present.
            if(MSH != null)
                returnVal.Add(MSH.GetER7(options));
            if (SFT != null && SFT.Length > 0)
            {
                for (int x = 0; x < SFT.Length; x++)
                {
                    returnVal.Add(SFT[x].GetER7(options));
                }
            }
            if (UAC != null)
                returnVal.Add(UAC.GetER7(options));
            if (EVN != null)
                returnVal.Add(EVN.GetER7(options));
            // Each PATIENT group adds its own ER7 text as one entry, in array order.
            if (PATIENT != null && PATIENT.Length > 0)
            {
                for (int x = 0; x < PATIENT.Length; x++)
                {
                    returnVal.Add(PATIENT[x].GetER7(options));
                }
            }
            // Z-segment text is appended after all the typed segments.
            returnVal.AddRange(GetZSegmentsER7(options));
            // Example: MSH, UAC and EVN set, with no SFT, PATIENT or Z output, give three entries
            // with two carriage returns between them.
            return string.Join("\r", returnVal.ToArray());
        }
    }
}
