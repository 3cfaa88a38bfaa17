/*
 * Models an RGR^RGR message as typed properties for MSA, ERR, SFT, UAC, the repeating groups and
 * DSC. ConsumeTextSegments fills them from a shared segment stack, and GetER7 writes them back,
 * with the version deciding the step order. There are two group properties: DEFINITION for every
 * version except v24, and DEFINTION for v24 only. DEFINTION is read after DSC and also written
 * after DSC, so parse order and output order agree in each version. Z segments come last in both
 * directions, and a static map built once per type holds the required-segment data.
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
    public class RGR_RGR : AbstractMessage
    {
        /// <summary>
        /// Static, so all RGR_RGR instances share it. Only the static constructor fills it, and
        /// MAP_OF_SEGMENT_TO_REQUIRED returns it.
        /// </summary>
        private static Dictionary<string, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Sets MessageCode "RGR" and TriggerEvent "RGR" on the header only when the base
        /// constructor has supplied one. Otherwise nothing is set here.
        /// </summary>
        public RGR_RGR()
            : base()
        {
            if (this.MSH != null)
            { 
                this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "RGR", TriggerEvent = "RGR" };
            }
        }
        
        /// <summary>
        /// Required in every version and always at position 2. It is the first property each
        /// version branch reads.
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
        /// Non-repeating at position 4 through v24, repeating at position 3 from v25. The property
        /// is typed as an array in all versions.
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
        /// There is no v24 attribute here. For v24 the group is carried by DEFINTION instead, so
        /// parsing v24 never assigns this property.
        /// </summary>
        [DataMember]
		[PropertyClassification("DEFINITION", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RGR_RGR")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RGR_RGR")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_RGR_RGR")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_RGR_RGR")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RGR_RGR")]
        public DEFINITION_RGR_RGR[] DEFINITION { get; set; }
        
        /// <summary>
        /// The position is 46 in v23 to v24, 24 in v25 and v251, and 25 in v26. It is optional in
        /// every version.
        /// </summary>
        [DataMember]
		[PropertyClassification("DSC", 46)]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v231, 46, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 46, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }
        
        /// <summary>
        /// Used only for v24, at the same position 6 that DEFINITION has in v23 and v231. Its
        /// element type DEFINTION_RGR_RGR is a different type from DEFINITION_RGR_RGR, so arrays of
        /// one cannot be assigned to the other property.
        /// </summary>
        [DataMember]
		[PropertyClassification("DEFINTION", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "DEFINTION_RGR_RGR")]
        public DEFINTION_RGR_RGR[] DEFINTION { get; set; }
        
        /// <summary>
        /// Declared from v25 on, so the older branches never assign it and GetER7 skips it while it
        /// is null.
        /// </summary>
        [DataMember]
		[PropertyClassification("SFT", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        
        /// <summary>
        /// Declared for v26 only. It is read between SFT and DEFINITION.
        /// </summary>
        [DataMember]
		[PropertyClassification("UAC", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        
        /// <summary>
        /// Follows the same scheme as the other message classes. The stack is consumed in a
        /// per-version order, at most one branch runs, and the same stack is returned.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			if (HL7Version.v23 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				DEFINITION = ProcessGroupArray<DEFINITION_RGR_RGR>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v231 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				DEFINITION = ProcessGroupArray<DEFINITION_RGR_RGR>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// In v24, DSC is read before the group, and the group goes into DEFINTION. GetER7
			// writes DEFINTION after DSC to match, so moving either step means moving the other.
			if (HL7Version.v24 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
				DEFINTION = ProcessGroupArray<DEFINTION_RGR_RGR>(availableData, options, "DEFINTION");
			}
			if (HL7Version.v25 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				DEFINITION = ProcessGroupArray<DEFINITION_RGR_RGR>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v251 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				DEFINITION = ProcessGroupArray<DEFINITION_RGR_RGR>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v26 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				DEFINITION = ProcessGroupArray<DEFINITION_RGR_RGR>(availableData, options, "DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
            // Any leftovers go to the Z-segment handler, but only when the stack is non-null and
            // non-empty.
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
        /// Returns a fresh array per call, or an empty array for an unlisted version. Compared with
        /// RER_RER, RXG sits after RXC in every version.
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
				"RXG",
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
				"RXG",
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
				"RXG",
				"DSC",
				
				};
			}
			else if (HL7Version.v25 == version)
			{
				// SFT is appended after DSC from v25, and UAC after that in v26. This is not the
				// order in which GetER7 writes.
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
				"RXG",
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
				"RXG",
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
				"RXG",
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
				return "RGR_RGR";
			}
		}

		/// <summary>
		/// Runs once per type before first use and fills the shared map for typeof(RGR_RGR).
		/// </summary>
		static RGR_RGR(){ 
		
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RGR_RGR));
        }
		/// <summary>
		/// Writes in this order: MSH, MSA, ERR, SFT, UAC, DEFINITION, DSC, DEFINTION, then the Z
		/// segments, joined by "\r". Parsing one version fills only one of DEFINITION and
		/// DEFINTION. Both blocks write if a caller sets both.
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
			if (this.ERR != null && this.ERR.Length > 0) 
			{
			    for (int f = 0; f < this.ERR.Length; f++){
				
					er7.Add(this.ERR[f].GetER7(options));
				}
			}
			if (this.SFT != null && this.SFT.Length > 0) 
			{
			    for (int y = 0; y < this.SFT.Length; y++){
				
					er7.Add(this.SFT[y].GetER7(options));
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
			// DEFINTION comes after DSC, matching the v24 parse order.
			if (this.DEFINTION != null && this.DEFINTION.Length > 0) 
			{
			    for (int r = 0; r < this.DEFINTION.Length; r++){
				
					er7.Add(this.DEFINTION[r].GetER7(options));
				}
			}
			er7.AddRange(this.GetZSegmentsER7(options));
			// The separator is "\r" between entries only. Null and empty properties leave no blank
			// entries.
			return string.Join("\r", er7.ToArray());
		}
			
	}
}
