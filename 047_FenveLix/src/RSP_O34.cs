/*
 * Holds one RSP^O34 message as typed properties and converts it to and from ER7 text. It follows
 * the same pattern as the O33 response but adds a single DONATION group after the repeating DONOR
 * groups. Under v28 or v281, ConsumeTextSegments pops header segments, donors and then the
 * donation from one shared stack, and passes the leftovers to the Z-segment handler. GetER7 writes
 * the same properties back in the same order. A static required-map, built once per type, is
 * exposed to the base class.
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
    public class RSP_O34 : AbstractMessage
    {
        /// <summary>
        /// One map for the whole type. It is filled in the static constructor and only read
        /// afterwards.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Sets the header type to RSP with trigger O34, so a new message identifies itself without
        /// further setup.
        /// </summary>
        public RSP_O34() : base()
        {
            // Without a base-created MSH there is nothing to stamp, and no header is made here.
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                { 
                    MessageCode = "RSP",
                    TriggerEvent = "O34"
                };
            }
        }

        #region Group sfT : SFT (Required: False , IsRepeating: True,  HL7 Location: [[[2, 2 ], 9 ]]
        
            /// <summary>
            /// Slots differ per version by a fixed offset of 7: SFT is 2 under v28 and 9 under
            /// v281, and QPD goes from 7 to 14.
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
            /// A repeating group filled by ProcessGroupArray. Each element renders its own entry in
            /// GetER7.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "DONOR_RSP_O34")]
            [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "DONOR_RSP_O34")]
            [PropertyClassification("DONOR", 8)]
            public DONOR_RSP_O34[] DONOR { get; set; }
            #endregion

        #region Group donatioN : DONATION (Required: False , IsRepeating: False,  HL7 Location: [[[20, 27 ]]
        
            /// <summary>
            /// A single, optional group, unlike DONOR. Its slots jump to 20 under v28 and 27 under
            /// v281, so it sits after every DONOR slot; its offset between versions is also 7.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "DONATION_RSP_O34" )]
            [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "DONATION_RSP_O34" )]
            [PropertyClassification("DONATION", 20)]
            public DONATION_RSP_O34 DONATION { get; set; }
        #endregion

        /// <summary>
        /// Eats all message segments that can be understood.
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Only v28 and v281 are parsed. For any other version nothing is assigned, and every
            // segment is offered to the Z-segment step. Keep the two identical branches in step
            // when changing either.
            if (HL7Version.v28 == options.Version)
            {
                // The same stack flows through each call in turn, so this order decides which
                // segment each call sees first. Reordering would make a later segment be sought
                // before an earlier one.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DONOR = this.ProcessGroupArray<DONOR_RSP_O34>(availableData, options, "DONOR");
                // DONATION is read only after all DONOR groups, so it can only match once the
                // donor repeats have been taken.
                this.DONATION = this.ProcessGroup<DONATION_RSP_O34>(availableData, options, "DONATION");
            }

            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DONOR = this.ProcessGroupArray<DONOR_RSP_O34>(availableData, options, "DONOR");
                this.DONATION = this.ProcessGroup<DONATION_RSP_O34>(availableData, options, "DONATION");
            }


            // Leftover segments are handed to the Z-segment handler. Nothing happens for a null or
            // empty stack.
            if(availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The caller gets the same stack back and can check what remains.
            return availableData;
        }


        /// <summary>
        /// Setup static Map of Property to IsRequired
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returns the map shared by all instances, which the static constructor filled.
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
         
            // Segment IDs for the version, including PD1, OBX, NTE, AL1, ARV, PV1 and DON, none of
            // which is a top-level property here. Both versions list the same IDs, and each call
            // returns a new array.
            if (HL7Version.v28 == version)
            {
               return new [] { "MSH", "SFT", "UAC", "MSA", "ERR", "QAK", "QPD", "PID", "PD1", "OBX", "NTE", "AL1", "ARV", "PV1", "DON" };
            }

            if (HL7Version.v281 == version)
            {
               return new [] { "MSH", "SFT", "UAC", "MSA", "ERR", "QAK", "QPD", "PID", "PD1", "OBX", "NTE", "AL1", "ARV", "PV1", "DON" };
            }

            // Unknown versions get an empty array rather than null.
            return new string[0];
        }
        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                // Matches the constructor's code and trigger, joined by an underscore.
                return "RSP_O34";
            }
        }

        /// <summary>
        /// Runs once before first use, so the map is built a single time for typeof(RSP_O34) and
        /// every instance reads it.
        /// </summary>
        static RSP_O34() 
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(RSP_O34));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one entry per set property, in parse order. Null members are skipped, so
            // absent optional parts add nothing. No step here branches on options.Version.
            List<string> lines = new List<string>();

            
            if(this.MSH != null)
            {
                lines.Add(this.MSH.GetER7(options));
            }

            // An empty SFT array adds nothing, but each element present is dereferenced and must
            // not be null.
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

            // Each donor adds one entry. An empty array adds nothing, and null elements are not
            // tolerated.
            if(this.DONOR != null && this.DONOR.Length > 0)
            {
                for(int i = 0; i < this.DONOR.Length; i++)
                {
                    lines.Add(this.DONOR[i].GetER7(options));
                }
            }

            // The single donation entry follows every donor entry, matching the parse order.
            if(this.DONATION != null)
            {
                lines.Add(this.DONATION.GetER7(options));
            }

            // Z segments go last, as they are the last thing consumed when parsing.
            lines.AddRange(GetZSegmentsER7(options));

            // Joins the entries with carriage returns and no trailing separator. For MSH, MSA,
            // QAK, QPD and one DONATION, that gives five entries and four "\r" characters. With no
            // entries the result is an empty string.
            return String.Join("\r", lines.ToArray());
        }

    }
}
