/*
 * Models an ORN^O02 message for HL7 2.3 and 2.3.1, reading MSA, ERR, NTE and the RESPONSE groups
 * from a stack of ER7 segment strings and writing them back as ER7 text. Both versions parse the
 * same sequence from one shared stack, then pass the leftovers to the inherited custom-segment
 * reader. GetER7 writes MSH and the same properties in that order, with custom segments last. A
 * static requirement map, built once per type, is exposed through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;

namespace FenveLix
{

    [DataContract]
    public class ORN_O02 : AbstractMessage
    {
        /// <summary>
        /// All instances share this map. The static constructor fills it once, before any instance
        /// uses it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        public ORN_O02() { 
            // The message type is stamped only when MSH already exists at construction. A null MSH
            // is left alone.
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG() {MessageCode = "ORN" , TriggerEvent = "O02"};
            }
        }

        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        /// <summary>
        /// ERR holds a single segment here and is read with the single-segment call. Its position
        /// attribute is 3 for 2.3 and 4 for 2.3.1, and NTE and RESPONSE shift between the versions
        /// as well.
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get; set; }

        [DataMember]
        [PropertyClassification("NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [PropertyClassification("RESPONSE", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "RESPONSE_ORN_O02")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "RESPONSE_ORN_O02")]
        public RESPONSE_ORN_O02[] RESPONSE { get; set; }

        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(
            System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            

            // Both branches run the identical call sequence against the same stack. Any other
            // version sets no property and only reaches the custom-segment step.
            if (HL7Version.v23 == options.Version)
            {
                 this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                 this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                 RESPONSE = this.ProcessGroupArray<RESPONSE_ORN_O02>(availableData, options, "RESPONSE");
            }
			
            if (HL7Version.v231 == options.Version)
            {
                 this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                 this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                 RESPONSE = this.ProcessGroupArray<RESPONSE_ORN_O02>(availableData, options, "RESPONSE");
            }
			
            
            
            // A null or empty stack skips the custom-segment reader, and the same stack object is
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
            // Both versions share one list, which also names PID, ORC, RQD and RQ1, none of which
            // has a property on this class.
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH",  "MSA",  "ERR",  "NTE",  "PID",  "ORC",  "RQD",  "RQ1"  };
            }

            if (HL7Version.v231 == version)
            {
                return new string[] { "MSH",  "MSA",  "ERR",  "NTE",  "PID",  "ORC",  "RQD",  "RQ1"  };
            }

            // Any other version gets a new empty array, not null.
            return new string[0];
        }

        static ORN_O02()
        {
            // The static field initializer runs first, so the map passed here already exists.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORN_O02));
        }

        public override string HL7ENTITY_TYPE_NAME => "ORN_O02";

        public override string GetER7(HL7ParserOptions options)
        {
            // Null single segments and null or empty arrays add nothing, so only populated parts
            // appear.
            var segments = new List<String>();

            
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }

            
            
            if (this.MSA != null)
            {
                segments.Add(this.MSA.GetER7(options));
            }

            
            
            if (this.ERR != null)
            {
                segments.Add(this.ERR.GetER7(options));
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

            // With MSH, MSA and two NTE set and no custom segments, four strings are joined by
            // three carriage returns with none trailing.
            return string.Join("\r", segments.ToArray());
        }


         
    }
}
