/*
 * Models a QBP message with trigger Q21 for HL7 versions v24 through v281. It has the same layout
 * as its Q15 sibling but carries no Zxx or Hxx segment. ConsumeTextSegments pops segments off a
 * text stack in the sequence the chosen version dictates and passes any leftovers to the Z-segment
 * reader. GetER7 rebuilds text by joining each present segment with carriage returns. The static
 * constructor builds one type-wide map of segment to required flag, which every instance exposes
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using WelriFen;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class QBP_Q15 : AbstractMessage
    {
        /// <summary>
        /// Stamps message code QBP and trigger Q15 onto the header, but only if MSH is already
        /// non-null when this body runs; otherwise no message type is set here.
        /// </summary>
        public QBP_Q15()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG{MessageCode = "QBP", TriggerEvent = "Q15", };
            }
        }
        /// <summary>
        /// Shared by every instance of this type; it is created and filled once in the static
        /// constructor and handed out through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// QPD is marked required in all seven versions, but its number moves with version: 2 in
        /// v24, 3 in v25 and v251, 4 from v26 on.
        /// </summary>
        [PropertyClassification("QPD", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "QPD")]
        [DataMember]public QPD QPD {get;set;}

        /// <summary>
        /// Zxx is declared for v24 only and is parsed only in the v24 branch, yet GetER7 writes it
        /// whenever it is non-null, whatever the version.
        /// </summary>
        [PropertyClassification("Zxx", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "Zxx")]
        [DataMember]public Zxx Zxx { get; set; }

        /// <summary>
        /// RCP is required everywhere, and its number shifts: 6 in v24, 5 in v25, 4 in v251, 5 in
        /// v26, 6 from v27 on.
        /// </summary>
        [PropertyClassification("RCP", 6)]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "RCP")]
        [DataMember]public RCP RCP {get;set;}

        [PropertyClassification("DSC", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DSC")]
        [DataMember]public DSC DSC {get;set;}

        /// <summary>
        /// SFT is the only array property and the only one flagged HL7Repeat.True; it has no v24
        /// entry, so a v24 parse leaves it null.
        /// </summary>
        [PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [DataMember]public SFT[] SFT { get; set; }

        /// <summary>
        /// Hxx is declared for v25, v27, v28 and v281 but not for v251 or v26, and the v251 and v26
        /// parse branches do not read it.
        /// </summary>
        [PropertyClassification("Hxx", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "Hxx")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "Hxx")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "Hxx")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "Hxx")]
        [DataMember]public Hxx Hxx { get; set; }

        /// <summary>
        /// UAC exists only from v26 on; earlier versions never assign it.
        /// </summary>
        [PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [DataMember]public UAC UAC { get; set; }
        /// <summary>
        /// Called when constructing this object from text. Implementations consume and decode the text
        /// in the stack and construct child Segment/Fields/Group objects. At the completion of this function the data structure
        /// should be a fully populated representation of the HL7 document.
        /// </summary> 
        /// <param name="availableData"></param> 
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			// Each block pops from the top of the stack in wire sequence, so the order of calls
			// inside a block decides which text line is matched to which segment type. For v24
			// that sequence is QPD, Zxx, RCP, DSC, with no SFT or UAC.
			if (HL7Version.v24 == options.Version)
			{
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				Zxx = PopSegmentParseAndCheckRequired<Zxx>(availableData, options, "Zxx");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v25 == options.Version)
			{
                // SFT uses the array variant so that consecutive SFT entries are gathered into one
                // array; from v25 on it is read first, ahead of QPD.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				// Only v25, v27, v28 and v281 read Hxx, always as the last step after DSC.
				Hxx = PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
			}
			if (HL7Version.v251 == options.Version)
			{
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v26 == options.Version)
			{
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From v26 on, UAC sits between SFT and QPD in the read sequence.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v27 == options.Version)
			{
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				Hxx = PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
			}
			if (HL7Version.v28 == options.Version)
			{
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				Hxx = PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
			}
			if (HL7Version.v281 == options.Version)
			{
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				Hxx = PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
			}

            // Whatever is still on the stack after the version block goes to the Z-segment reader.
            // If no block matched options.Version, that means the entire input.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Returns the segment names allowed for a version, with MSH first. The body order here
        /// differs from the parse order (SFT is listed after DSC), so treat it as a set. An unknown
        /// version gets an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			if (HL7Version.v24 == version)
			{
                return new[] { "MSH", "QPD", "Zxx", "RCP", "DSC" };
			}
			if (HL7Version.v25 == version)
			{
                return new[] { "MSH", "QPD", "RCP", "DSC", "SFT", "Hxx" };
			}
			if (HL7Version.v251 == version)
			{
                return new[] { "MSH", "QPD", "RCP", "DSC", "SFT" };
			}
			if (HL7Version.v26 == version)
			{
                return new[] { "MSH", "QPD", "RCP", "DSC", "SFT", "UAC" };
			}
			if (HL7Version.v27 == version)
			{
                return new[] { "MSH", "QPD", "RCP", "DSC", "SFT", "Hxx", "UAC" };
			}
			if (HL7Version.v28 == version)
			{
                return new[] { "MSH", "QPD", "RCP", "DSC", "SFT", "Hxx", "UAC" };
			}
			if (HL7Version.v281 == version)
			{
                return new[] { "MSH", "QPD", "RCP", "DSC", "SFT", "Hxx", "UAC" };
			}
            return new string[0];
        }
        public override string HL7ENTITY_TYPE_NAME => "QBP_Q15";

        /// <summary>
        /// Runs once before the type is first used: it creates the empty map and passes it with
        /// this type to SetupStaticPropertyMap.
        /// </summary>
        static QBP_Q15()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_Q15));
        }
        /// <summary>
        /// Output order is fixed regardless of version: MSH, each SFT, UAC, QPD, Zxx, RCP, DSC,
        /// Hxx, then Z segments. Null properties and an empty SFT array are skipped. For example,
        /// MSH plus two SFT plus QPD gives four lines joined as MSH, SFT, SFT, QPD.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> rtn = new List<string>();
			if (this.MSH != null)
			{
				rtn.Add(this.MSH.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length != 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					rtn.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null)
			{
				rtn.Add(this.UAC.GetER7(options));
			}
			if (this.QPD != null)
			{
				rtn.Add(this.QPD.GetER7(options));
			}
			if (this.Zxx != null)
			{
				rtn.Add(this.Zxx.GetER7(options));
			}
			if (this.RCP != null)
			{
				rtn.Add(this.RCP.GetER7(options));
			}
			if (this.DSC != null)
			{
				rtn.Add(this.DSC.GetER7(options));
			}
			if (this.Hxx != null)
			{
				rtn.Add(this.Hxx.GetER7(options));
			}
			rtn.AddRange(GetZSegmentsER7(options));
            // A single carriage return separates segments, with none added after the last one.
            return string.Join("\r", rtn);
        }
    }
}
