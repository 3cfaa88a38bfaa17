/*
 * Models an RRO message with trigger event O02 for HL7 versions v23 and v231, and converts it
 * between ER7 text and typed segment properties. ConsumeTextSegments takes MSA, ERR, the NTE notes
 * and the RESPONSE groups from one shared stack in that fixed order, then hands anything left to
 * Z-segment handling. GetER7 writes MSH and the same properties back in the same order, joined by
 * carriage returns. A static segment-to-required map, built once, serves every instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using System.Linq;

namespace FenveLix
{
    [DataContract]
    public class RRO_O02 : AbstractMessage
    {
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        public RRO_O02() : base()
        {
            // The message type is set only when the base constructor left an MSH; with a null MSH
            // the new message has no code or trigger event.
            if (this.MSH != null){
                this.MSH.MessageType = new MSG(){ MessageCode = "RRO", TriggerEvent = "O02" };
            }
        }
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA
        { get; set; }

        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR
        { get; set; }

        [DataMember]
        [PropertyClassification("NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        { get; set; }

        /// <summary>
        /// The HL7Field attributes mark the group non-repeating for v23 and repeating for v231, but
        /// the property is an array in both cases and is filled by ProcessGroupArray either way.
        /// </summary>
        [DataMember]
        [PropertyClassification("RESPONSE", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRO_O02")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "RESPONSE_RRO_O02")]
        public RESPONSE_RRO_O02[] RESPONSE
        { get; set; }

        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            {
                // The two blocks are separate ifs, and options.Version can equal only one of them.
                // Any other version parses no property and goes straight to the Z-segment step.
                // options must be non-null, because Version is read first.
                if (HL7Version.v23 == options.Version) {
                    // Every call gets the same stack, so the call order decides which segment each
                    // property is offered: MSA, then ERR, then NTE, then RESPONSE.
                    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    RESPONSE = ProcessGroupArray<RESPONSE_RRO_O02>(availableData, options, "RESPONSE");
                }
                if (HL7Version.v231 == options.Version) {
                    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    this.ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                    this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                    RESPONSE = ProcessGroupArray<RESPONSE_RRO_O02>(availableData, options, "RESPONSE");
                }
                // Segments still on the stack go to the Z-segment handler. A null or empty stack
                // skips that step and is returned as passed in.
                if (availableData != null && availableData.Count > 0) {
                    ConsumeZSegmentsFromText(availableData, options);
                }
                return availableData;
            }
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return RRO_O02.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Each call builds a new array. Both versions also list PID, ORC, RXO, RXR and RXC, which
        /// are not properties here. Any version other than v23 or v231 gives an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            {
                if (HL7Version.v23 == version) {
                    return new string[] {
                            "MSH",
                            "MSA",
                            "ERR",
                            "NTE",
                            "PID",
                            "ORC",
                            "RXO",
                            "RXR",
                            "RXC"
                        };
                } else if (HL7Version.v231 == version) {
                    return new string[] {
                            "MSH",
                            "MSA",
                            "ERR",
                            "NTE",
                            "PID",
                            "ORC",
                            "RXO",
                            "RXR",
                            "RXC"
                        };
                } else return new string[0];
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RRO_O02";
            }
        }
        static RRO_O02()
        {
            RRO_O02.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            RRO_O02.SetupStaticPropertyMap(RRO_O02.SEGMENT_VERSION_REQUIRED_MAP, typeof(RRO_O02));
        }
        public override string GetER7(HL7ParserOptions options)
        {
            {
                // Output follows the parse order: MSH, MSA, ERR, NTE, RESPONSE, then Z segments.
                // For example, MSH, MSA and two NTE entries with no Z segments give four items
                // joined by three carriage returns. Null properties and empty arrays add nothing,
                // but array elements are not null-checked.
                List<string> m = new List<string>();
                if (this.MSH != null){
                    m.Add(this.MSH.GetER7(options));
                }
                if (this.MSA != null){
                    m.Add(this.MSA.GetER7(options));
                }
                if (this.ERR != null){
                    m.Add(this.ERR.GetER7(options));
                }
                if ((this.NTE != null) && (this.NTE.Length > 0)){
                    for(int i = 0; i < this.NTE.Length; ++i)
                    {
                        m.Add(this.NTE[i].GetER7(options));
                    }
                }
                if ((RESPONSE != null) && (RESPONSE.Length > 0)){
                    for(int i = 0; i < RESPONSE.Length; ++i)
                    {
                        m.Add(RESPONSE[i].GetER7(options));
                    }
                }
                m.AddRange(GetZSegmentsER7(options));
                return string.Join("\r", m.ToArray());
            }
        }
    }
}
