/*
 * Models an ORL^O44 message for HL7 2.8.1. It turns a stack of ER7 segment strings into typed
 * properties and renders those properties back to ER7 text. ConsumeTextSegments fills MSA, ERR,
 * SFT, UAC, NTE and the RESPONSE groups, in that order, from one shared stack, and passes whatever
 * remains to the inherited custom-segment reader. GetER7 writes MSH and the same properties in the
 * same order, with custom segments last.
 */
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;

namespace FenveLix
{

    [DataContract]
    public class ORL_O44 : AbstractMessage
    {
        /// <summary>
        /// One map serves every instance of this type. It is filled once, by the static
        /// constructor, and the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        public ORL_O44() { 
            // The message type is stamped only if MSH already exists when the constructor runs.
            // When MSH is null, nothing is set here.
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG() {MessageCode = "ORL" , TriggerEvent = "O44"};
            }
        }

        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        [DataMember]
        [PropertyClassification("ERR", 3)]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }

        [DataMember]
        [PropertyClassification("SFT", 4)]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        [DataMember]
        [PropertyClassification("UAC", 5)]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        [DataMember]
        [PropertyClassification("NTE", 6)]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [PropertyClassification("RESPONSE", 7)]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O44")]
        public RESPONSE_ORL_O44[] RESPONSE { get; set; }

        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(
            System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            

            // Only 2.8.1 is parsed. For any other version every property stays unset and only the
            // custom-segment step below runs. The calls share one stack and run in sequence, so
            // this order is the order in which segments are looked for.
            if (HL7Version.v281 == options.Version)
            {
                 this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                 this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                 this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                 this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                 RESPONSE = this.ProcessGroupArray<RESPONSE_ORL_O44>(availableData, options, "RESPONSE");
            }
			
            
            
            // A null or empty stack skips the custom-segment reader. The same stack object is
            // returned either way.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }

            
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v281 == version)
            {
                // Besides the segments held by properties here, the list names PID, PRT, ORC, TQ1,
                // TQ2, OBR, SHP, PAC, SPM and SAC, none of which has a property on this class.
                return new string[] { "MSH",  "MSA",  "ERR",  "SFT",  "UAC",  "NTE",  "PID",  "PRT",  "ORC",  "TQ1",  "TQ2",  "OBR",  "SHP",  "PAC",  "SPM",  "SAC"  };
            }

            // Any version other than 2.8.1 yields a new empty array, not null.
            return new string[0];
        }

        static ORL_O44()
        {
            // The static field initializer runs before this body, so the map passed in already
            // exists.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORL_O44));
        }

        public override string HL7ENTITY_TYPE_NAME => "ORL_O44";

        public override string GetER7(HL7ParserOptions options)
        {
            // Null properties and empty arrays add nothing, so only populated parts appear in the
            // output.
            var segments = new List<String>();

            
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }

            
            
            if (this.MSA != null)
            {
                segments.Add(this.MSA.GetER7(options));
            }

            
            

            
            
            if (this.ERR != null && this.ERR.Length != 0)
            {
                for(int n = 0 ; n < this.ERR.Length ; n++)
                {
                    segments.Add(this.ERR[n].GetER7(options));
                }
            }

            

            
            
            if (this.SFT != null && this.SFT.Length != 0)
            {
                for(int n = 0 ; n < this.SFT.Length ; n++)
                {
                    segments.Add(this.SFT[n].GetER7(options));
                }
            }

            

            
            
            if (this.UAC != null)
            {
                segments.Add(this.UAC.GetER7(options));
            }

            
            

            
            
            if (this.NTE != null && this.NTE.Length != 0)
            {
                for(int n = 0 ; n < this.NTE.Length ; n++)
                {
                    segments.Add(this.NTE[n].GetER7(options));
                }
            }

            
            

            
            if (RESPONSE != null && RESPONSE.Length != 0)
            {
                for(int n = 0 ; n < RESPONSE.Length ; n++)
                {
                    segments.Add(RESPONSE[n].GetER7(options));
                }
            }

            
            segments.AddRange(GetZSegmentsER7(options));

            // With MSH, MSA and one NTE set and no custom segments, the three strings are joined
            // by two carriage returns with none trailing. With nothing set at all, the result is
            // an empty string.
            return string.Join("\r", segments.ToArray());
        }


         
    }
}
