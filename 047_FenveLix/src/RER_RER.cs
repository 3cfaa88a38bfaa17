/*
 * Models an RER^RER message as typed segment and group properties and moves it between parsed
 * segment text and ER7 text. ConsumeTextSegments picks the step order for the parser's HL7
 * version. It passes one shared stack through the base helpers that fill MSA, ERR, SFT, UAC, the
 * DEFINITION groups and DSC in turn, then hands any leftovers to the Z-segment handler. GetER7
 * writes the same properties back in that order, joined by carriage returns. Per-version
 * positions, repeat flags and required flags sit in the HL7Field attributes and in a static map
 * built once for the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class RER_RER : AbstractMessage
    {
        /// <summary>
        /// Filled only by the static constructor and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
        /// Because it is static, every RER_RER instance shares it, and it is separate from the maps
        /// of the other message classes.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The base constructor runs first. The message type is set only when that constructor has
        /// left an MSH in place, giving MessageCode "RER" and TriggerEvent "RER". If MSH is null,
        /// no header is created here.
        /// </summary>
        public RER_RER()
            : base()
        {
            if (this.MSH != null)
            { 
                this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "RER", TriggerEvent = "RER" };
            }
        }
        
        /// <summary>
        /// Required in every listed version and always at position 2. Each version branch of
        /// ConsumeTextSegments reads it first.
        /// </summary>
        [DataMember]
		[PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }
        
        /// <summary>
        /// Position and repeat flag change with the version: position 4 and non-repeating for v23
        /// to v24, position 3 and repeating from v25 on. The property is an array either way.
        /// </summary>
        [DataMember]
		[PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }
        
        /// <summary>
        /// Repeating group of DEFINITION_RER_RER entries at position 6, except in v25 and v251
        /// where it is 5. It is read through ProcessGroupArray rather than through the segment
        /// helpers.
        /// </summary>
        [DataMember]
		[PropertyClassification("DEFINITION", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RER_RER")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RER_RER")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RER_RER")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_RER_RER")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_RER_RER")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RER_RER")]
        public DEFINITION_RER_RER[] DEFINITION { get; set; }
        
        /// <summary>
        /// The position moves from 33 in v23 to v24, to 19 in v25 and v251, and to 20 in v26. It is
        /// read last in every version branch and written last before the Z segments.
        /// </summary>
        [DataMember]
		[PropertyClassification("DSC", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }
        
        /// <summary>
        /// Only v25 and later declare this field. The v23 to v24 branches therefore never assign
        /// it, and GetER7 skips it while it is null.
        /// </summary>
        [DataMember]
		[PropertyClassification("SFT", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        
        /// <summary>
        /// Declared for v26 only. It is read and written between SFT and DEFINITION.
        /// </summary>
        [DataMember]
		[PropertyClassification("UAC", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        
        /// <summary>
        /// Consumes segments from the shared stack in a fixed per-version order and returns the
        /// same stack object to the caller. The branches are separate ifs, but options.Version
        /// holds one value, so at most one of them runs. An unlisted version runs none and leaves
        /// every property untouched before the Z-segment step. MSH is not read here.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			// The v23, v231 and v24 branches are identical. The v25 and v251 branches add SFT
			// after ERR, and v26 adds UAC after SFT. Keep each branch in step with the order
			// GetER7 writes in.
			if (HL7Version.v23 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				DEFINITION = ProcessGroupArray<DEFINITION_RER_RER>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v231 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				DEFINITION = ProcessGroupArray<DEFINITION_RER_RER>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v24 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				DEFINITION = ProcessGroupArray<DEFINITION_RER_RER>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v25 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				// SFT is popped after ERR here, at its attribute position (4).
				// Serialization uses the same order, so a round trip keeps the layout.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				DEFINITION = ProcessGroupArray<DEFINITION_RER_RER>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v251 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				DEFINITION = ProcessGroupArray<DEFINITION_RER_RER>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v26 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DEFINITION = ProcessGroupArray<DEFINITION_RER_RER>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
            // Whatever the version branch did not take goes to the Z-segment handler. This happens
            // only when the stack exists and is not empty, so a message consumed exactly skips the
            // call.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        { 
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// Returns a new array on each call with the segment names that may appear for the version.
        /// These include names such as QRD, PID or RXE that are not properties of this class. An
        /// unlisted version yields an empty array, not null.
        /// </summary>
        public override String[] GetSegmentListForVersion(HL7Version version)
        {
			if (HL7Version.v23 == version)
			{
				return new String[] {
				"MSH",
				"MSA",
				"ERR",
				"QRD",
				"QRF",
				"PID",
				"NTE",
				"ORC",
				"RXE",
				"RXR",
				"RXC",
				"DSC",
				
				};
			}
			else if (HL7Version.v231 == version)
			{
				return new String[] {
				"MSH",
				"MSA",
				"ERR",
				"QRD",
				"QRF",
				"PID",
				"NTE",
				"ORC",
				"RXE",
				"RXR",
				"RXC",
				"DSC",
				
				};
			}
			else if (HL7Version.v24 == version)
			{
				return new String[] {
				"MSH",
				"MSA",
				"ERR",
				"QRD",
				"QRF",
				"PID",
				"NTE",
				"ORC",
				"RXE",
				"RXR",
				"RXC",
				"DSC",
				
				};
			}
			else if (HL7Version.v25 == version)
			{
				// From v25 on, SFT is appended after DSC, and v26 adds UAC after that. The order
				// of this list is therefore not the order GetER7 writes in.
				return new String[] {
				"MSH",
				"MSA",
				"ERR",
				"QRD",
				"QRF",
				"PID",
				"NTE",
				"ORC",
				"RXE",
				"RXR",
				"RXC",
				"DSC",
				"SFT",
				
				};
			}
			else if (HL7Version.v251 == version)
			{
				return new String[] {
				"MSH",
				"MSA",
				"ERR",
				"QRD",
				"QRF",
				"PID",
				"NTE",
				"ORC",
				"RXE",
				"RXR",
				"RXC",
				"DSC",
				"SFT",
				
				};
			}
			else if (HL7Version.v26 == version)
			{
				return new String[] {
				"MSH",
				"MSA",
				"ERR",
				"QRD",
				"QRF",
				"PID",
				"NTE",
				"ORC",
				"RXE",
				"RXR",
				"RXC",
				"DSC",
				"SFT",
				"UAC",
				
				};
			}
            return new String[]{};
        }

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "RER_RER";
			}
		}

		/// <summary>
		/// Runs once, before the first instance is created or a static member is used. This means
		/// the map is ready before MAP_OF_SEGMENT_TO_REQUIRED is read. The helper receives
		/// typeof(RER_RER), so the map is built for this type alone.
		/// </summary>
		static RER_RER(){ 
		
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RER_RER));
        }
		/// <summary>
		/// Collects one entry per segment or group in parse order: MSH, MSA, ERR, SFT, UAC,
		/// DEFINITION, DSC. Null properties and empty arrays are skipped. The Z segments are then
		/// appended and everything is joined. For example, MSH, MSA and one ERR with no Z segments
		/// give "MSH...\rMSA...\rERR...".
		/// </summary>
		public override string GetER7 (HL7ParserOptions options)
		{
			List < string > er7 = new List < string > ();
			if (this.MSH != null) {
				 er7.Add(this.MSH.GetER7(options));
			}
			if (this.MSA != null) {
				 er7.Add(this.MSA.GetER7(options));
			}
			// Entries are written in array order. The loop does not skip null entries, so the
			// array must not contain any.
			if (this.ERR != null && this.ERR.Length > 0) 
			{
			    for (int f = 0; f < this.ERR.Length; f++){
				
					er7.Add(this.ERR[f].GetER7(options));
				}
			}
			if (this.SFT != null && this.SFT.Length > 0) 
			{
			    for (int q = 0; q < this.SFT.Length; q++){
				
					er7.Add(this.SFT[q].GetER7(options));
				}
			}
			if (this.UAC != null) {
				 er7.Add(this.UAC.GetER7(options));
			}
			if (this.DEFINITION != null && this.DEFINITION.Length > 0) 
			{
			    for (int k = 0; k < this.DEFINITION.Length; k++){
				
					er7.Add(this.DEFINITION[k].GetER7(options));
				}
			}
			if (this.DSC != null) {
				 er7.Add(this.DSC.GetER7(options));
			}
			// Custom segments always come last, after DSC.
			er7.AddRange(this.GetZSegmentsER7(options));
			// string.Join puts "\r" only between entries, so there is no trailing separator. An
			// empty list yields the empty string.
			return string.Join("\r", er7.ToArray());
		}
			
	}
}
