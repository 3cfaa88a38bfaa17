/*
 * Maps one message type onto typed properties and back to text. The constructor sets the header's
 * type code when a header exists. ConsumeTextSegments fills the properties from one shared stack
 * of segment strings, in a fixed order, for versions v23 and v231. GetER7 writes the same
 * properties back out in that order, joined by carriage returns. Text still left on the stack
 * after the known segments goes to the base class's Z-segment handling, and GetER7 appends that
 * handling's output last. A static map, built once per type from the property attributes, is
 * shared by every instance.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [DataContract]
    public class RRA_O02 : WelriFen.DataTypes.AbstractMessage
    {
        public RRA_O02()
        {
            // MSH comes from the base class; when it is null the type code is simply not set here.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "RRA", TriggerEvent = "O02" };
            }
        }

        /// <summary>
        /// MSA is marked required for both versions, while ERR, NTE and RESPONSE are all optional.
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

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("RESPONSE", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRA_O02")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRA_O02")]
        public RESPONSE_RRA_O02 RESPONSE { get; set; }

		/// <summary>
		/// The v23 and v231 branches make identical calls in identical order; for any other version
		/// no property is assigned and only the leftover handling runs.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			if(HL7Version.v23==options.Version){
				// All four calls read the same stack, so each one sees it as the previous call
				// left it, and swapping two calls changes which text lands in which property.
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            RESPONSE = this.ProcessGroup<RESPONSE_RRA_O02>(availableData, options, "RESPONSE");
	        }
			if(HL7Version.v231==options.Version){
				MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
	            NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
	            RESPONSE = this.ProcessGroup<RESPONSE_RRA_O02>(availableData, options, "RESPONSE");
	        }

			// This is skipped when the stack is null or already empty, and the same stack object
			// is returned either way.
			if(availableData != null && availableData.Count>0){
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
        }
				static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// This runs once per type before first use, so every instance reads one map through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static RRA_O02(){
			RRA_O02.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap(RRA_O02.SEGMENT_VERSION_REQUIRED_MAP, typeof(RRA_O02));
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {return RRA_O02.SEGMENT_VERSION_REQUIRED_MAP;}
		}

		/// <summary>
		/// Each call returns a new array; a version other than v23 or v231 gives an empty array,
		/// not null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
        {   
            if(HL7Version.v23==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXA"	,"RXR"
            };
            else if(HL7Version.v231==version)  return  new string[]{
                "MSH"	,"MSA"	,"ERR"	,"NTE"	,"PID"	,"ORC"	,"RXA"	,"RXR"
            };
            return new string[0];
        }
				
		public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RRA_O02"; }
        }
	

		public override string GetER7(HL7ParserOptions options)
        {   
			List<string> messageSegments=new List<string>();

			// Null properties and an empty NTE array add nothing. With MSH, MSA and two NTE set
			// and no Z segments, the output is four texts joined by three \r characters, with no
			// ERR entry and no trailing separator.
			if(MSH!=null){messageSegments.Add(this.MSH.GetER7(options));}
			if(MSA!=null){messageSegments.Add(this.MSA.GetER7(options));}
			if(ERR!=null){messageSegments.Add(this.ERR.GetER7(options));}
			if(NTE!=null && NTE.Length>0){
				for(int j=0;j<NTE.Length;++j){
					messageSegments.Add(NTE[j].GetER7(options));
				}
			}
			if(RESPONSE!=null){messageSegments.Add(this.RESPONSE.GetER7(options));}
			messageSegments.AddRange(GetZSegmentsER7(options));             
            return String.Join("\r",messageSegments.ToArray());
        }

    }
}
