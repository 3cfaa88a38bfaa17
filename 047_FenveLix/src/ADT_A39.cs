/*
 * Models an ADT A39 message: it reads its segments from a stack of segment strings, keeps them in
 * typed properties, and writes them back as carriage-return-separated ER7 text.
 * ConsumeTextSegments uses the parser version in the options to pick the read order, filling SFT,
 * UAC, EVN and the repeating PATIENT group, and then hands any leftover lines to the Z-segment
 * reader. GetER7 writes the same properties out in MSH, SFT, UAC, EVN, PATIENT, Z order. The
 * static constructor builds one dictionary from this type, and every instance shares it through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    /// DataContract on the class and DataMember on its properties make EVN, PATIENT, SFT and UAC
    /// part of the data-contract form, separate from the HL7 text form.
    /// </summary>
    [DataContract]
    public class ADT_A39 : AbstractMessage
    {
        /// <summary>
        /// Filled once by the static constructor and returned by MAP_OF_SEGMENT_TO_REQUIRED, so all
        /// ADT_A39 instances read the same dictionary; nothing in this class assigns it again.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
        /// <summary>
        /// Sets MSH's message type to ADT/A39 only when MSH already exists at this point; if it is
        /// still null, the message type is left unset.
        /// </summary>
        public ADT_A39()
        {
            if (MSH != null)
                MSH.MessageType = new MSG() {MessageCode = "ADT", TriggerEvent= "A39"};
        }
		
        /// <summary>
        /// The position in each HL7Field attribute shifts with the version: 2 in v23 to v24, 3 in
        /// v25 and v251 once SFT takes position 2, and 4 from v26 on once UAC takes 3. EVN is
        /// marked required in every version.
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
        /// PATIENT repeats in every version and always sits one position after EVN (3, 4 or 5).
        /// Only the v231 attribute marks it required; all the others mark it optional.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A39")]
        public FenveLix.PATIENT_ADT_A39[] PATIENT { get; set; }
		
        /// <summary>
        /// SFT has attributes only from v25 on, and ConsumeTextSegments assigns it only in those
        /// versions, so for v23 to v24 it keeps whatever value it already had.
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
        /// UAC has attributes only for v26 and later, and it is optional in each of them.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public FenveLix.UAC UAC { get; set; }
		
        /// <summary>
        /// Each version block assigns its properties in the order the segments are expected on the
        /// stack; reordering the calls would make each read meet a different segment. The blocks
        /// are separate if statements, but one version can match at most one of them. For a version
        /// none of them names, no property is assigned and only the Z-segment step can run.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Abstract method does not conform to StyleCop")]
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v23, v231 and v24 read just EVN and then the PATIENT group; SFT and UAC are not
            // touched.
            if (HL7Version.v23 == options.Version)
            {
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				// The repeating group is read after EVN, from whatever segments remain on the
				// stack.
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A39>(availableData, options, "PATIENT");
            }
            if (HL7Version.v231 == options.Version)
            {
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A39>(availableData, options, "PATIENT");
            }
            if (HL7Version.v24 == options.Version)
            {
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A39>(availableData, options, "PATIENT");
            }
            if (HL7Version.v25 == options.Version)
            {
				// SFT is read first here, as its attribute position is lower than EVN's and
				// PATIENT's.
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				// In v25 and v251, EVN follows SFT at position 3.
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A39>(availableData, options, "PATIENT");
            }
            if (HL7Version.v251 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A39>(availableData, options, "PATIENT");
            }
            if (HL7Version.v26 == options.Version)
            {
				// From v26 on, the order is SFT, UAC, EVN, PATIENT, matching attribute positions
				// 2, 3, 4 and 5.
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				// UAC is read right after SFT.
				UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A39>(availableData, options, "PATIENT");
            }
            if (HL7Version.v27 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A39>(availableData, options, "PATIENT");
            }
            if (HL7Version.v28 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A39>(availableData, options, "PATIENT");
            }
            if (HL7Version.v281 == options.Version)
            {
				SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
				PATIENT = this.ProcessGroupArray<FenveLix.PATIENT_ADT_A39>(availableData, options, "PATIENT");
            }
            // Segments left after the version-specific reads go to the Z-segment reader; a null or
            // empty stack skips that step.
            if(availableData != null && availableData.Count > 0)
                this.ConsumeZSegmentsFromText(availableData, options);
            // Returns the same stack reference, so the caller sees whatever the calls above left
            // on it.
            return availableData;
        }
        /// <summary>
        /// Hands the shared static map to the base class rather than a per-instance copy.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        /// <summary>
        /// Builds a new array on each call. This list does not follow the wire order: SFT and UAC
        /// are appended at the end, even though they are read and written before EVN.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // v23 to v24 share the same six names; v25 and v251 add SFT, and v26 onward also add
            // UAC, for eight names in all.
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
                return new string[] {"MSH","EVN","PID","PD1","MRG","PV1"};
            }
            if (HL7Version.v25 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","MRG","PV1","SFT"};
            }
            if (HL7Version.v251 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","MRG","PV1","SFT"};
            }
            if (HL7Version.v26 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","MRG","PV1","SFT","UAC"};
            }
            if (HL7Version.v27 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","MRG","PV1","SFT","UAC"};
            }
            if (HL7Version.v28 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","MRG","PV1","SFT","UAC"};
            }
            if (HL7Version.v281 == version)
            {
                return new string[] {"MSH","EVN","PID","PD1","MRG","PV1","SFT","UAC"};
            }
            // A version not named above gets an empty array, not null.
            return new string[0];
        }
        /// <summary>
        /// Returns a fixed name that does not depend on MSH's message type.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "ADT_A39"; } }
		
        /// <summary>
        /// Runs once, before ADT_A39 is first used, so the map is filled before any instance can
        /// read MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A39()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The map is passed in empty, together with this type; SetupStaticPropertyMap decides
            // what it holds after this call.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A39));
        }
        /// <summary>
        /// This method generates the ER7 encoded output of the HL7 Object
        /// </summary>
        /// <param name="options">An HL7ParserOptions object that carries instructions for the serialization process.</param>
        /// <returns>The ER7 encoded HL7 object</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each part that is present adds its own ER7 text as one list entry, and the entries
            // are joined at the end.
            List<string> returnVal = new List<string>();
            if(MSH != null)
                returnVal.Add(MSH.GetER7(options));
            // SFT is written right after MSH, mirroring the parse order, so a parsed message
            // round-trips in the same sequence.
            if (SFT != null && SFT.Length > 0)
            {
                for (int x = 0; x < SFT.Length; x++)
                {
                    returnVal.Add(SFT[x].GetER7(options));
                }
            }
            // UAC and EVN are single segments and are written only when they are set.
            if (UAC != null)
                returnVal.Add(UAC.GetER7(options));
            if (EVN != null)
                returnVal.Add(EVN.GetER7(options));
            if (PATIENT != null && PATIENT.Length > 0)
            {
                // Each PATIENT group is written in array order, after EVN.
                for (int x = 0; x < PATIENT.Length; x++)
                {
                    returnVal.Add(PATIENT[x].GetER7(options));
                }
            }
            // Z segments always come after every typed segment.
            returnVal.AddRange(GetZSegmentsER7(options));
            // For example, MSH, one SFT, EVN and two PATIENT groups with no Z output give five
            // entries joined by four carriage returns; with nothing set and no Z output the result
            // is an empty string.
            return string.Join("\r", returnVal.ToArray());
        }
    }
}
