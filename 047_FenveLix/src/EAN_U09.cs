/*
 * Models one EAN_U09 message as typed segment properties and converts it between ER7 text and
 * object form. ConsumeTextSegments takes lines from the caller's stack in the fixed order for
 * options.Version and stores each result in a property. Any lines left over are passed to
 * ConsumeZSegmentsFromText. GetER7 walks the same properties in output order and joins each
 * segment's own ER7 with carriage returns, with custom segments last. The static constructor
 * passes this type to SetupStaticPropertyMap to fill one map, which every instance shares through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
	/// Represents the HL7 EAN_U09 message structure (MSG^U09^EAN_U09). This structure contains the
	/// following elements: 
	/// <ol start="0">
	/// <li>0: MSH (Message Header) </li>
	/// <li>1: EQU (Equipment Detail)</li>
	/// <li>-- Group: NOTIFICATION (a Group object) repeating</li>
	/// <li>2: ROL (Role)</li>
	/// </ol>
	///</summary>
    [DataContract]
    public class EAN_U09 : AbstractMessage
	{
        #region Static Fields 
        /// <summary>
        /// Created once by the static constructor and handed out unchanged by every instance, so an
        /// edit made through one EAN_U09 is seen by all of them.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        #endregion //static properties

        #region constructors

        /// <summary>
        /// Stamps code EAN and trigger U09 only when the base class has already created MSH; this
        /// body never creates MSH itself, so a null MSH leaves the message type unset.
        /// </summary>
        public EAN_U09()	
		{
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG() {
                    MessageCode = "EAN",
					TriggerEvent = "U09"
				};
            }

		}
		
        #endregion //constructors

        #region define properties
        /// <summary>
        /// Position moves as earlier optional segments appear: 2 in v24, 3 in v25 and v251 once SFT
        /// takes 2, and 4 from v26 once UAC takes 3. Required in every listed version.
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
		/// Optional and repeating, so it is filled by ProcessGroupArray as an array of
		/// NOTIFICATION_EAN_U09 groups rather than by a single-segment pop.
		/// </summary>
		[DataMember]
		[PropertyClassification("NOTIFICATION", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "NOTIFICATION_EAN_U09")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NOTIFICATION_EAN_U09")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NOTIFICATION_EAN_U09")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "NOTIFICATION_EAN_U09")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "NOTIFICATION_EAN_U09")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "NOTIFICATION_EAN_U09")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "NOTIFICATION_EAN_U09")]public NOTIFICATION_EAN_U09[] NOTIFICATION { get; set; }
        /// <summary>
        /// Has attributes only for v24 through v27, matching the parse blocks; in v28 and v281
        /// nothing assigns ROL during parsing.
        /// </summary>
        [DataMember]
		[PropertyClassification("ROL", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ROL")]public ROL ROL { get; set; }
		/// <summary>
		/// Exists from v25 on, always at position 2 right after MSH, and may repeat, so parsing
		/// uses the array pop.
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
		/// Exists only from v26 on, at position 3 between SFT and EQU; single and optional.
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
            // The stack is consumed top down, so each pop must run in wire order. Moving one call
            // ahead of another means its segment is looked for in the wrong place. The SFT-first
            // order here is the one that parsing depends on.
            if (options.Version == HL7Version.v24)
            {
                // v24 has no SFT or UAC, so EQU is the first segment this method reads. The
                // version checks are separate ifs, but Version holds one value, so at most one
                // block runs. An unlisted version such as v23 runs none and leaves every property
                // unset.
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                // Every NOTIFICATION repetition is taken before ROL is looked for, so ROL is read
                // only after the last group.
                NOTIFICATION = this.ProcessGroupArray<NOTIFICATION_EAN_U09>(availableData, options, "NOTIFICATION");
                ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (options.Version == HL7Version.v25)
            {
                // From v25 the optional, repeatable SFT comes ahead of EQU; v25 and v251 run the
                // identical sequence.
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                NOTIFICATION = this.ProcessGroupArray<NOTIFICATION_EAN_U09>(availableData, options, "NOTIFICATION");
                ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (options.Version == HL7Version.v251)
            {
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                NOTIFICATION = this.ProcessGroupArray<NOTIFICATION_EAN_U09>(availableData, options, "NOTIFICATION");
                ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (options.Version == HL7Version.v26)
            {
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // v26 inserts UAC between SFT and EQU, matching its attribute position 3; v27
                // repeats this sequence.
                UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                NOTIFICATION = this.ProcessGroupArray<NOTIFICATION_EAN_U09>(availableData, options, "NOTIFICATION");
                ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (options.Version == HL7Version.v27)
            {
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                NOTIFICATION = this.ProcessGroupArray<NOTIFICATION_EAN_U09>(availableData, options, "NOTIFICATION");
                ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
            }
            if (options.Version == HL7Version.v28)
            {
                // v28 stops after the group array with no ROL pop; v281 below follows the same
                // sequence.
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                NOTIFICATION = this.ProcessGroupArray<NOTIFICATION_EAN_U09>(availableData, options, "NOTIFICATION");
            }
            if (options.Version == HL7Version.v281)
            {
                SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EQU = this.PopSegmentParseAndCheckRequired<EQU>(availableData, options, "EQU");
                NOTIFICATION = this.ProcessGroupArray<NOTIFICATION_EAN_U09>(availableData, options, "NOTIFICATION");
            }

            // Lines remaining after the version's segments are handed on here. When no block
            // matched, that is the whole stack. A null or empty stack skips the call.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack object it received, so the caller carries on from whatever
            // lines this method left.
            return availableData;
        }

        /// <summary>
        /// This should return a static dictionary that should lookup the segment selector (MSH, PV1, OBR) to whether that segment is required
        /// or optional.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return EAN_U09.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Will return the version specific list of segments that make up this message type
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // The lists are not in parse order: SFT and UAC come after ROL here, although parsing
            // reads them first. NDS and NTE appear even though no property of this class holds
            // them directly.
            if (version == HL7Version.v24)
            {
                return new string[]
                {
			"MSH",
			"EQU",
			 "NDS" ,
			"NTE" ,
			"ROL" ,
			};

            }
            else if (version == HL7Version.v25)
            {
                return new string[]
        {
			"MSH",
			"EQU",
			 "NDS" ,
			"NTE" ,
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
			 "NDS" ,
			"NTE" ,
			"ROL" ,
			"SFT" ,
			};

            }
            else if (version == HL7Version.v26)
            {
                return new string[]
        {
			"MSH",
			"EQU",
			 "NDS" ,
			"NTE" ,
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
			 "NDS" ,
			"NTE" ,
			"ROL" ,
			"SFT" ,
			"UAC" ,
			};

            }
            else if (version == HL7Version.v28)
            {
                // v28 and v281 drop ROL, matching the absent ROL attributes and pops for those
                // versions.
                return new string[]
        {
			"MSH",
			"EQU",
			 "NDS" ,
			"NTE" ,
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
			 "NDS" ,
			"NTE" ,
			"SFT" ,
			"UAC" ,
			};

            }


            // Any version not handled above, for example v23, gets a zero-length array rather than
            // null.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "EAN_U09"; }
        }

        #endregion //override functions

        #region static source builders

        // Static Constructor
        static EAN_U09()
        {
            EAN_U09.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Runs once before the type is first used, so the shared map is filled before any
            // instance can return it. typeof(EAN_U09) tells SetupStaticPropertyMap which class to
            // build the map for.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(EAN_U09.SEGMENT_VERSION_REQUIRED_MAP, typeof(EAN_U09));
        }

        public override string GetER7(HL7ParserOptions options)
        {
			// Holds one ER7 string per segment. Null single segments are skipped, and null or
			// empty arrays add nothing. The method never branches on options.Version.
			List<string> retVal = new List<string>();
			if (this.MSH != null)
				retVal.Add(MSH.GetER7(options));
			// Output order is MSH, SFT, UAC, EQU, groups, ROL. ROL is written whenever it is set,
			// even for versions whose attributes leave it out.
			if (this.SFT != null && this.SFT.Length > 0)
				for (int i__ = 0; i__ < this.SFT.Length; i__++)
					retVal.Add(this.SFT[i__].GetER7(options));
			if (this.UAC != null)
				retVal.Add(UAC.GetER7(options));
			if (this.EQU != null)
				retVal.Add(EQU.GetER7(options));
			// Each group element adds one entry built by its own GetER7, kept in array order.
			if (NOTIFICATION != null && NOTIFICATION.Length > 0)
				for (int i__ = 0; i__ < NOTIFICATION.Length; i__++)
					retVal.Add(NOTIFICATION[i__].GetER7(options));
			if (this.ROL != null)
				retVal.Add(ROL.GetER7(options));


// Custom segments come after ROL, so they are always the last entries.
retVal.AddRange(GetZSegmentsER7(options));

            // Joins with one carriage return between entries and none at the end. For example, a
            // message with only MSH and EQU set yields two ER7 strings separated by a single CR.
            return string.Join("\r", retVal.ToArray());
        }

        #endregion // static source builders

    }
}
