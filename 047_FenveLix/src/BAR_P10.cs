/*
 * Models the BAR^P10 message, which has single EVN, PID, PV1 and GP1 segments, repeating SFT and
 * DG1 segments and repeating PROCEDURE groups. It converts the message between properties and
 * segment text. ConsumeTextSegments pops from one shared stack in the order set for the selected
 * version, v24 through v281, then passes any remainder to the Z-segment reader and returns the
 * stack. GetER7 writes the properties back in one fixed order joined by carriage returns. The
 * static constructor fills the required map once, and every instance shares it.
 */
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using DateTime = System.DateTime;
using Date = System.DateTime;
using Length = System.Int32;
using TorveNor.Design.Properties;
namespace FenveLix
{
 	/// <summary>
 	/// The seven segment and group properties carry DataMember and are serialized under this
 	/// contract; the static map is not.
 	/// </summary>
 	[DataContract]
    public class BAR_P10 : AbstractMessage {
 
         /// <summary>
         /// One dictionary for the BAR_P10 class, separate from other message classes' maps and
         /// shared by all BAR_P10 instances through MAP_OF_SEGMENT_TO_REQUIRED.
         /// </summary>
         static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();

         //Static map setup.
		 static BAR_P10()
		 {
			// Runs once, before the first use of the type, so the map is ready before the first
			// parse reads it.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BAR_P10));
		 }

        /// <summary>
        /// Sets the message type to BAR/P10 only if an MSH is already present when this body runs;
        /// otherwise this constructor sets no message type.
        /// </summary>
        public BAR_P10() {
			if (MSH != null) {
				MSH.MessageType = new MSG {MessageCode = "BAR", TriggerEvent = "P10"};
			}
        }
        /// <summary>
        /// v24 is the earliest version mapped for this message. EVN sits at 2 there, at 3 in v25
        /// and v251 after SFT, and at 4 from v26 on after UAC.
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        public EVN EVN {get; set;}

        /// <summary>
        /// Required in every mapped version. It shifts with EVN, sitting one place after it: 3,
        /// then 4, then 5.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID" )]
        public PID PID {get; set;}

        /// <summary>
        /// Follows PID by one in each version: 4, then 5, then 6. It is required throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PV1" )]
        public PV1 PV1 {get; set;}

        /// <summary>
        /// In v24 DG1 sits at 7, leaving positions 5 and 6 unused after PV1 at 4. From v25 on the
        /// numbers are contiguous: 6 in v25 and v251, and 7 from v26, one after PV1 each time.
        /// PropertyClassification carries the v24 number.
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "DG1" )]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "DG1" )]
        public DG1[] DG1 {get; set;}

        /// <summary>
        /// Required in every mapped version. In v24 it is at 10, leaving positions 8 and 9 between
        /// DG1 and GP1; later versions place it right after DG1, at 7 and then 8.
        /// </summary>
        [DataMember]
        [PropertyClassification("GP1", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "GP1" )]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "GP1" )]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "GP1" )]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "GP1" )]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "GP1" )]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "GP1" )]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "GP1" )]
        public GP1 GP1 {get; set;}

        /// <summary>
        /// A repeating group read with ProcessGroupArray in every version. It is the last item
        /// popped before the Z segments and is optional throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("PROCEDURE", 11)]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PROCEDURE_BAR_P10" )]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P10" )]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P10" )]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P10" )]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P10" )]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P10" )]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PROCEDURE_BAR_P10" )]
        public PROCEDURE_BAR_P10[] PROCEDURE {get; set;}

        /// <summary>
        /// Not mapped for v24, so a v24 parse never assigns it and it stays null unless the caller
        /// sets it.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        public SFT[] SFT {get; set;}

        /// <summary>
        /// Mapped from v26 only, as a single optional segment popped with the non-array call.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        public UAC UAC {get; set;}


        /// <summary>
        /// Each version pops SFT and UAC where the version has them, then EVN, PID, PV1, DG1, GP1
        /// and PROCEDURE in that order; one stack is shared, so each call consumes only what the
        /// previous calls left.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // At most one block runs because options.Version equals a single value. For v23, v231
            // or any other version not listed, nothing is popped and the whole stack goes to the
            // Z-segment reader.
            if (HL7Version.v24 == options.Version)
            {
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    // DG1 repeats, so it is read with the array call. In every version's order it sits
			    // between PV1 and the required GP1.
			    DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			    // GP1 is a required single segment, read after the repeating DG1 call and before
			    // the PROCEDURE groups.
			    GP1 = PopSegmentParseAndCheckRequired<GP1>(availableData, options, "GP1");
			    PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P10>(availableData, options, "PROCEDURE");
            }
            if (HL7Version.v25 == options.Version)
            {
			    // v25 and v251 add only SFT in front of EVN; the rest of the sequence is the same
			    // as v24.
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			    GP1 = PopSegmentParseAndCheckRequired<GP1>(availableData, options, "GP1");
			    PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P10>(availableData, options, "PROCEDURE");
            }
            if (HL7Version.v251 == options.Version)
            {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			    GP1 = PopSegmentParseAndCheckRequired<GP1>(availableData, options, "GP1");
			    PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P10>(availableData, options, "PROCEDURE");
            }
            if (HL7Version.v26 == options.Version)
            {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    // From v26 on, UAC follows SFT and precedes EVN, giving the full eight-step
			    // sequence: SFT, UAC, EVN, PID, PV1, DG1, GP1, PROCEDURE.
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			    GP1 = PopSegmentParseAndCheckRequired<GP1>(availableData, options, "GP1");
			    PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P10>(availableData, options, "PROCEDURE");
            }
            if (HL7Version.v27 == options.Version)
            {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			    GP1 = PopSegmentParseAndCheckRequired<GP1>(availableData, options, "GP1");
			    PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P10>(availableData, options, "PROCEDURE");
            }
            if (HL7Version.v28 == options.Version)
            {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			    GP1 = PopSegmentParseAndCheckRequired<GP1>(availableData, options, "GP1");
			    PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P10>(availableData, options, "PROCEDURE");
            }
            if (HL7Version.v281 == options.Version)
            {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			    GP1 = PopSegmentParseAndCheckRequired<GP1>(availableData, options, "GP1");
			    PROCEDURE = ProcessGroupArray<PROCEDURE_BAR_P10>(availableData, options, "PROCEDURE");
            }
            // A null stack skips the Z-segment reader, and so does an empty one. In both cases the
            // stack is returned as the version block left it.
            if((availableData != null) && (availableData.Count > 0)){
                 ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        /// <summary>
        /// Exposes the class's static map, which every BAR_P10 instance shares.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP;}
        }

        /// <summary>
        /// For v24 the list holds eight names; v25 and v251 add SFT for nine, and v26 on add UAC
        /// for ten. PR1 and GP2 have no property of their own in this class. Any other version
        /// gives an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "DG1", "GP1", "PR1", "GP2" };
            }
            else if (HL7Version.v25 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "DG1", "GP1", "PR1", "GP2", "SFT" };
            }
            else if (HL7Version.v251 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "DG1", "GP1", "PR1", "GP2", "SFT" };
            }
            else if (HL7Version.v26 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "DG1", "GP1", "PR1", "GP2", "SFT", "UAC" };
            }
            else if (HL7Version.v27 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "DG1", "GP1", "PR1", "GP2", "SFT", "UAC" };
            }
            else if (HL7Version.v28 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "DG1", "GP1", "PR1", "GP2", "SFT", "UAC" };
            }
            else if (HL7Version.v281 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "DG1", "GP1", "PR1", "GP2", "SFT", "UAC" };
            }
		    return new string[0];
        }

        /// <summary>
        /// A constant type name, independent of the instance and the version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get { return "BAR_P10"; }
        }


        /// <summary>
        /// Emits MSH, SFT, UAC, EVN, PID, PV1, DG1, GP1, PROCEDURE and then the Z segments.
        /// options.Version is not used to drop any of them, so an SFT or UAC the caller set is
        /// written even with v24 options.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentsToOutput = new List<string>();
            if (MSH != null) {
                segmentsToOutput.Add(MSH.GetER7(options));
            }
            // Null and empty arrays are skipped, but elements are called directly, so a null entry
            // inside the array throws NullReferenceException.
            if ((SFT != null) && (SFT.Length>0))
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    segmentsToOutput.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null) {
                segmentsToOutput.Add(UAC.GetER7(options));
            }
            if (EVN != null) {
                segmentsToOutput.Add(EVN.GetER7(options));
            }
            // A null single segment is left out rather than written empty. This includes required
            // ones such as PID, PV1 and GP1, so the output is not checked against the required
            // flags.
            if (PID != null) {
                segmentsToOutput.Add(PID.GetER7(options));
            }
            if (PV1 != null) {
                segmentsToOutput.Add(PV1.GetER7(options));
            }
            if ((DG1 != null) && (DG1.Length>0))
            {
                for (int i = 0; i < DG1.Length; i++)
                {
                    segmentsToOutput.Add(DG1[i].GetER7(options));
                }
            }
            if (GP1 != null) {
                segmentsToOutput.Add(GP1.GetER7(options));
            }
            // Each PROCEDURE group adds whatever its own GetER7 returns as one list entry.
            if ((PROCEDURE != null) && (PROCEDURE.Length>0))
            {
                for (int i = 0; i < PROCEDURE.Length; i++)
                {
                    segmentsToOutput.Add(PROCEDURE[i].GetER7(options));
                }
            }
            segmentsToOutput.AddRange(GetZSegmentsER7(options));

            // Entries are joined with carriage returns only between them, never at the end. For
            // example, MSH, EVN, PID, PV1, two DG1 and GP1 with no PROCEDURE and no Z segments
            // give seven entries and six separators.
            return string.Join("\r", segmentsToOutput.ToArray());
        }

    }
}
