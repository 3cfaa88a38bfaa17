/*
 * Maps a message onto typed properties for versions v23 and v231 and writes it back as text. The
 * constructor sets the header's type code when a header exists. ConsumeTextSegments reads MSA, ERR
 * and NTE the same way in both versions. The group that follows differs: v23 fills PATIENT and
 * v231 fills RESPONSE. GetER7 emits MSH, MSA, ERR, the NTE array, then whichever group objects are
 * set, then Z segments, and a static map built once per type is shared by every instance.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract]
    public class RRD_O02 : WelriFen.DataTypes.AbstractMessage
    {
        public RRD_O02()
        {
            // MSH is inherited; the type code is only applied when the base class has already
            // provided a header.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "RRD", TriggerEvent = "O02" };
            }
        }

        /// <summary>
        /// MSA is the one required property in both versions.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// PATIENT is attributed for v23 only, and only the v23 branch assigns it.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("PATIENT", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RRD_O02")]
        public PATIENT_RRD_O02 PATIENT { get; set; }

        /// <summary>
        /// RESPONSE is attributed for v231 only, and only the v231 branch assigns it, so a single
        /// parse fills at most one of the two groups.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("RESPONSE", 11)]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRD_O02")]
        public RESPONSE_RRD_O02 RESPONSE { get; set; }

		/// <summary>
		/// The stack is shared by the calls in each branch, so reordering them changes which
		/// segment text each property receives. A version other than v23 or v231 assigns nothing.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			if(HL7Version.v23==options.Version){
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            // For v23 the trailing group goes to PATIENT, and RESPONSE keeps whatever value it
	            // already had.
	            PATIENT = this.ProcessGroup<PATIENT_RRD_O02>(availableData, options, "PATIENT");
	        }
			if(HL7Version.v231==options.Version){
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            // For v231 the trailing group goes to RESPONSE, and PATIENT keeps whatever value
	            // it already had.
	            RESPONSE = this.ProcessGroup<RESPONSE_RRD_O02>(availableData, options, "RESPONSE");
	        }

			// Leftover text is passed on only when the stack is non-null and non-empty; the same
			// stack is returned.
			if(availableData != null && availableData.Count>0){
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
        }
				static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// This builds the shared map once from this type's attributes, before the type is first
		/// used.
		/// </summary>
		static RRD_O02(){
			RRD_O02.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap(RRD_O02.SEGMENT_VERSION_REQUIRED_MAP, typeof(RRD_O02));
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {return RRD_O02.SEGMENT_VERSION_REQUIRED_MAP;}
		}

		/// <summary>
		/// Both versions list the same 9 names, with RXD and RXC in place of RXA; any other version
		/// gives an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
        {   
            if(HL7Version.v23==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXD"	,"RXR"	,"RXC"	
            };
            else if(HL7Version.v231==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXD"	,"RXR"	,"RXC"	
            };
            return new string[0];
        }
				
		public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RRD_O02"; }
        }
	

		public override string GetER7(HL7ParserOptions options)
        {   
			List<string> messageSegments=new List<string>();

			if(MSH!=null){messageSegments.Add(this.MSH.GetER7(options));}
			if(MSA!=null){messageSegments.Add(this.MSA.GetER7(options));}
			if(ERR!=null){messageSegments.Add(this.ERR.GetER7(options));}
			if(NTE!=null && NTE.Length>0){
				for(int j=0;j<NTE.Length;++j){
					messageSegments.Add(NTE[j].GetER7(options));
				}
			}
			// PATIENT and RESPONSE are each written whenever set, with PATIENT first. Both appear
			// only if both were assigned outside parsing, and the result is joined by \r with no
			// trailing separator.
			if(PATIENT!=null){messageSegments.Add(this.PATIENT.GetER7(options));}
			if(RESPONSE!=null){messageSegments.Add(this.RESPONSE.GetER7(options));}
			messageSegments.AddRange(GetZSegmentsER7(options));             
            return String.Join("\r",messageSegments.ToArray());
        }

    }
}
