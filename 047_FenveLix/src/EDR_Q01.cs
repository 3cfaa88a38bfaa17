using WelriFen.DataTypes;
using System;
using System.Collections.Generic;

using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Represents the HL7 EDR_Q01 message structure (MSG^Q01^EDR_Q01). This structure contains the
	/// following elements: 
	/// <ol start="0">
	/// <li>0: MSH (Message Header) </li>
	/// <li>1: MSA (Message Acknowledgment)</li>
	/// <li>2: ERR (Error) (optional)</li>
	/// <li>3: QAK (Query Acknowledgment)</li>
	/// <li>4: DSP (Display Data) (repeating)</li>
	/// <li>5: DSC (Continuation Pointer) (optional)</li>
	/// </ol>
	///</summary>
    [DataContract]
    public class EDR_Q01 : AbstractMessage
	{
        #region Static Fields 
        /// <summary>
        /// Built once by the static constructor and shared by all instances. Only 2.3 entries
        /// exist, because only 2.3 attributes are declared.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #endregion //static properties

        #region constructors

        public EDR_Q01()	
		{
            // Sets the message code only if the base class has already created MSH.
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG() {
                    MessageCode = "EDR",
					TriggerEvent = "Q01"
				};
            }

		}
		
        #endregion //constructors

        #region define properties
        /// <summary>
        /// Only HL7 2.3 is declared for this structure. Every other version leaves all of these
        /// properties unread.
        /// </summary>
        [DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]public MSA MSA { get; set; }
        [DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]public ERR ERR { get; set; }
        [DataMember]
		[PropertyClassification("QAK", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QAK")]public QAK QAK { get; set; }
        /// <summary>
        /// DSP is both repeating and required, so an empty run of DSP segments is what the required
        /// check acts on.
        /// </summary>
        [DataMember]
		[PropertyClassification("DSP", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.True, "DSP")]public DSP[] DSP { get; set; }
        [DataMember]
		[PropertyClassification("DSC", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "DSC")]public DSC DSC { get; set; }
        #endregion //define properties

        #region override functions

        /// <summary>
        /// Will accept a set of text from a parser (GetTextSegments) and parse what is needed from that based on the fields defined and also pop any items consumed its children.
        /// </summary>
        /// <param name="availableData">A list of lines of ER7</param>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Only 2.3 is parsed. For any other version, every segment after MSH falls through to
            // the custom-segment reader.
            if (options.Version == HL7Version.v23)
            {
                // The pops follow wire order: MSA, ERR, QAK, DSP and DSC. A required segment (MSA,
                // QAK, DSP) is checked as it is popped, so changing the order changes what counts
                // as missing.
                MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                DSP = this.PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
                DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            // Whatever is left, such as trailing custom segments, goes to the custom-segment
            // reader.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }

        /// <summary>
        /// This should return a static dictionary that should lookup the segment selector (MSH, PV1, OBR) to whether that segment is required
        /// or optional.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return EDR_Q01.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Will return the version specific list of segments that make up this message type
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Only 2.3 has a list. Other versions get an empty array.
            if (version == HL7Version.v23)
            {
                return new string[]
                {
			"MSH",
			"MSA",
			 "ERR" ,
			"QAK" ,
			"DSP" ,
			"DSC" ,
			};

            }


            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "EDR_Q01"; }
        }

        #endregion //override functions

        #region static source builders

        // Static Constructor
        static EDR_Q01()
        {
            EDR_Q01.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Runs once before first use, so the required map exists before any instance reads it.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(EDR_Q01.SEGMENT_VERSION_REQUIRED_MAP, typeof(EDR_Q01));
        }

        public override string GetER7(HL7ParserOptions options)
        {
			List<string> retVal = new List<string>();
			if (this.MSH != null)
				retVal.Add(MSH.GetER7(options));
			if (this.MSA != null)
				retVal.Add(MSA.GetER7(options));
			if (this.ERR != null)
				retVal.Add(ERR.GetER7(options));
			if (this.QAK != null)
				retVal.Add(QAK.GetER7(options));
			// Every DSP is written in array order, and a null or empty array writes nothing.
			if (this.DSP != null && this.DSP.Length > 0)
				for (int i__ = 0; i__ < this.DSP.Length; i__++)
					retVal.Add(this.DSP[i__].GetER7(options));
			if (this.DSC != null)
				retVal.Add(DSC.GetER7(options));


// Custom segments always follow DSC.
retVal.AddRange(GetZSegmentsER7(options));

            // Segments are joined with a bare carriage return and no trailing terminator.
            return string.Join("\r", retVal.ToArray());
        }

        #endregion // static source builders

    }
}
