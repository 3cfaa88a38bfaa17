/*
 * Defines four HL7 message classes, three CSU variants and one DBC variant, that read and write
 * ER7 text segment by segment. Parsing runs through ConsumeTextSegments. It pops segments off a
 * shared stack in the order the chosen HL7 version sets, hands repeating groups to their group
 * types, and leaves anything unclaimed to the Z segment reader. Writing runs through GetER7, which
 * emits the same parts in the same order and joins them with carriage returns, so text that is
 * read and then written keeps its layout. Each class keeps one static segment-to-required map,
 * built once in its static constructor and shared by all its instances.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using TorveNor;
    using TorveNor.Data.ORMapper;
    using TorveNor.Design.ConfigurationStorage.Attributes;
    using TorveNor.Design.Flow;
    using TorveNor.Design.Flow.CoreSteps;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.Design.Flow.Service;
    using TorveNor.Design;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Utilities;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using FenveLix;

    [DataContractAttribute()]
    public partial class CSU_C10 : AbstractMessage
    {
        /// <summary>
        /// Shared by every CSU_C10 instance rather than held per message. The static constructor
        /// fills it once from this class's type, and MAP_OF_SEGMENT_TO_REQUIRED hands it to the
        /// base class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps message code CSU and trigger event C10 into the header, but only when the base
        /// class has already supplied an MSH. If MSH is null at this point, nothing is stamped and
        /// the header is left to the caller.
        /// </summary>
        public CSU_C10()
        {

            if (this.MSH != null) {
                // A new MSG object replaces any message type already on the header instead of
                // editing its fields.
                this.MSH.MessageType = new MSG
                {
                    MessageCode = "CSU",
                    TriggerEvent = "C10",
                };
            }
        }

        ///
        /// Getter and setter for the PATIENT segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassification("PATIENT", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C10")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        public PATIENT_CSU_C10[] PATIENT { get; set; }
        ///
        /// Getter and setter for the SFT segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        ///
        /// Getter and setter for the UAC segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Reads the message body from a stack whose top is the next unread segment, so each pop
        /// consumes segments in message order. Versions are distinct values, so at most one version
        /// block below runs. A version with no block reads nothing into PATIENT, SFT or UAC and
        /// leaves every segment for the Z segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {

            // In v23 to v24 this message has no SFT or UAC, so parsing goes straight to the
            // repeating PATIENT group.
            if (HL7Version.v23 == options.Version){
                PATIENT = ProcessGroupArray<PATIENT_CSU_C10>(availableData, options, "PATIENT");
            }

            if (HL7Version.v231 == options.Version){
                PATIENT = ProcessGroupArray<PATIENT_CSU_C10>(availableData, options, "PATIENT");
            }

            if (HL7Version.v24 == options.Version){
                PATIENT = ProcessGroupArray<PATIENT_CSU_C10>(availableData, options, "PATIENT");
            }

            // From v25 on, SFT (and UAC from v26) is read before PATIENT. Keep this order in step
            // with how GetER7 writes them back, or a message written here will not read back the
            // same way.
            if (HL7Version.v25 == options.Version){
                // SFT is marked repeating and not required in every version that lists it, so it
                // is read into an array before the patient data.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C10>(availableData, options, "PATIENT");
            }

            if (HL7Version.v251 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C10>(availableData, options, "PATIENT");
            }

            if (HL7Version.v26 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is a single, non-repeating segment from v26 on. It uses the non-array pop
                // and sits between SFT and PATIENT, matching sequence 3 in its HL7Field
                // attributes.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // PATIENT is a group, not a segment, so ProcessGroupArray passes the stack on to
                // the group type. It runs last, after SFT and UAC are already off the stack.
                PATIENT = ProcessGroupArray<PATIENT_CSU_C10>(availableData, options, "PATIENT");
            }

            if (HL7Version.v27 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C10>(availableData, options, "PATIENT");
            }

            if (HL7Version.v28 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C10>(availableData, options, "PATIENT");
            }

            if (HL7Version.v281 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C10>(availableData, options, "PATIENT");
            }

            // Whatever is still on the stack after the standard parts goes to the Z segment
            // reader. The null and count check skips that call when nothing is left, as with a v25
            // message that holds only SFT and one PATIENT group.
            if ((availableData != null) && 
                (availableData.Count > 0))
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack instance, so the caller sees exactly what the Z segment step
            // left behind.
            return availableData;
        }

        
        /// <summary>
        /// Every instance returns the same static dictionary. A change made through this property
        /// is therefore seen by all CSU_C10 messages.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns the segment names for a version as a new array on each call, so a caller may
        /// change it freely. The v23 list has 14 names, including segments that belong inside the
        /// patient group. The v25 to v281 lists name only MSH, SFT and, from v26, UAC. A version
        /// with no branch gets an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version){
                return new string[] {"MSH", "PID", "PD1", "NTE", "PV1", "PV2", "CSR", "CSP", "CSS", "ORC", "OBR", "OBX", "RXA", "RXR"};
            } else if (HL7Version.v25 == version){
                return new string[] {"MSH", "SFT"};
            } else if (HL7Version.v251 == version){
                return new string[] {"MSH", "SFT"};
            } else if (HL7Version.v26 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            } else if (HL7Version.v27 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            } else if (HL7Version.v28 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            } else if (HL7Version.v281 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            }
            // A zero-length array rather than null, so callers can loop over the result without a
            // null check.
            return new string[]{}; //Return empty string list
        }

        /// <summary>
        /// A fixed name matching the class, returned the same way whatever HL7 version is in use.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "CSU_C10";
            }
        }
        
        /// <summary>
        /// The runtime runs this once, before the class is first used, so the map is ready before
        /// any instance reads it. Passing typeof(CSU_C10) ties the map to this class rather than to
        /// AbstractMessage.
        /// </summary>
        static CSU_C10()
        {
            // Each sibling message class has its own static field and its own new dictionary, so
            // their entries never mix.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CSU_C10));
        }
        
        /// <summary>
        /// Segments are written in a fixed order: MSH, each SFT, UAC, each PATIENT group, then Z
        /// segments. Null or empty parts are skipped, and the pieces are joined with carriage
        /// returns. For example, MSH plus two PATIENT groups gives three pieces separated by two
        /// "\r". If nothing is set, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> entityList = new List<string>();            
            // A null MSH is skipped rather than dereferenced, so a message without a header still
            // writes text, starting at its first set part.
            if (this.MSH != null) {
                entityList.Add(this.MSH.GetER7(options));
            }
            // The null and length checks let an unset or empty SFT array add nothing. Elements are
            // written in array order, so SFT[0] comes out first.
            if ((this.SFT != null) &&
                (this.SFT.Length > 0)) {
                  for (int a = 0; a < this.SFT.Length; a++)
                  {
                      entityList.Add(this.SFT[a].GetER7(options));
                  }
            }
            if (this.UAC != null) {
                entityList.Add(this.UAC.GetER7(options));
            }
            // Each PATIENT group produces its own ER7 string, which is added to the list as one
            // piece in array order.
            if ((this.PATIENT != null) &&
                (this.PATIENT.Length > 0)) {
                  for (int a = 0; a < this.PATIENT.Length; a++)
                  {
                      entityList.Add(this.PATIENT[a].GetER7(options));
                  }
            }
            // Z segments are appended after every standard part, which mirrors parsing, where they
            // are read from whatever the standard parts left on the stack.
            entityList.AddRange(GetZSegmentsER7(options));
            return String.Join("\r", entityList.ToArray());
        }
    }

    [DataContractAttribute()]
    public partial class CSU_C11 : AbstractMessage
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps CSU with trigger C11 only when the base class has already created an MSH;
        /// otherwise the header is left untouched.
        /// </summary>
        public CSU_C11()
        {

            if (this.MSH != null) {
                this.MSH.MessageType = new MSG
                {
                    MessageCode = "CSU",
                    TriggerEvent = "C11",
                };
            }
        }

        ///
        /// Getter and setter for the PATIENT segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassification("PATIENT", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C11")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        public PATIENT_CSU_C11[] PATIENT { get; set; }
        ///
        /// Getter and setter for the SFT segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        ///
        /// Getter and setter for the UAC segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Same flow as the other CSU classes, with PATIENT groups parsed as PATIENT_CSU_C11. Each
        /// version branch pops parts in the order its HL7Field sequence numbers give: SFT at 2, UAC
        /// at 3 and PATIENT at 4 from v25 on, and PATIENT alone at 2 before that.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {

            // v23, v231 and v24 share one shape: there is no SFT or UAC, and the PATIENT groups
            // come straight after the header.
            if (HL7Version.v23 == options.Version){
                PATIENT = ProcessGroupArray<PATIENT_CSU_C11>(availableData, options, "PATIENT");
            }

            if (HL7Version.v231 == options.Version){
                PATIENT = ProcessGroupArray<PATIENT_CSU_C11>(availableData, options, "PATIENT");
            }

            if (HL7Version.v24 == options.Version){
                PATIENT = ProcessGroupArray<PATIENT_CSU_C11>(availableData, options, "PATIENT");
            }

            if (HL7Version.v25 == options.Version){
                // From v25 on, SFT is taken before the patient groups. Moving this line after
                // PATIENT would let the group parser meet SFT segments first.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C11>(availableData, options, "PATIENT");
            }

            if (HL7Version.v251 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C11>(availableData, options, "PATIENT");
            }

            if (HL7Version.v26 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC appears from v26 on and is a single segment, so the non-array pop is used,
                // and it comes before PATIENT as its sequence 3 requires.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C11>(availableData, options, "PATIENT");
            }

            if (HL7Version.v27 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C11>(availableData, options, "PATIENT");
            }

            if (HL7Version.v28 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C11>(availableData, options, "PATIENT");
            }

            if (HL7Version.v281 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C11>(availableData, options, "PATIENT");
            }

            // Segments the standard parts did not claim go to the Z segment reader, which is
            // called only when the stack exists and still holds something.
            if ((availableData != null) && 
                (availableData.Count > 0))
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The remaining stack goes back to the caller, who can tell from its count whether
            // anything was left unread.
            return availableData;
        }

        
        /// <summary>
        /// Gives the base class the single map built in the static constructor. It is not copied,
        /// so all CSU_C11 instances share it.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Builds a fresh array each time. For v23 it names 14 segments, including those nested in
        /// the patient group, while later versions list only the header-level segments.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version){
                return new string[] {"MSH", "PID", "PD1", "NTE", "PV1", "PV2", "CSR", "CSP", "CSS", "ORC", "OBR", "OBX", "RXA", "RXR"};
            } else if (HL7Version.v25 == version){
                return new string[] {"MSH", "SFT"};
            } else if (HL7Version.v251 == version){
                return new string[] {"MSH", "SFT"};
            } else if (HL7Version.v26 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            } else if (HL7Version.v27 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            } else if (HL7Version.v28 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            } else if (HL7Version.v281 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            }
            // A version with no branch gets a zero-length array, not null.
            return new string[]{}; //Return empty string list
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "CSU_C11";
            }
        }
        
        /// <summary>
        /// Runs once per class before first use, so every CSU_C11 instance finds the map already
        /// filled.
        /// </summary>
        static CSU_C11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CSU_C11));
        }
        
        /// <summary>
        /// Output order is MSH, SFT, UAC, PATIENT groups, then Z segments. Null or empty parts add
        /// nothing, and the pieces are joined by carriage returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> entityList = new List<string>();            
            // With no header, output starts at the next set part instead of failing.
            if (this.MSH != null) {
                entityList.Add(this.MSH.GetER7(options));
            }
            if ((this.SFT != null) &&
                (this.SFT.Length > 0)) {
                  for (int a = 0; a < this.SFT.Length; a++)
                  {
                      entityList.Add(this.SFT[a].GetER7(options));
                  }
            }
            if (this.UAC != null) {
                entityList.Add(this.UAC.GetER7(options));
            }
            if ((this.PATIENT != null) &&
                (this.PATIENT.Length > 0)) {
                  for (int a = 0; a < this.PATIENT.Length; a++)
                  {
                      entityList.Add(this.PATIENT[a].GetER7(options));
                  }
            }
            // Z segments always come after the PATIENT groups, the same place parsing finds them.
            entityList.AddRange(GetZSegmentsER7(options));
            // Joining with \r puts a separator between pieces only. MSH, two SFT and one PATIENT
            // group give four pieces and three separators, with none at the end.
            return String.Join("\r", entityList.ToArray());
        }
    }

    [DataContractAttribute()]
    public partial class CSU_C12 : AbstractMessage
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Sets code CSU and trigger C12 on an existing MSH. A null header is left as is.
        /// </summary>
        public CSU_C12()
        {

            if (this.MSH != null) {
                this.MSH.MessageType = new MSG
                {
                    MessageCode = "CSU",
                    TriggerEvent = "C12",
                };
            }
        }

        ///
        /// Getter and setter for the PATIENT segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassification("PATIENT", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C12")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CSU_C09")]
        public PATIENT_CSU_C12[] PATIENT { get; set; }
        ///
        /// Getter and setter for the SFT segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        ///
        /// Getter and setter for the UAC segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Same stack-driven parse as the other CSU classes, with PATIENT_CSU_C12 as the group
        /// type. Only the branch whose version equals options.Version runs, and a version without a
        /// branch leaves all segments for the Z segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {

            // Early versions have no SFT or UAC here, so the first thing consumed after the header
            // is the PATIENT group array.
            if (HL7Version.v23 == options.Version){
                PATIENT = ProcessGroupArray<PATIENT_CSU_C12>(availableData, options, "PATIENT");
            }

            if (HL7Version.v231 == options.Version){
                PATIENT = ProcessGroupArray<PATIENT_CSU_C12>(availableData, options, "PATIENT");
            }

            if (HL7Version.v24 == options.Version){
                PATIENT = ProcessGroupArray<PATIENT_CSU_C12>(availableData, options, "PATIENT");
            }

            if (HL7Version.v25 == options.Version){
                // SFT is optional and repeating, and it is read ahead of the patient groups from
                // v25 on.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C12>(availableData, options, "PATIENT");
            }

            if (HL7Version.v251 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C12>(availableData, options, "PATIENT");
            }

            if (HL7Version.v26 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From v26 on, the single optional UAC comes between SFT and the patient groups.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // Group parsing comes last, so each PATIENT_CSU_C12 starts at the first segment
                // after SFT and UAC.
                PATIENT = ProcessGroupArray<PATIENT_CSU_C12>(availableData, options, "PATIENT");
            }

            if (HL7Version.v27 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C12>(availableData, options, "PATIENT");
            }

            if (HL7Version.v28 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C12>(availableData, options, "PATIENT");
            }

            if (HL7Version.v281 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CSU_C12>(availableData, options, "PATIENT");
            }

            // Leftovers, if any, are treated as Z segments. A null or empty stack skips this step.
            if ((availableData != null) && 
                (availableData.Count > 0))
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }

        
        /// <summary>
        /// Returns the shared static map. Every CSU_C12 instance sees the same dictionary.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns a new array per call. The long v23 list includes the patient group's segments,
        /// while v25 to v281 list only MSH, SFT and UAC where present.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version){
                return new string[] {"MSH", "PID", "PD1", "NTE", "PV1", "PV2", "CSR", "CSP", "CSS", "ORC", "OBR", "OBX", "RXA", "RXR"};
            } else if (HL7Version.v25 == version){
                return new string[] {"MSH", "SFT"};
            } else if (HL7Version.v251 == version){
                return new string[] {"MSH", "SFT"};
            } else if (HL7Version.v26 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            } else if (HL7Version.v27 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            } else if (HL7Version.v28 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            } else if (HL7Version.v281 == version){
                return new string[] {"MSH", "SFT", "UAC"};
            }
            return new string[]{}; //Return empty string list
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "CSU_C12";
            }
        }
        
        /// <summary>
        /// Fills the class-wide map once, keyed to typeof(CSU_C12), before any instance can read
        /// it.
        /// </summary>
        static CSU_C12()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CSU_C12));
        }
        
        /// <summary>
        /// Output order is MSH, SFT, UAC, PATIENT groups, then Z segments. Null or empty parts add
        /// nothing, and the pieces are joined by carriage returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> entityList = new List<string>();            
            // An unset header adds no piece and no leading separator.
            if (this.MSH != null) {
                entityList.Add(this.MSH.GetER7(options));
            }
            if ((this.SFT != null) &&
                (this.SFT.Length > 0)) {
                  for (int a = 0; a < this.SFT.Length; a++)
                  {
                      entityList.Add(this.SFT[a].GetER7(options));
                  }
            }
            if (this.UAC != null) {
                entityList.Add(this.UAC.GetER7(options));
            }
            if ((this.PATIENT != null) &&
                (this.PATIENT.Length > 0)) {
                  for (int a = 0; a < this.PATIENT.Length; a++)
                  {
                      entityList.Add(this.PATIENT[a].GetER7(options));
                  }
            }
            // Z segments go last, so output order matches parse order: header parts, groups, then
            // custom segments.
            entityList.AddRange(GetZSegmentsER7(options));
            return String.Join("\r", entityList.ToArray());
        }
    }

    [DataContractAttribute()]
    public partial class DBC_O41 : AbstractMessage
    {
        /// <summary>
        /// Shared across all DBC_O41 instances and filled once by the static constructor from this
        /// class's type.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps code DBC with trigger O41 onto an MSH the base class has already created. Nothing
        /// happens when MSH is null.
        /// </summary>
        public DBC_O41()
        {

            if (this.MSH != null) {
                this.MSH.MessageType = new MSG
                {
                    MessageCode = "DBC",
                    TriggerEvent = "O41",
                };
            }
        }

        ///
        /// Getter and setter for the SFT segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassificationAttribute("SFT", 2)]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        ///
        /// Getter and setter for the UAC segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        ///
        /// Getter and setter for the DONOR segment(s)
        ///
        [DataMemberAttribute()]
        [PropertyClassification("DONOR", 4)]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "DONOR_DBC_O41")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "DONOR_DBC_O41")]
        public DONOR_DBC_O41[] DONOR { get; set; }

        /// <summary>
        /// Only v28 and v281 have branches here, and both pop SFT, then UAC, then the DONOR groups.
        /// For any other version, no property is filled and every remaining segment goes to the Z
        /// segment reader.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {

            if (HL7Version.v28 == options.Version){
                // SFT repeats and is optional, so it is read into an array before the single UAC.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // DONOR is a repeating, optional group. ProcessGroupArray lets each DONOR_DBC_O41
                // take its own segments from the stack, after SFT and UAC have been removed.
                DONOR = ProcessGroupArray<DONOR_DBC_O41>(availableData, options, "DONOR");
            }

            if (HL7Version.v281 == options.Version){
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                DONOR = ProcessGroupArray<DONOR_DBC_O41>(availableData, options, "DONOR");
            }

            // Whatever the standard parts did not take is offered to the Z segment reader, but
            // only when the stack is non-null and non-empty.
            if ((availableData != null) && 
                (availableData.Count > 0))
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack is returned, holding whatever the Z segment step left.
            return availableData;
        }

        
        /// <summary>
        /// Exposes the one static map shared by all DBC_O41 messages.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Both v28 and v281 return the same nine names, including the segments used inside the
        /// DONOR group. Every other version gets an empty array. A new array is built on each call.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v28 == version){
                return new string[] {"MSH", "SFT", "UAC", "PID", "PD1", "OBX", "NTE", "ARV", "AL1"};
            } else if (HL7Version.v281 == version){
                return new string[] {"MSH", "SFT", "UAC", "PID", "PD1", "OBX", "NTE", "ARV", "AL1"};
            }
            return new string[]{}; //Return empty string list
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "DBC_O41";
            }
        }
        
        /// <summary>
        /// Runs once, before first use, so the map is filled before any DBC_O41 instance reads it.
        /// </summary>
        static DBC_O41()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DBC_O41));
        }
        
        /// <summary>
        /// Writes MSH, each SFT, UAC, each DONOR group, then Z segments, skipping null or empty
        /// parts, and joins them with \r. For example, MSH with three DONOR groups gives four
        /// pieces and three separators. When every part is unset and there are no Z segments, the
        /// result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> entityList = new List<string>();            
            if (this.MSH != null) {
                entityList.Add(this.MSH.GetER7(options));
            }
            if ((this.SFT != null) &&
                (this.SFT.Length > 0)) {
                  for (int a = 0; a < this.SFT.Length; a++)
                  {
                      entityList.Add(this.SFT[a].GetER7(options));
                  }
            }
            if (this.UAC != null) {
                entityList.Add(this.UAC.GetER7(options));
            }
            // An unset or empty DONOR array adds nothing. Otherwise each group adds one piece, in
            // array order.
            if ((this.DONOR != null) &&
                (this.DONOR.Length > 0)) {
                  for (int a = 0; a < this.DONOR.Length; a++)
                  {
                      entityList.Add(this.DONOR[a].GetER7(options));
                  }
            }
            // Z segments are appended after the DONOR groups, matching where parsing reads them
            // from the stack's leftovers.
            entityList.AddRange(GetZSegmentsER7(options));
            return String.Join("\r", entityList.ToArray());
        }
    }
}
