/*
 * Maps a response message onto typed properties for seven versions, v24 through v281, and writes
 * it back as text. The constructor sets the header's type code when a header exists.
 * ConsumeTextSegments picks the branch for options.Version and reads segments from one shared
 * stack in a fixed order. The set of segments grows with the version: SFT is read from v25 on and
 * UAC from v26 on. ERR is an array in every version. GetER7 emits the properties in parse order
 * and then the Z segments, and a static map built once per type is shared by all instances.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract]
    public class RRA_O18 : WelriFen.DataTypes.AbstractMessage
    {
        public RRA_O18()
        {
            // MSH belongs to the base class; when it is null no type code is set and construction
            // still succeeds.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "RRA", TriggerEvent = "O18" };
            }
        }

        /// <summary>
        /// MSA is the only property marked required, and it is required in all seven versions.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        /// <summary>
        /// ERR is typed as an array, and every branch of ConsumeTextSegments, v24 included, reads
        /// it with the array call, so GetER7 may emit several ERR segments.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("NTE", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("RESPONSE", 11)]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRA_O18")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "RESPONSE_RRA_O18")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "RESPONSE_RRA_O18")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRA_O18")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRA_O18")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRA_O18")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_RRA_O18")]
        public RESPONSE_RRA_O18 RESPONSE { get; set; }

        /// <summary>
        /// SFT carries attributes only from v25 on, matching the branches that read it and the
        /// segment lists that name it; a v24 parse never assigns it.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("SFT", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC is a single segment, read with the non-array call and only in the v26 to v281
        /// branches.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("UAC", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

		/// <summary>
		/// Each branch pops in the same order MSA, ERR, then SFT from 2.5 and UAC from 2.6, then
		/// NTE and RESPONSE.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			// The branches are separate if statements, but each compares against one exact
			// version, so at most one runs. An unlisted version assigns nothing and falls through
			// to the leftover handling. This v24 branch is the only one with neither SFT nor UAC.
			if(HL7Version.v24==options.Version){
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            RESPONSE = this.ProcessGroup<RESPONSE_RRA_O18>(availableData, options, "RESPONSE");
	        }
			// The v25 and v251 branches are the same sequence with SFT inserted after ERR.
			if(HL7Version.v25==options.Version){
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
	            SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            RESPONSE = this.ProcessGroup<RESPONSE_RRA_O18>(availableData, options, "RESPONSE");
	        }
			if(HL7Version.v251==options.Version){
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
	            SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            RESPONSE = this.ProcessGroup<RESPONSE_RRA_O18>(availableData, options, "RESPONSE");
	        }
			// From v26 on, UAC is read between SFT and NTE. The v26, v27, v28 and v281 branches
			// are otherwise identical.
			if(HL7Version.v26==options.Version){
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
	            SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	            UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            RESPONSE = this.ProcessGroup<RESPONSE_RRA_O18>(availableData, options, "RESPONSE");
	        }
			if(HL7Version.v27==options.Version){
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
	            SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	            UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            RESPONSE = this.ProcessGroup<RESPONSE_RRA_O18>(availableData, options, "RESPONSE");
	        }
			if(HL7Version.v28==options.Version){
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
	            SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	            UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            RESPONSE = this.ProcessGroup<RESPONSE_RRA_O18>(availableData, options, "RESPONSE");
	        }
			if(HL7Version.v281==options.Version){
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
	            SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
	            UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            RESPONSE = this.ProcessGroup<RESPONSE_RRA_O18>(availableData, options, "RESPONSE");
	        }

			// Whatever the chosen branch did not take stays on the stack and is handed on here; an
			// empty or null stack skips this step. The same stack is returned.
			if(availableData != null && availableData.Count>0){
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
        }
				static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// This runs once per type, so the attribute scan is not repeated per instance, and
		/// MAP_OF_SEGMENT_TO_REQUIRED returns the one shared dictionary.
		/// </summary>
		static RRA_O18(){
			RRA_O18.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap(RRA_O18.SEGMENT_VERSION_REQUIRED_MAP, typeof(RRA_O18));
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {return RRA_O18.SEGMENT_VERSION_REQUIRED_MAP;}
		}

		/// <summary>
		/// The lists grow with the version. For example, v24 gives 8 names, v25 and v251 give 9 by
		/// adding SFT, and v26 through v281 give 10 by adding UAC. Any other version gives an empty
		/// array, and every call allocates a new array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
        {   
            if(HL7Version.v24==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXA"	,"RXR"
            };
            else if(HL7Version.v25==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXA"	,"RXR"	,"SFT"	
            };
            else if(HL7Version.v251==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXA"	,"RXR"	,"SFT"	
            };
            else if(HL7Version.v26==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXA"	,"RXR"	,"SFT"	,"UAC"	
            };
            else if(HL7Version.v27==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXA"	,"RXR"	,"SFT"	,"UAC"	
            };
            else if(HL7Version.v28==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXA"	,"RXR"	,"SFT"	,"UAC"	
            };
            else if(HL7Version.v281==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXA"	,"RXR"	,"SFT"	,"UAC"	
            };
            return new string[0];
        }
				
		public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RRA_O18"; }
        }
	

		/// <summary>
		/// Emission follows the parse order, so SFT and UAC come after ERR; moving
		/// them would produce text that this class parses differently.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {   
			List<string> messageSegments=new List<string>();

			if(MSH!=null){messageSegments.Add(this.MSH.GetER7(options));}
			if(MSA!=null){messageSegments.Add(this.MSA.GetER7(options));}
			// Each array element becomes its own part, so two ERR entries followed by one NTE
			// yield three \r-separated parts after MSH and MSA.
			if(ERR!=null && ERR.Length>0){
				for(int j=0;j<ERR.Length;++j){
					messageSegments.Add(ERR[j].GetER7(options));
				}
			}
			// GetER7 never branches on options.Version, so SFT and UAC are written whenever they
			// are set, including on an object whose version has no such segments.
			if(SFT!=null && SFT.Length>0){
				for(int j=0;j<SFT.Length;++j){
					messageSegments.Add(SFT[j].GetER7(options));
				}
			}
			if(UAC!=null){messageSegments.Add(this.UAC.GetER7(options));}
			if(NTE!=null && NTE.Length>0){
				for(int j=0;j<NTE.Length;++j){
					messageSegments.Add(NTE[j].GetER7(options));
				}
			}
			// The RESPONSE group renders itself as one string, which may already contain its own
			// separators, and is added as a single part.
			if(RESPONSE!=null){messageSegments.Add(this.RESPONSE.GetER7(options));}
			// Z segments always come last, and String.Join places \r only between parts, so the
			// result has no trailing separator; with nothing set it is an empty string.
			messageSegments.AddRange(GetZSegmentsER7(options));             
            return String.Join("\r",messageSegments.ToArray());
        }

    }
}
