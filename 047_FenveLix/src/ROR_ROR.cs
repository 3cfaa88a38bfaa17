/*
 * Models an HL7 ROR^ROR message: it reads segment text into typed properties for one of five HL7
 * versions and writes them back as ER7 text. ConsumeTextSegments pops segments off a shared stack
 * in a version-specific order, reads repeating DEFINITION groups through ProcessGroupArray, and
 * passes any leftovers to Z-segment handling. GetER7 walks the same properties in one fixed order
 * and joins their text with carriage returns. A static map of segments to required flags is filled
 * once per type and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using FenveLix;
using WelriFen.DataTypes;
namespace FenveLix
{
    [DataContract]
    public  class ROR_ROR : AbstractMessage  
      {
        /// <summary>
        /// Both the message code and the trigger event are set to ROR, but only when MSH is already
        /// non-null at this point; otherwise the message type is left unset.
        /// </summary>
        public ROR_ROR()
         {
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG {
                    MessageCode = "ROR"
        ,TriggerEvent = "ROR"};
            }
        }
        

	/// <summary>
	/// Required in every listed version and always at position 2.
	/// </summary>
	[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		
		/// <summary>
		/// The property is always an array, even though the attributes mark ERR as non-repeating at
		/// position 4 in v23 and v24 and as repeating at position 3 from v25 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }
		
		/// <summary>
		/// Repeating group: position 6 in v23, v24 and v26, but 5 in v25 and v251.
		/// </summary>
		[DataMember]
		[PropertyClassification("DEFINITION", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_ROR")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_ROR")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_ROR")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_ROR")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_ROR_ROR")]
		public DEFINITION_ROR_ROR[] DEFINITION { get; set; }
		
		/// <summary>
		/// The position moves with the version: 33 in v23 and v24, 19 in v25 and v251, 20 in v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }
		
		/// <summary>
		/// Only declared for v25 and later, so it stays null when parsing v23 or v24.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		
		/// <summary>
		/// Declared only for v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		
		/// <summary>
		/// Each helper takes segments from the top of the stack, so the call order inside a branch
		/// must match the segment order in the message. If the version matches none of the five
		/// branches, nothing is read into properties, and any data goes straight to the Z-segment
		/// step. The same stack is returned with whatever was not consumed.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {

			if(HL7Version.v23 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options,"MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options,"ERR");
				// The group is read after the single and repeating header segments and before DSC,
				// so DSC is only taken once the groups have finished consuming.
				DEFINITION = ProcessGroupArray<DEFINITION_ROR_ROR>(availableData,options,"DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options,"DSC");
				
				
			}
			if(HL7Version.v24 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options,"MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options,"ERR");
				DEFINITION = ProcessGroupArray<DEFINITION_ROR_ROR>(availableData,options,"DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options,"DSC");
				
				
			}
			// From v25 on, SFT is read after ERR, following the attribute positions.
			if(HL7Version.v25 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options,"MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options,"ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT");
				DEFINITION = ProcessGroupArray<DEFINITION_ROR_ROR>(availableData,options,"DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options,"DSC");
				
				
			}
			if(HL7Version.v251 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options,"MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options,"ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT");
				DEFINITION = ProcessGroupArray<DEFINITION_ROR_ROR>(availableData,options,"DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options,"DSC");
				
				
			}
			// Only v26 carries UAC, so it is read only here.
			if(HL7Version.v26 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options,"MSA");
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options,"ERR");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options,"SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options,"UAC");
				DEFINITION = ProcessGroupArray<DEFINITION_ROR_ROR>(availableData,options,"DEFINITION");
				this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options,"DSC");
				
				
			}
			// The null check lets a caller pass a null stack, which is returned as null.
			if (availableData != null && availableData.Count > 0) {
				// If we still have unparsed data, check to see if its a custom Z segment
				ConsumeZSegmentsFromText(availableData,options);
            }


			return availableData;
		}

        /// <summary>
        /// This points at the static map, so all instances share one set of required flags.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The names include the segments that sit inside the DEFINITION group (QRD through RXC),
        /// not only top-level ones. For example, v26 returns 14 names and v23 returns 12. An
        /// unknown version gets an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			
			
			if(HL7Version.v23 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXO", "RXR", "RXC", "DSC"};
			}
			if(HL7Version.v24 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXO", "RXR", "RXC", "DSC"};
			}
			if(HL7Version.v25 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXO", "RXR", "RXC", "DSC", "SFT"};
			}
			if(HL7Version.v251 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXO", "RXR", "RXC", "DSC", "SFT"};
			}
			if(HL7Version.v26 == version)
			{
				return new string[] { "MSH", "MSA", "ERR", "QRD", "QRF", "PID", "NTE", "ORC", "RXO", "RXR", "RXC", "DSC", "SFT", "UAC"};
			}
			return new string[] { };
			
		}
        public override string HL7ENTITY_TYPE_NAME => "ROR_ROR";
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Runs once, before the type is first used, so the map is filled before any instance reads
        /// it.
        /// </summary>
        static ROR_ROR()
        {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROR_ROR));
        }
				/// <summary>
				/// The output order is MSH, MSA, ERR, SFT, UAC, DEFINITION, DSC, and then Z
				/// segments. This matches the v26 parse order, and null properties are skipped, so
				/// older versions keep their parse order too. For example, MSH, MSA and one ERR
				/// give "MSH…\rMSA…\rERR…", with no trailing separator.
				/// </summary>
				public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if (this.MSH != null) {
                segments.Add(this.MSH.GetER7(options));
            }
			
			if(this.MSA != null)
			{
				segments.Add(this.MSA.GetER7(options));
			}
			// A null or empty array adds nothing. Otherwise each element adds its own ER7 text in
			// array order.
			if(this.ERR != null)
			{
				if (this.ERR.Length != 0) {
					for (int i = 0; i < this.ERR.Length; i++) {
						segments.Add(this.ERR[i].GetER7(options));
					}
				}
				
			}
			if(this.SFT != null)
			{
				if (this.SFT.Length != 0) {
					for (int i = 0; i < this.SFT.Length; i++) {
						segments.Add(this.SFT[i].GetER7(options));
					}
				}
				
			}
			if(this.UAC != null)
			{
				segments.Add(this.UAC.GetER7(options));
			}
			if (DEFINITION != null)
			{
				if (DEFINITION.Length != 0)
				{
					for (int i = 0; i < DEFINITION.Length; i++)
					{
						segments.Add(DEFINITION[i].GetER7(options));
					}
				}
				
			}
			if(this.DSC != null)
			{
				segments.Add(this.DSC.GetER7(options));
			}
			
			// Z segments always come last, after DSC.
			segments.AddRange(GetZSegmentsER7(options));
			return string.Join("\r", segments.ToArray());
		}
}
}
