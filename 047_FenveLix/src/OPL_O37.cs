/*
 * Models an OPL^O37 message as segment and group properties and converts it between ER7 text and
 * objects. ConsumeTextSegments passes a stack of text lines to one reader per property, in an
 * order chosen by the parser options' version. GetER7 writes the same properties back in that
 * order, joined by carriage returns, so parsed text and produced text line up. The HL7Field
 * attributes give each property a number and repeat and required flags per version. The static
 * constructor builds from this class's type a required map that every instance shares through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix {
    [DataContract]
	public class OPL_O37 : AbstractMessage
    {
        /// <summary>
        /// Internal map of which Segments are required or not
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Constructs a new object using default values
        /// </summary>
        public OPL_O37()
        {
            // The message type is set only when MSH already exists at this point; if MSH is null,
            // nothing is created and the header code stays unset.
            if (this.MSH != null)
            {
                // Stamps code OPL and trigger O37 onto the header, so a newly built message
                // already identifies itself without the caller setting MessageType.
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "OPL",
					TriggerEvent = "O37",
                };
            }
        }
        #region Segments
        
        /// <summary>
        /// Gets or sets the SFT
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT
        {
            // Repeating and optional in all four versions; a null array and an empty array both
            // mean no SFT line is written.
            get; set; }
        
        /// <summary>
        /// Gets or sets the UAC
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC
        {
            // A single, optional segment, so it is read with the non-array helper and written as
            // at most one line.
            get; set; }
        
        /// <summary>
        /// Gets or sets the NTE
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            // Repeating and optional in every version, like SFT.
            get; set; }
        
        /// <summary>
        /// Gets or sets the ROL
        /// </summary>
        [DataMember]
        [PropertyClassification("ROL", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.True, "ROL")]
        public ROL[] ROL
        {
            // Only version 2.6 declares ROL, and there it is required. For 2.7 onward PRT takes
            // slot number 5 instead, and ConsumeTextSegments never fills ROL for those versions.
            get; set; }
        
        /// <summary>
        /// Gets or sets the GUARANTOR
        /// </summary>
        [DataMember]
        [PropertyClassification("GUARANTOR", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "GUARANTOR_OPL_O37")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "GUARANTOR_OPL_O37")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "GUARANTOR_OPL_O37")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "GUARANTOR_OPL_O37")]
        public GUARANTOR_OPL_O37[] GUARANTOR
        {
            // Holds group objects rather than single segments. ProcessGroupArray fills them, and
            // each element writes its own block of lines in GetER7.
            get; set; }
        
        /// <summary>
        /// Gets or sets the ORDER
        /// </summary>
        [DataMember]
        [PropertyClassification("ORDER", 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.True, "ORDER_OPL_O37")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.True, "ORDER_OPL_O37")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.True, "ORDER_OPL_O37")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.True, "ORDER_OPL_O37")]
        public ORDER_OPL_O37[] ORDER
        {
            // ORDER is marked required for versions 2.6, 2.7, 2.8 and 2.8.1, so a message of any
            // of these versions without ORDER is flagged as missing it.
            get; set; }
        
        /// <summary>
        /// Gets or sets the PRT
        /// </summary>
        [DataMember]
        [PropertyClassification("PRT", 5)]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.True, "PRT")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.True, "PRT")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.True, "PRT")]
        public PRT[] PRT
        {
            // Declared only for 2.7, 2.8 and 2.8.1, where it is required; parsing under 2.6 leaves
            // it unset.
            get; set;
        }
        #endregion
        #region Text 
        /// <summary>
        /// Hands the incoming lines, as a stack, to one helper per property in declared order,
        /// naming the segment id each helper expects. Plain segments are read before the GUARANTOR
        /// and ORDER groups. The same stack object is returned with whatever the helpers did not
        /// take.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The four version checks are separate ifs, but a version equals at most one of them.
            // Any other version reads no properties here, and only the Z-segment step below can
            // take lines.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				// GUARANTOR is read before ORDER, the same order GetER7 writes them in, so text
				// this class produces is read back into the same properties.
				GUARANTOR = this.ProcessGroupArray<GUARANTOR_OPL_O37>(availableData, options, "GUARANTOR");
				ORDER = this.ProcessGroupArray<ORDER_OPL_O37>(availableData, options, "ORDER");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // From 2.7 on, PRT takes the place of ROL, after NTE and before the groups. GetER7
                // writes it there as well, so text produced here parses back in the same order.
                this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
				GUARANTOR = this.ProcessGroupArray<GUARANTOR_OPL_O37>(availableData, options, "GUARANTOR");
				ORDER = this.ProcessGroupArray<ORDER_OPL_O37>(availableData, options, "ORDER");
            }
            // Versions 2.8 and 2.8.1 repeat the 2.7 order exactly: SFT, UAC, NTE, PRT, then the
            // two groups.
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
				GUARANTOR = this.ProcessGroupArray<GUARANTOR_OPL_O37>(availableData, options, "GUARANTOR");
				ORDER = this.ProcessGroupArray<ORDER_OPL_O37>(availableData, options, "ORDER");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
				GUARANTOR = this.ProcessGroupArray<GUARANTOR_OPL_O37>(availableData, options, "GUARANTOR");
				ORDER = this.ProcessGroupArray<ORDER_OPL_O37>(availableData, options, "ORDER");
            }
            // Leftover lines go to the Z-segment reader only when some remain. A null or empty
            // stack skips that call and is returned as it is.
            if(availableData != null && availableData.Count > 0)
            {
                 ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        /// <summary>
        /// Gets the map of which Segments Exist and If they are required for this message
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Returns the static dictionary itself, not a copy, so all OPL_O37 instances see the
            // same map.
            get { return OPL_O37.SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// Gets back a list of SEGMENT types that this message should have
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // The 2.6 list has ROL after NTE; the 2.7 to 2.8.1 lists drop ROL and put PRT last.
            // Every list also names segments such as GT1, PID and ORC that no property of this
            // class holds directly. A version outside the four yields an empty array, not null.
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "NTE", "ROL", "GT1", "NK1", "PID", "PD1", "OBX", "IN1", "IN2", "IN3", "AL1", "SPM", "SAC", "ORC", "OBR", "TQ1", "TQ2", "TCD", "DG1", "PV1", "PV2", "FT1", "CTI", "BLG" };
            }
            else if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "NTE", "GT1", "NK1", "PID", "PD1", "OBX", "IN1", "IN2", "IN3", "AL1", "SPM", "SAC", "ORC", "OBR", "TQ1", "TQ2", "TCD", "DG1", "PV1", "PV2", "FT1", "CTI", "BLG", "PRT" };
            }
            else if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "NTE", "GT1", "NK1", "PID", "PD1", "OBX", "IN1", "IN2", "IN3", "AL1", "SPM", "SAC", "ORC", "OBR", "TQ1", "TQ2", "TCD", "DG1", "PV1", "PV2", "FT1", "CTI", "BLG", "PRT" };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "NTE", "GT1", "NK1", "PID", "PD1", "OBX", "IN1", "IN2", "IN3", "AL1", "SPM", "SAC", "ORC", "OBR", "TQ1", "TQ2", "TCD", "DG1", "PV1", "PV2", "FT1", "CTI", "BLG", "PRT" };
            }
            else return new string[0];
        }
        /// <summary>
        /// Gets back the type name of this object... usually the same as the message name
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            // A fixed string, independent of the version or of what the MSH header holds.
            get { return "OPL_O37"; }
        }
        /// <summary>
        /// The runtime runs this once, before OPL_O37 is first used, so the map is ready before any
        /// instance reads it. It hands the empty dictionary and this class's type to the base
        /// helper, which populates it.
        /// </summary>
        static OPL_O37()
        {
            OPL_O37.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(OPL_O37.SEGMENT_VERSION_REQUIRED_MAP, typeof(OPL_O37));
        }
        #endregion
        #region region ER7
        
        /// <summary>
        /// Gets back ER7 from the entity... no validation is done during this call
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			// Collects one string per segment or group and joins them with carriage returns, which
			// leaves no trailing separator. For example, MSH plus two NTE entries gives the MSH
			// text, then "\r", the first NTE, "\r" and the second NTE. Any part that is absent
			// adds no line.
			List<String> resultArray = new List<string>();
			if (this.MSH != null)
			{
				resultArray.Add(this.MSH.GetER7(options));
			}
            if(null != this.SFT && this.SFT.Length != 0)
            {
                // Array entries are dereferenced without a null check, so every entry in an array
                // that is set must itself be set.
                for(int i = 0; i < this.SFT.Length; i++)
                {
                     resultArray.Add(this.SFT[i].GetER7(options));
                }
            }
            if(null != this.UAC)
            {
                resultArray.Add(this.UAC.GetER7(options));
            }
            if(null != this.NTE && this.NTE.Length != 0)
            {
                for(int i = 0; i < this.NTE.Length; i++)
                {
                     resultArray.Add(this.NTE[i].GetER7(options));
                }
            }
            // If both ROL and PRT are set, both are written, ROL first. Parsing fills only one of
            // them for a given version.
            if(null != this.ROL && this.ROL.Length != 0)
            {
                for(int i = 0; i < this.ROL.Length; i++)
                {
                     resultArray.Add(this.ROL[i].GetER7(options));
                }
            }
            if(null != this.PRT && this.PRT.Length != 0)
            {
                for(int i = 0; i < this.PRT.Length; i++)
                {
                     resultArray.Add(this.PRT[i].GetER7(options));
                }
            }
            if(GUARANTOR != null && GUARANTOR.Length != 0)
            {
                for(int i = 0; i < GUARANTOR.Length; i++)
                {
                     // Each group returns its own text, which may span several segment lines, and
                     // is added as a single entry.
                     resultArray.Add(GUARANTOR[i].GetER7(options));
                }
            }
            if(ORDER != null && ORDER.Length != 0)
            {
                for(int i = 0; i < ORDER.Length; i++)
                {
                     resultArray.Add(ORDER[i].GetER7(options));
                }
            }
			// Z segments always come last, after ORDER, in the same position where parsing hands
			// the leftover lines to the Z-segment reader.
			resultArray.AddRange(this.GetZSegmentsER7(options));
            // If no property is set and GetZSegmentsER7 contributes nothing, the joined result is
            // the empty string.
            return  string.Join("\r", resultArray.ToArray());
        }
        #endregion
    }
}
