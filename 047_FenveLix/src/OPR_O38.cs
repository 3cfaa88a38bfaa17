/*
 * Models the OPR^O38 response message and converts it between ER7 text and objects.
 * ConsumeTextSegments reads MSA, ERR, SFT, UAC and NTE, then the RESPONSE groups, in the same
 * order for all four supported versions. GetER7 writes them back in that order, joined by carriage
 * returns. Lines left over after parsing are handed to the Z-segment reader, and Z segments are
 * appended last when writing. Required flags live in a static map that is built once from the
 * class's type and shared by every instance.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix {
    [DataContract]
	public class OPR_O38 : AbstractMessage
    {
        /// <summary>
        /// Internal map of which Segments are required or not
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Constructs a new object using default values
        /// </summary>
        public OPR_O38()
        {
            // The header gets code OPR and trigger O38 only when MSH already exists at
            // construction; otherwise nothing is set.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "OPR",
					TriggerEvent = "O38",
                };
            }
        }
        #region Segments
        
        /// <summary>
        /// Gets or sets the MSA
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA
        {
            // The only segment marked required in all four versions. It is single, so it is read
            // with the non-array helper.
            get; set; }
        
        /// <summary>
        /// Gets or sets the ERR
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR
        {
            // Repeating and optional; a null array and an empty array both write no ERR line.
            get; set; }
        
        /// <summary>
        /// Gets or sets the SFT
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT
        {
            get; set; }
        
        /// <summary>
        /// Gets or sets the UAC
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC
        {
            get; set; }
        
        /// <summary>
        /// Gets or sets the NTE
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get; set; }
        
        /// <summary>
        /// Gets or sets the RESPONSE
        /// </summary>
        [DataMember]
        [PropertyClassification("RESPONSE", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_OPR_O38")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_OPR_O38")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_OPR_O38")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_OPR_O38")]
        public RESPONSE_OPR_O38[] RESPONSE
        {
            // Optional repeating group, so a message with no RESPONSE entries still fits every
            // version's flags.
            get; set;
        }
        #endregion
        #region Text 
        /// <summary>
        /// Passes the line stack to one helper per property in declared order, each told the
        /// segment id it expects, and returns the same stack with whatever the helpers did not
        /// take.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // All four version branches make the same calls. A version outside them reads no
            // properties here, and only the Z-segment step below can take lines.
            if (HL7Version.v26 == options.Version)
            {
                // MSA is read first, before ERR and the header-level segments, the same order
                // GetER7 writes them in.
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				// The RESPONSE groups are read last, after every plain segment, so their lines are
				// only reached once NTE has been handled.
				RESPONSE = this.ProcessGroupArray<RESPONSE_OPR_O38>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_OPR_O38>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_OPR_O38>(availableData, options, "RESPONSE");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_OPR_O38>(availableData, options, "RESPONSE");
            }
            // Leftover lines go to the Z-segment reader only when the stack is non-null and
            // non-empty; otherwise it is returned unchanged.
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
            // Returns the shared static dictionary itself, not a copy.
            get { return OPR_O38.SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// Gets back a list of SEGMENT types that this message should have
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Only the 2.6 list names ROL, between OBR and TQ1; the 2.7 to 2.8.1 lists are
            // otherwise identical, and none of them names PRT. A version outside the four yields
            // an empty array, not null.
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "SFT", "UAC", "NTE", "NK1", "PID", "SPM", "OBX", "SAC", "ORC", "OBR", "ROL", "TQ1", "TQ2" };
            }
            else if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "SFT", "UAC", "NTE", "NK1", "PID", "SPM", "OBX", "SAC", "ORC", "OBR", "TQ1", "TQ2" };
            }
            else if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "SFT", "UAC", "NTE", "NK1", "PID", "SPM", "OBX", "SAC", "ORC", "OBR", "TQ1", "TQ2" };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "SFT", "UAC", "NTE", "NK1", "PID", "SPM", "OBX", "SAC", "ORC", "OBR", "TQ1", "TQ2" };
            }
            else return new string[0];
        }
        /// <summary>
        /// Gets back the type name of this object... usually the same as the message name
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            // A fixed name that does not depend on version or header content.
            get { return "OPR_O38"; }
        }
        /// <summary>
        /// The runtime runs this once, before OPR_O38 is first used. It passes the new dictionary
        /// and this class's type to the base helper, which fills the required map.
        /// </summary>
        static OPR_O38()
        {
            OPR_O38.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(OPR_O38.SEGMENT_VERSION_REQUIRED_MAP, typeof(OPR_O38));
        }
        #endregion
        #region region ER7
        
        /// <summary>
        /// Gets back ER7 from the entity... no validation is done during this call
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			// Builds a list with one string per segment or group and joins them with "\r", with no
			// trailing separator. For example, MSH, MSA and one ERR give three lines separated by
			// two carriage returns.
			List<String> resultArray = new List<string>();
			if (this.MSH != null)
			{
				resultArray.Add(this.MSH.GetER7(options));
			}
            // Nothing checks that MSA is set even though every version marks it required; a null
            // MSA just leaves its line out.
            if(null != this.MSA)
            {
                resultArray.Add(this.MSA.GetER7(options));
            }
            if(null != this.ERR && this.ERR.Length != 0)
            {
                for(int i = 0; i < this.ERR.Length; i++)
                {
                     resultArray.Add(this.ERR[i].GetER7(options));
                }
            }
            if(null != this.SFT && this.SFT.Length != 0)
            {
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
            if(RESPONSE != null && RESPONSE.Length != 0)
            {
                for(int i = 0; i < RESPONSE.Length; i++)
                {
                     // Each RESPONSE entry writes its own text, possibly several lines, as one
                     // list entry.
                     resultArray.Add(RESPONSE[i].GetER7(options));
                }
            }
			// Z segments are appended after RESPONSE, the same place where parsing finds them
			// among the leftover lines.
			resultArray.AddRange(this.GetZSegmentsER7(options));
            // With nothing set and no Z segments, the result is the empty string.
            return  string.Join("\r", resultArray.ToArray());
        }
        #endregion
    }
}
