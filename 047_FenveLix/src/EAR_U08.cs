/*
 * Holds one EAR_U08 message as typed segment properties and moves it between ER7 text and object
 * form. ConsumeTextSegments pops lines from the caller's stack in the order fixed for
 * options.Version. It assigns EQU, the repeating COMMAND_RESPONSE groups and the optional segments
 * around them, then passes leftover lines to the Z-segment handler and returns the same stack.
 * GetER7 reverses this: it writes each non-null segment and group in output order and joins the
 * results with carriage returns. Version rules sit in HL7Field attributes, and a static map filled
 * by SetupStaticPropertyMap for this type is shared by every instance.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;

using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Represents the HL7 EAR_U08 message structure (MSG^U08^EAR_U08). This structure contains the
	/// following elements: 
	/// <ol start="0">
	/// <li>0: MSH (Message Header) </li>
	/// <li>1: EQU (Equipment Detail)</li>
	/// <li>-- Group: COMMAND_RESPONSE (a Group object) repeating</li>
	/// <li>2: ROL (Role)</li>
	/// </ol>
	///</summary>
    [DataContract]
    public class EAR_U08 : AbstractMessage
	{
        #region Static Fields 
        /// <summary>
        /// One dictionary for the whole class, created in the static constructor; every instance
        /// returns this same object through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #endregion //static properties

        #region constructors

        /// <summary>
        /// Sets code EAR and trigger U08 only if the base class already created an MSH; if it did
        /// not, the message type stays unset.
        /// </summary>
        public EAR_U08()	
		{
            if (this.MSH != null) {
                // A fresh MSG replaces any previous MessageType object rather than editing it, and
                // only its code and trigger are set here.
                this.MSH.MessageType = new MSG() {
                    MessageCode = "EAR",
					TriggerEvent = "U08"
				};
            }

		}
		
        #endregion //constructors

        #region define properties
        /// <summary>
        /// Required in all seven listed versions. Its position moves from 2 to 3 to 4 as SFT (v25)
        /// and then UAC (v26) are placed before it.
        /// </summary>
        [DataMember]
		[PropertyClassification("EQU", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EQU")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EQU")]public EQU EQU { get; set; }
		/// <summary>
		/// Optional and repeating, parsed by ProcessGroupArray into COMMAND_RESPONSE_EAR_U08
		/// groups. It stays one slot after EQU in each version: 3 in v24, 4 in v25 and v251, and 5
		/// from v26 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("COMMAND_RESPONSE", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "COMMAND_RESPONSE_EAR_U08")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "COMMAND_RESPONSE_EAR_U08")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "COMMAND_RESPONSE_EAR_U08")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "COMMAND_RESPONSE_EAR_U08")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "COMMAND_RESPONSE_EAR_U08")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "COMMAND_RESPONSE_EAR_U08")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "COMMAND_RESPONSE_EAR_U08")]public COMMAND_RESPONSE_EAR_U08[] COMMAND_RESPONSE { get; set; }
        /// <summary>
        /// Listed at 11 in v24, 12 in v25 and v251, and 13 in v26 and v27, and absent for v28 and
        /// v281. Those two versions never assign it while parsing, yet GetER7 still writes it
        /// whenever it is set.
        /// </summary>
        [DataMember]
		[PropertyClassification("ROL", 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ROL")]public ROL ROL { get; set; }
		/// <summary>
		/// Repeating and optional from v25 onward, always at position 2 directly after MSH.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]public SFT[] SFT { get; set; }
		/// <summary>
		/// Single, optional and present only from v26 on, at position 3 between SFT and EQU.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]public UAC UAC { get; set; }
        #endregion //define properties

        #region override functions

        /// <summary>
        /// Will accept a set of text from a parser (GetTextSegments) and parse what is needed from that based on the fields defined and also pop any items consumed its children.
        /// </summary>
        /// <param name="availableData">A list of lines of ER7</param>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Each pop reads from the top of the stack, so these calls must follow wire order. SFT
            // is read before ROL here, and reordering them changes which segment each call picks
            // up.
            if (options.Version == HL7Version.v24)
            {
                // For v24 the order is EQU, the group array, then ROL; there is no SFT or UAC to
                // read first.
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                // All COMMAND_RESPONSE repetitions are taken before ROL is looked for, so ROL is
                // only found after the last group in the text.
                COMMAND_RESPONSE = this.ProcessGroupArray<COMMAND_RESPONSE_EAR_U08>(availableData, options, "COMMAND_RESPONSE");
                ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (options.Version == HL7Version.v25)
            {
                // v25 and v251 run the identical sequence, with SFT ahead of EQU.
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                COMMAND_RESPONSE = this.ProcessGroupArray<COMMAND_RESPONSE_EAR_U08>(availableData, options, "COMMAND_RESPONSE");
                ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (options.Version == HL7Version.v251)
            {
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                COMMAND_RESPONSE = this.ProcessGroupArray<COMMAND_RESPONSE_EAR_U08>(availableData, options, "COMMAND_RESPONSE");
                ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (options.Version == HL7Version.v26)
            {
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // v26 and v27 insert UAC after SFT, giving SFT, UAC, EQU, the groups, then ROL.
                UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                COMMAND_RESPONSE = this.ProcessGroupArray<COMMAND_RESPONSE_EAR_U08>(availableData, options, "COMMAND_RESPONSE");
                ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (options.Version == HL7Version.v27)
            {
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                COMMAND_RESPONSE = this.ProcessGroupArray<COMMAND_RESPONSE_EAR_U08>(availableData, options, "COMMAND_RESPONSE");
                ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (options.Version == HL7Version.v28)
            {
                // v28 and v281 share SFT, UAC, EQU and the groups, and stop there without a ROL
                // pop.
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                COMMAND_RESPONSE = this.ProcessGroupArray<COMMAND_RESPONSE_EAR_U08>(availableData, options, "COMMAND_RESPONSE");
            }
            if (options.Version == HL7Version.v281)
            {
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                COMMAND_RESPONSE = this.ProcessGroupArray<COMMAND_RESPONSE_EAR_U08>(availableData, options, "COMMAND_RESPONSE");
            }

            // At most one version block above has run, since Version is a single value. An
            // unlisted version such as v23 reads nothing, so every remaining line, possibly the
            // whole stack, goes to ConsumeZSegmentsFromText. The call is skipped only for a null
            // or empty stack.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The caller gets back the same Stack instance, so it sees exactly the lines this
            // method left behind.
            return availableData;
        }

        /// <summary>
        /// This should return a static dictionary that should lookup the segment selector (MSH, PV1, OBR) to whether that segment is required
        /// or optional.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Exposes the class-wide map filled in the static constructor, not a per-instance
            // copy.
            get { return EAR_U08.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Will return the version specific list of segments that make up this message type
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // The lists include the segments inside the COMMAND_RESPONSE group (ECD, SAC, ECR and,
            // from 2.5, SPM). Keep them in step with the attributes and the parse blocks.
            if (version == HL7Version.v24)
            {
                // Each list is MSH and EQU, then the group segment names, then ROL where the
                // version has it, with SFT and UAC last. That is not the order in which
                // ConsumeTextSegments reads them.
                return new string[]
                {
			"MSH",
			"EQU",
			 "ECD" ,
			"SAC" ,
			"ECR" ,
			"ROL" ,
			};

            }
            else if (version == HL7Version.v25)
            {
                // v25 adds SPM after ECR and appends SFT, giving eight names; v251 returns the
                // same eight.
                return new string[]
        {
			"MSH",
			"EQU",
			 "ECD" ,
			"SAC" ,
			"ECR" ,
			"SPM" ,
			"ROL" ,
			"SFT" ,
			};

            }
            else if (version == HL7Version.v251)
            {
                return new string[]
        {
			"MSH",
			"EQU",
			 "ECD" ,
			"SAC" ,
			"ECR" ,
			"SPM" ,
			"ROL" ,
			"SFT" ,
			};

            }
            else if (version == HL7Version.v26)
            {
                // v26 and v27 also append UAC, giving nine names.
                return new string[]
        {
			"MSH",
			"EQU",
			 "ECD" ,
			"SAC" ,
			"ECR" ,
			"SPM" ,
			"ROL" ,
			"SFT" ,
			"UAC" ,
			};

            }
            else if (version == HL7Version.v27)
            {
                return new string[]
        {
			"MSH",
			"EQU",
			 "ECD" ,
			"SAC" ,
			"ECR" ,
			"SPM" ,
			"ROL" ,
			"SFT" ,
			"UAC" ,
			};

            }
            else if (version == HL7Version.v28)
            {
                // v28 and v281 drop ROL but keep UAC, leaving eight names.
                return new string[]
        {
			"MSH",
			"EQU",
			 "ECD" ,
			"SAC" ,
			"ECR" ,
			"SPM" ,
			"SFT" ,
			"UAC" ,
			};

            }
            else if (version == HL7Version.v281)
            {
                return new string[]
        {
			"MSH",
			"EQU",
			 "ECD" ,
			"SAC" ,
			"ECR" ,
			"SPM" ,
			"SFT" ,
			"UAC" ,
			};

            }


            // A version not matched above, for example v23, yields a zero-length array, so callers
            // can iterate without a null check.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Fixed structure name, returned whatever message code and trigger MSH currently
            // holds.
            get { return "EAR_U08"; }
        }

        #endregion //override functions

        #region static source builders

        // Static Constructor
        static EAR_U08()
        {
            EAR_U08.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Runs once before the type is first used, so the dictionary is populated before any
            // instance can return it; typeof(EAR_U08) tells SetupStaticPropertyMap which class to
            // build it for.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(EAR_U08.SEGMENT_VERSION_REQUIRED_MAP, typeof(EAR_U08));
        }

        public override string GetER7(HL7ParserOptions options)
        {
			// Builds one entry per segment; string.Join at the end supplies the separators.
			List<string> retVal = new List<string>();
			if (this.MSH != null)
				retVal.Add(MSH.GetER7(options));
			// This method does not branch on options.Version. Each non-null segment is written
			// whatever the version, so an SFT set on a v24 message still appears right after MSH.
			if (this.SFT != null && this.SFT.Length > 0)
				for (int i__ = 0; i__ < this.SFT.Length; i__++)
					retVal.Add(this.SFT[i__].GetER7(options));
			if (this.UAC != null)
				retVal.Add(UAC.GetER7(options));
			if (this.EQU != null)
				retVal.Add(EQU.GetER7(options));
			// Each group adds one entry from its own GetER7, kept in array order; a null or empty
			// array adds nothing.
			if (COMMAND_RESPONSE != null && COMMAND_RESPONSE.Length > 0)
				for (int i__ = 0; i__ < COMMAND_RESPONSE.Length; i__++)
					retVal.Add(COMMAND_RESPONSE[i__].GetER7(options));
			// ROL comes after all groups, mirroring the parse order for v24 through v27.
			if (this.ROL != null)
				retVal.Add(ROL.GetER7(options));


// Custom segments always go last, after ROL.
retVal.AddRange(GetZSegmentsER7(options));

            // Joined with a CR between entries and none at the end. For example, MSH, EQU and two
            // groups give four entries and three separators.
            return string.Join("\r", retVal.ToArray());
        }

        #endregion // static source builders

    }
}
