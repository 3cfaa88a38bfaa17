/*
 * Models a PPT^PCL HL7 message as a set of segment and group properties, reads it from a stack of
 * segment text, and writes it back as ER7 text. Parsing runs through ConsumeTextSegments, which
 * picks one hard-coded reading sequence by options.Version and takes segments and groups from one
 * shared stack in that sequence. Whatever is left goes to the Z-segment step. Writing runs through
 * GetER7, which emits every non-null property in one fixed order whatever the version. One static
 * requirement map, filled once by the static constructor, is shared by all instances and handed to
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

// *** DO NOT MODIFY - This file is generated ***
namespace FenveLix
{
	/// <summary>
	/// Each property has one HL7Field attribute for each version it belongs to, giving its
	/// position, whether it repeats and whether it is required there. A property with no attribute
	/// for a version, such as PROBLEM under v25, is not read for that version. The second argument
	/// of PropertyClassification equals the position for the earliest listed version: QAK gets 7
	/// from v231 and UAC gets 3 from v26, not their later positions.
	/// </summary>
	[DataContract]
	public class PPT_PCL : AbstractMessage
	{
        /// <summary>
        /// Static, so one dictionary serves every PPT_PCL object. Only the static constructor fills
        /// it, and it is read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Once the base constructor has run, stamps the message type as code PPT with trigger PCL.
        /// </summary>
        public PPT_PCL() : base()
        {
            // If the base constructor leaves MSH null, the type is not stamped, and no MSH is
            // created here.
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG() {MessageCode = "PPT", TriggerEvent = "PCL"};
            }
        }

        /// <summary>MSA</summary>
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [DataMember]
        [PropertyClassification("MSA", 2)]
        public FenveLix.MSA MSA { get; set; }

        /// <summary>ERR</summary>
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [DataMember]
        [PropertyClassification("ERR", 4)]
        public FenveLix.ERR[] ERR { get; set; }

        /// <summary>QRD</summary>
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [DataMember]
        [PropertyClassification("QRD", 6)]
        public FenveLix.QRD QRD { get; set; }

        /// <summary>PATIENT</summary>
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PATIENT_PPT_PCL")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.True, "PATIENT_PPT_PCL")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "PATIENT_PPT_PCL")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.True, "PATIENT_PPT_PCL")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_PPT_PCL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_PPT_PCL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PATIENT_PPT_PCL")]
        [DataMember]
        [PropertyClassification("PATIENT", 7)]
        public PATIENT_PPT_PCL[] PATIENT { get; set; }

        /// <summary>PROBLEM</summary>
        [HL7Field(HL7Version.v23, 70, HL7Repeat.True, HL7Required.False, "PROBLEM_PPT_PCL")]
        [HL7Field(HL7Version.v231, 73, HL7Repeat.True, HL7Required.False, "PROBLEM_PPT_PCL")]
        [HL7Field(HL7Version.v24, 73, HL7Repeat.True, HL7Required.False, "PROBLEM_PPT_PCL")]
        [DataMember]
        [PropertyClassification("PROBLEM", 70)]
        public PROBLEM_PPT_PCL[] PROBLEM { get; set; }

        /// <summary>PROBLEM_OBSERVATION</summary>
        [HL7Field(HL7Version.v23, 93, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v231, 96, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PPT_PCL")]
        [HL7Field(HL7Version.v24, 96, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPT_PCL")]
        [DataMember]
        [PropertyClassification("PROBLEM_OBSERVATION", 93)]
        public PROBLEM_OBSERVATION_PPT_PCL[] PROBLEM_OBSERVATION { get; set; }

        /// <summary>ORDER</summary>
        [HL7Field(HL7Version.v23, 105, HL7Repeat.True, HL7Required.False, "ORDER_PPT_PCL")]
        [HL7Field(HL7Version.v231, 108, HL7Repeat.True, HL7Required.False, "ORDER_PPT_PCL")]
        [HL7Field(HL7Version.v24, 108, HL7Repeat.True, HL7Required.False, "ORDER_PPT_PCL")]
        [DataMember]
        [PropertyClassification("ORDER", 105)]
        public ORDER_PPT_PCL[] ORDER { get; set; }

        /// <summary>QAK</summary>
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "QAK")]
        [DataMember]
        [PropertyClassification("QAK", 7)]
        public FenveLix.QAK QAK { get; set; }

        /// <summary>SFT</summary>
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [DataMember]
        [PropertyClassification("SFT", 2)]
        public FenveLix.SFT[] SFT { get; set; }

        /// <summary>UAC</summary>
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [DataMember]
        [PropertyClassification("UAC", 3)]
        public FenveLix.UAC UAC { get; set; }

        /// <summary>
        /// Each call takes from the top of the same stack, so the calls must run in the order the
        /// segments appear in the message. Swapping two lines would hand one reader the other's
        /// segment. The version blocks are separate ifs, but each compares options.Version against
        /// a single value, so at most one runs. An unrecognised version runs none and leaves the
        /// whole stack for the Z-segment step. The stack object that was passed in is returned
        /// after all steps.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v23 reads no QAK, SFT or UAC, since none of them has a v23 attribute. It reads MSA,
            // ERR and QRD, then the four repeating groups in a fixed order.
            if(HL7Version.v23 == options.Version)
            {
                this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                // ERR goes through the array form in every version, so several consecutive ERR
                // segments end up in one array.
                this.ERR = PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
                this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                // Groups are read after QRD. A PATIENT group must therefore follow the QRD segment
                // before any PROBLEM, PROBLEM_OBSERVATION or ORDER group is reached.
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_PPT_PCL>(availableData, options, "PATIENT");
                PROBLEM = ProcessGroupArray<FenveLix.PROBLEM_PPT_PCL>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = ProcessGroupArray<FenveLix.PROBLEM_OBSERVATION_PPT_PCL>(availableData, options, "PROBLEM_OBSERVATION");
                ORDER = ProcessGroupArray<FenveLix.ORDER_PPT_PCL>(availableData, options, "ORDER");
            }
            // v231 repeats the v23 sequence and adds QAK as the last read, after the ORDER groups.
            if(HL7Version.v231 == options.Version)
            {
                this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
                this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_PPT_PCL>(availableData, options, "PATIENT");
                PROBLEM = ProcessGroupArray<FenveLix.PROBLEM_PPT_PCL>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = ProcessGroupArray<FenveLix.PROBLEM_OBSERVATION_PPT_PCL>(availableData, options, "PROBLEM_OBSERVATION");
                ORDER = ProcessGroupArray<FenveLix.ORDER_PPT_PCL>(availableData, options, "ORDER");
                this.QAK = PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }
            // v24 reads exactly the same sequence as v231.
            if(HL7Version.v24 == options.Version)
            {
                this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
                this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_PPT_PCL>(availableData, options, "PATIENT");
                PROBLEM = ProcessGroupArray<FenveLix.PROBLEM_PPT_PCL>(availableData, options, "PROBLEM");
                PROBLEM_OBSERVATION = ProcessGroupArray<FenveLix.PROBLEM_OBSERVATION_PPT_PCL>(availableData, options, "PROBLEM_OBSERVATION");
                ORDER = ProcessGroupArray<FenveLix.ORDER_PPT_PCL>(availableData, options, "ORDER");
                this.QAK = PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }
            // From v25 on, PROBLEM, PROBLEM_OBSERVATION and ORDER are not read here at all. SFT is
            // read first, before MSA.
            if(HL7Version.v25 == options.Version)
            {
                // SFT is taken first, so any SFT segments must be on top of the stack when this
                // method starts.
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
                this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_PPT_PCL>(availableData, options, "PATIENT");
                // From this version on, QAK is read after PATIENT. Its attribute position is 5,
                // so the reading order does not follow that position.
                this.QAK = PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }
            // v251 reads the same sequence as v25.
            if(HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
                this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_PPT_PCL>(availableData, options, "PATIENT");
                this.QAK = PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }
            // v26 inserts UAC between SFT and MSA and otherwise matches v25.
            if(HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
                this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_PPT_PCL>(availableData, options, "PATIENT");
                this.QAK = PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }
            // v27 reads the same sequence as v26.
            if(HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
                this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_PPT_PCL>(availableData, options, "PATIENT");
                this.QAK = PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
            }
            // Anything left after the version's sequence goes to the Z-segment step. A null stack
            // or an empty one skips that step.
            if(availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack is returned, so the caller sees how far parsing got through it.
            return availableData;
        }

        /// <summary>
        /// Gives the base class the shared static map. Every instance returns the same dictionary,
        /// so a change made through one instance is seen by all.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP;} }

        /// <summary>
        /// Lists the segment IDs that can occur in this message for a version, including those
        /// inside the groups. Each later version extends the earlier list at the end rather than
        /// reordering it, so SFT and UAC come last even though they are read first. A version not
        /// listed gets an empty array. A new array is built on every call, so a caller may change
        /// it without affecting others.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if(HL7Version.v23 == version)
            {
                // v23 yields 16 IDs, without QAK, SFT or UAC.
                return new string[]{"MSH","MSA","ERR","QRD","PID","PV1","PV2","PTH","NTE","VAR","ROL","GOL","OBX","PRB","ORC","OBR"};
            }
            else if(HL7Version.v231 == version)
            {
                // v231 adds QAK, giving 17 IDs. v24 returns the same list.
                return new string[]{"MSH","MSA","ERR","QRD","PID","PV1","PV2","PTH","NTE","VAR","ROL","GOL","OBX","PRB","ORC","OBR","QAK"};
            }
            else if(HL7Version.v24 == version)
            {
                return new string[]{"MSH","MSA","ERR","QRD","PID","PV1","PV2","PTH","NTE","VAR","ROL","GOL","OBX","PRB","ORC","OBR","QAK"};
            }
            else if(HL7Version.v25 == version)
            {
                // v25 adds SFT, giving 18 IDs. v251 returns the same list.
                return new string[]{"MSH","MSA","ERR","QRD","PID","PV1","PV2","PTH","NTE","VAR","ROL","GOL","OBX","PRB","ORC","OBR","QAK","SFT"};
            }
            else if(HL7Version.v251 == version)
            {
                return new string[]{"MSH","MSA","ERR","QRD","PID","PV1","PV2","PTH","NTE","VAR","ROL","GOL","OBX","PRB","ORC","OBR","QAK","SFT"};
            }
            else if(HL7Version.v26 == version)
            {
                // v26 adds UAC, giving 19 IDs. v27 returns the same list.
                return new string[]{"MSH","MSA","ERR","QRD","PID","PV1","PV2","PTH","NTE","VAR","ROL","GOL","OBX","PRB","ORC","OBR","QAK","SFT","UAC"};
            }
            else if(HL7Version.v27 == version)
            {
                return new string[]{"MSH","MSA","ERR","QRD","PID","PV1","PV2","PTH","NTE","VAR","ROL","GOL","OBX","PRB","ORC","OBR","QAK","SFT","UAC"};
            }
            else return new string[]{};
        }

        /// <summary>
        /// The same fixed name is returned by every instance and matches the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get  { return "PPT_PCL"; }  }

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used. So the map
        /// is filled before any instance reads it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PPT_PCL()
        {
            // The existing dictionary is passed in, not reassigned, so the field keeps the same
            // object for the life of the program.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PPT_PCL));
        }

        /// <summary>
        /// Writes the segments in a fixed order: MSH, SFT, UAC, MSA, ERR, QRD, then the groups,
        /// then QAK and the Z-segments. This order does not depend on options.Version, so a
        /// property set under a version it does not belong to is still written.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds one string for each segment or group. A group's GetER7 result counts as a
            // single entry here.
            List<string> segments = new List<string>();
            // MSH is always written first when present, before SFT and UAC.
            if(this.MSH != null) { segments.Add(this.MSH.GetER7(options));}
            // SFT is written right after MSH here, as its attribute position of 2 puts it near
            // the head of the message.
            if(this.SFT != null && this.SFT.Length > 0)
            {
                // Elements are written in array order. Entries are not null-checked, so every
                // element of a non-empty array must be set.
                for(int arrayIndex_SFT = 0; arrayIndex_SFT < this.SFT.Length; arrayIndex_SFT++)
                {
                    segments.Add(this.SFT[arrayIndex_SFT].GetER7(options));
                }
            }
            // UAC and MSA follow SFT. This matches the order v26 and v27 read them, so text
            // written from such a parse keeps their order.
            if(this.UAC != null) { segments.Add(this.UAC.GetER7(options));}
            if(this.MSA != null) { segments.Add(this.MSA.GetER7(options));}
            if(this.ERR != null && this.ERR.Length > 0)
            {
                for(int arrayIndex_ERR = 0; arrayIndex_ERR < this.ERR.Length; arrayIndex_ERR++)
                {
                    segments.Add(this.ERR[arrayIndex_ERR].GetER7(options));
                }
            }
            if(this.QRD != null) { segments.Add(this.QRD.GetER7(options));}
            // Groups are written as PATIENT, PROBLEM, PROBLEM_OBSERVATION, then ORDER. After a v25
            // or later parse only PATIENT can be filled, so the other three are skipped unless set
            // directly.
            if(PATIENT != null && PATIENT.Length > 0)
            {
                for(int arrayIndex_PATIENT = 0; arrayIndex_PATIENT < PATIENT.Length; arrayIndex_PATIENT++)
                {
                    segments.Add(PATIENT[arrayIndex_PATIENT].GetER7(options));
                }
            }
            if(PROBLEM != null && PROBLEM.Length > 0)
            {
                for(int arrayIndex_PROBLEM = 0; arrayIndex_PROBLEM < PROBLEM.Length; arrayIndex_PROBLEM++)
                {
                    segments.Add(PROBLEM[arrayIndex_PROBLEM].GetER7(options));
                }
            }
            if(PROBLEM_OBSERVATION != null && PROBLEM_OBSERVATION.Length > 0)
            {
                for(int arrayIndex_PROBLEM_OBSERVATION = 0; arrayIndex_PROBLEM_OBSERVATION < PROBLEM_OBSERVATION.Length; arrayIndex_PROBLEM_OBSERVATION++)
                {
                    segments.Add(PROBLEM_OBSERVATION[arrayIndex_PROBLEM_OBSERVATION].GetER7(options));
                }
            }
            if(ORDER != null && ORDER.Length > 0)
            {
                for(int arrayIndex_ORDER = 0; arrayIndex_ORDER < ORDER.Length; arrayIndex_ORDER++)
                {
                    segments.Add(ORDER[arrayIndex_ORDER].GetER7(options));
                }
            }
            // QAK goes after all groups, the same place v231 through v27 read it.
            if(this.QAK != null) { segments.Add(this.QAK.GetER7(options));}
            // Z-segments go last, after QAK, whichever version was parsed.
            segments.AddRange(GetZSegmentsER7(options));
            // Entries are joined with carriage returns and get no trailing separator. For example,
            // MSH, MSA and one PATIENT group give three entries and two separators: "MSH…\rMSA…\r"
            // followed by the group text. With every property null and no Z-segments, the result
            // is an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
