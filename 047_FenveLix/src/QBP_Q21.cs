/*
 * Models a QBP message with trigger Q21 for HL7 versions v24 through v281. ConsumeTextSegments
 * reads segments off a text stack in a version-specific sequence and hands the remainder to the
 * Z-segment reader. GetER7 writes the present segments back out in one fixed order, joined by
 * carriage returns. A static constructor fills one map of segment to required flag for the type,
 * and each instance returns that map from MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class QBP_Q21 : AbstractMessage
    {
        /// <summary>
        /// Sets message code QBP and trigger Q21 on the header, only when MSH is already non-null
        /// as this body runs.
        /// </summary>
        public QBP_Q21()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG{MessageCode = "QBP", TriggerEvent = "Q21", };
            }
        }
        /// <summary>
        /// One map per type, shared by all instances and filled in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required in every version. Note the v25 number is 4 here, whereas v251 uses 3; later
        /// versions use 4.
        /// </summary>
        [PropertyClassification("QPD", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "QPD")]
        [DataMember]public QPD QPD {get;set;}

        /// <summary>
        /// Required in every version; the number is 3 in v24, 5 in v25, 4 in v251 and 5 from v26
        /// on.
        /// </summary>
        [PropertyClassification("RCP", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "RCP")]
        [DataMember]public RCP RCP {get;set;}

        [PropertyClassification("DSC", 5)]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DSC")]
        [DataMember]public DSC DSC {get;set;}

        /// <summary>
        /// The only repeating segment, held as an array. It has no v24 entry, so v24 parsing leaves
        /// it null.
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
        /// Declared from v26 on only; v24, v25 and v251 never assign it.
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
			// The block for options.Version pops segments from the top of the stack in wire
			// sequence, so swapping calls inside a block would pair text with the wrong segment
			// type. v24 reads just QPD, RCP and DSC.
			if (HL7Version.v24 == options.Version)
			{
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v25 == options.Version)
			{
                // v25 and v251 read the same sequence, with SFT entries gathered first into an
                // array by the array variant.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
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
                // From v26 on, UAC is read between SFT and QPD; the v26 to v281 blocks are
                // identical.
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
			}
			if (HL7Version.v28 == options.Version)
			{
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v281 == options.Version)
			{
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

            // Anything left after the version block goes to the Z-segment reader, which covers the
            // whole input when no block matched. The stack is returned so the caller sees what
            // remains.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Lists the allowed segment names per version, MSH first but with SFT after DSC, so it
        /// does not mirror parse order. Any version not matched returns an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			if (HL7Version.v24 == version)
			{
                return new[] { "MSH", "QPD", "RCP", "DSC" };
			}
			if (HL7Version.v25 == version)
			{
                return new[] { "MSH", "QPD", "RCP", "DSC", "SFT" };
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
                return new[] { "MSH", "QPD", "RCP", "DSC", "SFT", "UAC" };
			}
			if (HL7Version.v28 == version)
			{
                return new[] { "MSH", "QPD", "RCP", "DSC", "SFT", "UAC" };
			}
			if (HL7Version.v281 == version)
			{
                return new[] { "MSH", "QPD", "RCP", "DSC", "SFT", "UAC" };
			}
            return new string[0];
        }
        public override string HL7ENTITY_TYPE_NAME => "QBP_Q21";

        /// <summary>
        /// Creates the shared map and hands it with this type to SetupStaticPropertyMap before the
        /// type's first use.
        /// </summary>
        static QBP_Q21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QBP_Q21));
        }
        /// <summary>
        /// Writes MSH, each SFT, UAC, QPD, RCP, DSC, then Z segments, skipping nulls and an empty
        /// SFT array. Segments are joined with one carriage return between them; a message with
        /// only MSH and QPD set yields two lines.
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
			if (this.RCP != null)
			{
				rtn.Add(this.RCP.GetER7(options));
			}
			if (this.DSC != null)
			{
				rtn.Add(this.DSC.GetER7(options));
			}
			rtn.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", rtn);
        }
    }
}
