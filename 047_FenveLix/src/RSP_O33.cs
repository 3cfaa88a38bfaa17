/*
 * Holds one RSP^O33 message as typed segment and group properties, read from and written back to
 * ER7 text. ConsumeTextSegments handles v28 and v281 only. It takes SFT, UAC, MSA, ERR, QAK, QPD
 * and then the DONOR groups from one shared stack of segment strings, in that fixed order, and
 * passes whatever is left to the Z-segment handler. GetER7 visits the same properties in the same
 * order and joins their text with carriage returns. A static map, built once per type, reaches the
 * base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using TorveNor.Design.Properties;
    using System.Runtime.Serialization;
    using WelriFen;
    using WelriFen.DataTypes;


    /// <summary>
    /// Auto Generated from XSD on 03/12/2021 13:03:09
    ///</summary>
    [DataContract]
    public class RSP_O33 : AbstractMessage
    {
        /// <summary>
        /// Shared by every RSP_O33 instance. The static constructor fills it once, and afterwards
        /// it is only read, through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps the header with code RSP and trigger O33, so a newly built message already
        /// carries its type when it is written out.
        /// </summary>
        public RSP_O33() : base()
        {
            // If the base constructor created no MSH, the type stamp is skipped; no header is
            // created here.
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                { 
                    MessageCode = "RSP",
                    TriggerEvent = "O33"
                };
            }
        }

        #region Group sfT : SFT (Required: False , IsRepeating: True,  HL7 Location: [[[2, 2 ], 9 ]]
        
            /// <summary>
            /// Each HL7Field gives the slot for one version: 2 under v28 and 9 under v281. Every
            /// slot in this class is 7 higher under v281, so MSA goes from 4 to 11 and DONOR from 8
            /// to 15.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
            [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "SFT" )]
            [PropertyClassification("SFT", 2)]
            public SFT[] SFT { get; set; }
        #endregion

        #region Group uaC : UAC (Required: False , IsRepeating: False,  HL7 Location: [[[3, 3 ], 10 ]]
        
            [DataMember]
            [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
            [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "UAC" )]
            [PropertyClassification("UAC", 3)]
            public UAC UAC { get; set; }
        #endregion

        #region Group msA : MSA (Required: True , IsRepeating: False,  HL7 Location: [[[4, 4 ], 11 ]]
        
            /// <summary>
            /// MSA, QAK and QPD are the only top-level members flagged required in both versions;
            /// the rest are optional.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA" )]
            [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "MSA" )]
            [PropertyClassification("MSA", 4)]
            public MSA MSA { get; set; }
        #endregion

        #region Group erR : ERR (Required: False , IsRepeating: False,  HL7 Location: [[[5, 5 ], 12 ]]
        
            [DataMember]
            [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR" )]
            [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ERR" )]
            [PropertyClassification("ERR", 5)]
            public ERR ERR { get; set; }
        #endregion

        #region Group qaK : QAK (Required: True , IsRepeating: False,  HL7 Location: [[[6, 6 ], 13 ]]
        
            [DataMember]
            [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK" )]
            [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "QAK" )]
            [PropertyClassification("QAK", 6)]
            public QAK QAK { get; set; }
        #endregion

        #region Group qpD : QPD (Required: True , IsRepeating: False,  HL7 Location: [[[7, 7 ], 14 ]]
        
            [DataMember]
            [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD" )]
            [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "QPD" )]
            [PropertyClassification("QPD", 7)]
            public QPD QPD { get; set; }
        #endregion

        #region Group donor : DONOR (Required: False , IsRepeating: True,  HL7 Location: [[[8, 8 ], 15 ]]
        
            /// <summary>
            /// This is a repeating group rather than a single segment. ProcessGroupArray fills it,
            /// and in GetER7 each element writes its own entry.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "DONOR_RSP_O33")]
            [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "DONOR_RSP_O33")]
            [PropertyClassification("DONOR", 8)]
            public DONOR_RSP_O33[] DONOR { get; set; }
            #endregion

        /// <summary>
        /// Eats all message segments that can be understood.
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Only v28 and v281 are handled. Under any other options.Version no property is set,
            // and the whole stack goes to the Z-segment step below. The two branches are
            // identical, so a change to one must be copied to the other.
            if (HL7Version.v28 == options.Version)
            {
                // Order matters: every call gets the same stack and works on what the earlier
                // calls left. Swapping two lines would make a later segment be looked for before
                // an earlier one.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DONOR = this.ProcessGroupArray<DONOR_RSP_O33>(availableData, options, "DONOR");
            }

            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DONOR = this.ProcessGroupArray<DONOR_RSP_O33>(availableData, options, "DONOR");
            }


            // Whatever is still on the stack after the known segments goes to the Z-segment
            // handler. A null or empty stack skips the call.
            if(availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack object is handed back, so the caller can see anything left
            // unconsumed.
            return availableData;
        }


        /// <summary>
        /// Setup static Map of Property to IsRequired
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns nodes for a Version
        /// </summary>
        /// <description>
        /// Returns nodes to select HL7 Item that are valid in the destination version
        /// </description>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
         
            // This lists segment IDs, not properties, so it includes PID and ARV, which have no
            // top-level property in this class. Both versions give the same list, and a new array
            // is built on every call.
            if (HL7Version.v28 == version)
            {
               return new [] { "MSH", "SFT", "UAC", "MSA", "ERR", "QAK", "QPD", "PID", "ARV" };
            }

            if (HL7Version.v281 == version)
            {
               return new [] { "MSH", "SFT", "UAC", "MSA", "ERR", "QAK", "QPD", "PID", "ARV" };
            }

            // Any other version gets an empty array, never null.
            return new string[0];
        }
        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                // This is the code and trigger set in the constructor, joined by an underscore.
                return "RSP_O33";
            }
        }

        /// <summary>
        /// Runs once, before the type is first used, so every instance shares one map, filled by
        /// SetupStaticPropertyMap for typeof(RSP_O33).
        /// </summary>
        static RSP_O33() 
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(RSP_O33));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Adds one entry per segment or group, in parse order. Null properties are skipped, so
            // missing optional parts leave no blank entries. The choice and order of segments here
            // do not depend on options.Version.
            List<string> lines = new List<string>();

            
            if(this.MSH != null)
            {
                lines.Add(this.MSH.GetER7(options));
            }

            // Each element is dereferenced, so the array must not hold null entries. An empty
            // array writes nothing.
            if(this.SFT != null && this.SFT.Length > 0)
            {
                for(int i = 0; i < this.SFT.Length; i++)
                {
                    lines.Add(this.SFT[i].GetER7(options));
                }
            }

            if(this.UAC != null)
            {
                lines.Add(this.UAC.GetER7(options));
            }

            if(this.MSA != null)
            {
                lines.Add(this.MSA.GetER7(options));
            }

            if(this.ERR != null)
            {
                lines.Add(this.ERR.GetER7(options));
            }

            if(this.QAK != null)
            {
                lines.Add(this.QAK.GetER7(options));
            }

            if(this.QPD != null)
            {
                lines.Add(this.QPD.GetER7(options));
            }

            if(this.DONOR != null && this.DONOR.Length > 0)
            {
                for(int i = 0; i < this.DONOR.Length; i++)
                {
                    lines.Add(this.DONOR[i].GetER7(options));
                }
            }

            // Z segments always follow the standard ones, matching the order in which parsing
            // consumes them.
            lines.AddRange(GetZSegmentsER7(options));

            // Entries are joined with a carriage return and none after the last. With only MSH,
            // MSA, QAK and QPD set, the result is "MSH…\rMSA…\rQAK…\rQPD…". If every property is
            // null and no Z segments come back, the result is an empty string.
            return String.Join("\r", lines.ToArray());
        }

    }
}
