/*
 * Models the BAR^P06 message as a set of segment and group properties, and converts it between
 * those properties and segment text in both directions. Parsing runs through ConsumeTextSegments,
 * which takes a stack of segment lines and pops the header segments and the repeating PATIENT
 * groups in the order the selected version lays down. Any leftover lines go to the Z-segment
 * reader. GetER7 goes the other way, writing the properties back out in one fixed order separated
 * by carriage returns. The static constructor fills a static map once for the class, and every
 * instance shares it through MAP_OF_SEGMENT_TO_REQUIRED.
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
 	/// Under DataContract only members carrying DataMember are serialized, so the four segment
 	/// properties below are included and the static map is not.
 	/// </summary>
 	[DataContract]
    public class BAR_P06 : AbstractMessage {
 
         /// <summary>
         /// Static, so one dictionary serves every BAR_P06 instance and every thread.
         /// MAP_OF_SEGMENT_TO_REQUIRED hands out this same reference, so any change made through
         /// that property is seen by all instances.
         /// </summary>
         static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();

         //Static map setup.
		 static BAR_P06()
		 {
			// The runtime runs a static constructor once, before the first instance is created or
			// a static member is used, so the map is set up before any parse can read it.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BAR_P06));
		 }

        /// <summary>
        /// MSH comes from the base type. The BAR/P06 message type is stamped only when an MSH
        /// already exists by the time this body runs; if MSH is null here, this constructor sets no
        /// message type.
        /// </summary>
        public BAR_P06() {
			if (MSH != null) {
				MSH.MessageType = new MSG {MessageCode = "BAR", TriggerEvent = "P06"};
			}
        }
        /// <summary>
        /// Each HL7Field gives the segment's position for one version. EVN is at 2 in v23 to v24,
        /// moves to 3 in v25 and v251 where SFT takes position 2, and to 4 from v26 on where UAC
        /// takes 3. It is required in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
        public EVN EVN {get; set;}

        /// <summary>
        /// A repeating group rather than a single segment, so it is read with ProcessGroupArray and
        /// written element by element. Its position follows the same shift as EVN, from 3 to 4 to 5
        /// as SFT and then UAC are added in front.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P06" )]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PATIENT_BAR_P06" )]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P06" )]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P06" )]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P06" )]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P06" )]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P06" )]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P06" )]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P06" )]
        public PATIENT_BAR_P06[] PATIENT {get; set;}

        /// <summary>
        /// SFT has no mapping before v25, so a v23, v231 or v24 parse never assigns it, and it
        /// stays null unless the caller sets it.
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
        /// UAC is mapped only from v26 on and is a single optional segment, so it is popped with
        /// the non-array call.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        public UAC UAC {get; set;}


        /// <summary>
        /// Pops segments off the stack in the order each version defines, so reordering these
        /// calls changes which line each type is parsed from; whatever is left over is handed to
        /// the Z-segment reader and the remaining stack is returned.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The version blocks are separate if statements, but options.Version equals only one
            // value, so at most one block runs. For a version not listed here nothing is popped,
            // and the whole stack goes to the Z-segment reader below.
            if (HL7Version.v23 == options.Version)
            {
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    // The group read comes after EVN in every block, so the groups see only the lines
			    // EVN's pop left on the shared stack.
			    PATIENT = ProcessGroupArray<PATIENT_BAR_P06>(availableData, options, "PATIENT");
            }
            if (HL7Version.v231 == options.Version)
            {
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PATIENT = ProcessGroupArray<PATIENT_BAR_P06>(availableData, options, "PATIENT");
            }
            if (HL7Version.v24 == options.Version)
            {
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PATIENT = ProcessGroupArray<PATIENT_BAR_P06>(availableData, options, "PATIENT");
            }
            if (HL7Version.v25 == options.Version)
            {
			    // SFT is read first here, before the PATIENT groups, as its position number is
			    // lower; this call order, not the attribute position, decides parsing.
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PATIENT = ProcessGroupArray<PATIENT_BAR_P06>(availableData, options, "PATIENT");
            }
            if (HL7Version.v251 == options.Version)
            {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PATIENT = ProcessGroupArray<PATIENT_BAR_P06>(availableData, options, "PATIENT");
            }
            if (HL7Version.v26 == options.Version)
            {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    // From v26 on, UAC is popped between SFT and EVN, matching its position 3 in the
			    // attributes above.
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PATIENT = ProcessGroupArray<PATIENT_BAR_P06>(availableData, options, "PATIENT");
            }
            if (HL7Version.v27 == options.Version)
            {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PATIENT = ProcessGroupArray<PATIENT_BAR_P06>(availableData, options, "PATIENT");
            }
            if (HL7Version.v28 == options.Version)
            {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PATIENT = ProcessGroupArray<PATIENT_BAR_P06>(availableData, options, "PATIENT");
            }
            if (HL7Version.v281 == options.Version)
            {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PATIENT = ProcessGroupArray<PATIENT_BAR_P06>(availableData, options, "PATIENT");
            }
            // Null is checked before Count, so a null stack is returned as is without reaching the
            // Z-segment reader. An empty stack also skips the reader.
            if((availableData != null) && (availableData.Count > 0)){
                 ConsumeZSegmentsFromText(availableData, options);
            }
            // The caller gets back the same stack object, holding whatever the calls above left on
            // it.
            return availableData;
        }

        /// <summary>
        /// Returns the class-wide static map, so every instance reports the same
        /// segment-to-required entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP;}
        }

        /// <summary>
        /// Lists the segment names for a version. PID and PV1 appear even though they have no
        /// property in this class, and SFT and UAC are appended at the end, so the list order is
        /// not the order segments are read or written. For example, v25 returns five names: MSH,
        /// EVN, PID, PV1, SFT. An unlisted version yields an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1" };
            }
            else if (HL7Version.v231 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1" };
            }
            else if (HL7Version.v24 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1" };
            }
            else if (HL7Version.v25 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "SFT" };
            }
            else if (HL7Version.v251 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "SFT" };
            }
            else if (HL7Version.v26 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "SFT", "UAC" };
            }
            else if (HL7Version.v27 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "SFT", "UAC" };
            }
            else if (HL7Version.v28 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "SFT", "UAC" };
            }
            else if (HL7Version.v281 == version)
            {
                return new[] {"MSH", "EVN", "PID", "PV1", "SFT", "UAC" };
            }
		    return new string[0];
        }

        /// <summary>
        /// A fixed name that depends neither on the instance nor on the version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get { return "BAR_P06"; }
        }


        /// <summary>
        /// Writes segments in one fixed order: MSH, SFT, UAC, EVN, PATIENT, then Z segments.
        /// options.Version is not used to drop any of them, so a property the caller set is written
        /// even when the chosen version has no such segment.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentsToOutput = new List<string>();
            if (MSH != null) {
                segmentsToOutput.Add(MSH.GetER7(options));
            }
            // Null and empty arrays are skipped, but each element is called directly, so a null
            // entry inside the array throws NullReferenceException.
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
            if ((PATIENT != null) && (PATIENT.Length>0))
            {
                for (int i = 0; i < PATIENT.Length; i++)
                {
                    segmentsToOutput.Add(PATIENT[i].GetER7(options));
                }
            }
            // Z segments always come last, after every standard segment.
            segmentsToOutput.AddRange(GetZSegmentsER7(options));

            // Entries are joined by a single carriage return, with none at the end. For example,
            // MSH, one SFT, EVN and two PATIENT groups give five entries and four separators.
            return string.Join("\r", segmentsToOutput.ToArray());
        }

    }
}
