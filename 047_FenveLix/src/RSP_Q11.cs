/*
 * Holds one RSP^Q11 message as typed properties and converts it to and from ER7 text for v25, v251
 * and v26. ConsumeTextSegments picks a branch from options.Version. It pops SFT, MSA, the
 * repeating ERR, QAK, QPD, the repeating QUERY_RESULT_CLUSTER groups and DSC from one shared
 * stack; under v26 it also reads UAC just after SFT. Anything left goes to the Z-segment handler.
 * GetER7 writes the same properties in the same order, and a static required-map built once per
 * type is exposed to the base class.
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
    /// Auto Generated from XSD on 03/12/2021 13:03:10
    ///</summary>
    [DataContract]
    public class RSP_Q11 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance. The static constructor fills it and nothing writes to it
        /// afterwards.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Sets the header type to RSP with trigger Q11 whenever the base constructor has created
        /// an MSH.
        /// </summary>
        public RSP_Q11() : base()
        {
            // If MSH is null, no header is created and no type is set.
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                { 
                    MessageCode = "RSP",
                    TriggerEvent = "Q11"
                };
            }
        }

        #region Group sfT : SFT (Required: False , IsRepeating: True,  HL7 Location: [[[2, 2 ], 2 ]]
        
            /// <summary>
            /// SFT has slot 2 in all three versions. From MSA onward, every v26 slot is one higher
            /// than its v25 slot because UAC takes slot 3.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
            [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
            [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
            [PropertyClassification("SFT", 2)]
            public SFT[] SFT { get; set; }
        #endregion

        #region Group msA : MSA (Required: True , IsRepeating: False,  HL7 Location: [[[3, 3 ], 3 ]]
        
            /// <summary>
            /// MSA is 3 under v25 and v251 but 4 under v26. The same one-step shift takes QPD from
            /// 6 to 7 and DSC from 18 to 19.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA" )]
            [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA" )]
            [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA" )]
            [PropertyClassification("MSA", 3)]
            public MSA MSA { get; set; }
        #endregion

        #region Group erR : ERR (Required: False , IsRepeating: True,  HL7 Location: [[[4, 4 ], 4,5 ]]
        
            /// <summary>
            /// Unlike a single ERR, this one repeats, so it is an array filled by the array variant
            /// of the pop call. Under v26 its slot is 5.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR" )]
            [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR" )]
            [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR" )]
            [PropertyClassification("ERR", 4)]
            public ERR[] ERR { get; set; }
        #endregion

        #region Group qaK : QAK (Required: True , IsRepeating: False,  HL7 Location: [[[5, 5 ], 6 ]]
        
            [DataMember]
            [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK" )]
            [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK" )]
            [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK" )]
            [PropertyClassification("QAK", 5)]
            public QAK QAK { get; set; }
        #endregion

        #region Group qpD : QPD (Required: True , IsRepeating: False,  HL7 Location: [[[6, 6 ], 7 ]]
        
            [DataMember]
            [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD" )]
            [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD" )]
            [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD" )]
            [PropertyClassification("QPD", 6)]
            public QPD QPD { get; set; }
        #endregion

        #region Group querY_RESULT_CLUSTER : QUERY_RESULT_CLUSTER (Required: False , IsRepeating: True,  HL7 Location: [[[7, 7 ], 8 ]]
        
            /// <summary>
            /// A repeating group typed to this message. Each element is parsed as a unit and writes
            /// its own entry in GetER7.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESULT_CLUSTER_RSP_Q11")]
            [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESULT_CLUSTER_RSP_Q11")]
            [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESULT_CLUSTER_RSP_Q11")]
            [PropertyClassification("QUERY_RESULT_CLUSTER", 7)]
            public QUERY_RESULT_CLUSTER_RSP_Q11[] QUERY_RESULT_CLUSTER { get; set; }
            #endregion

        #region Group dsC : DSC (Required: False , IsRepeating: False,  HL7 Location: [[[18, 18 ], 19 ]]
        
            /// <summary>
            /// This optional segment is the last standard one read. Its slot of 18 or 19 sits after
            /// every cluster slot.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "DSC" )]
            [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "DSC" )]
            [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "DSC" )]
            [PropertyClassification("DSC", 18)]
            public DSC DSC { get; set; }
        #endregion

        #region Group uaC : UAC (Required: False , IsRepeating: False,  HL7 Location: [[[3, 3 ], 4 ]]
        
            /// <summary>
            /// Only v26 has an attribute for UAC, and only the v26 branch of ConsumeTextSegments
            /// assigns it. After a v25 or v251 parse it stays null.
            /// </summary>
            [DataMember]
            [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
            [PropertyClassification("UAC", 3)]
            public UAC UAC { get; set; }
        #endregion

        /// <summary>
        /// Eats all message segments that can be understood.
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v25 and v251 use identical steps; v26 differs only by reading UAC. For any other
            // version no property is set and the whole stack goes to the Z-segment step.
            if (HL7Version.v25 == options.Version)
            {
                // One stack passes through every call, so the order of these lines fixes the order
                // in which segments are matched. Moving a line would make a later segment be
                // sought before an earlier one.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                // The array call is used here because ERR repeats in this message. Several
                // consecutive ERR segments end up in one array.
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.QUERY_RESULT_CLUSTER = this.ProcessGroupArray<QUERY_RESULT_CLUSTER_RSP_Q11>(availableData, options, "QUERY_RESULT_CLUSTER");
                // DSC is looked for only after every cluster group has been taken, so it must
                // follow them in the input.
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            if (HL7Version.v251 == options.Version)
            {
                // This branch must stay identical to the v25 one above.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.QUERY_RESULT_CLUSTER = this.ProcessGroupArray<QUERY_RESULT_CLUSTER_RSP_Q11>(availableData, options, "QUERY_RESULT_CLUSTER");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            // In v26 UAC is read right after SFT, as its slot number of 3 puts it near
            // the header.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.QUERY_RESULT_CLUSTER = this.ProcessGroupArray<QUERY_RESULT_CLUSTER_RSP_Q11>(availableData, options, "QUERY_RESULT_CLUSTER");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }


            // After the known segments, anything left on the stack is offered to the Z-segment
            // handler. A null or empty stack skips this.
            if(availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack is returned, so the caller can inspect whatever was not consumed.
            return availableData;
        }


        /// <summary>
        /// Setup static Map of Property to IsRequired
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returns the one map built for this type by the static constructor.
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
         
            // Lists segment IDs, including MFE, LOC, LCH, LRL, LDP and LCC, which have no
            // top-level property here. v25 and v251 return the same IDs, and each call builds a
            // new array.
            if (HL7Version.v25 == version)
            {
               return new [] { "MSH", "SFT", "MSA", "ERR", "QAK", "QPD", "MFE", "LOC", "LCH", "LRL", "LDP", "LCC", "DSC" };
            }

            if (HL7Version.v251 == version)
            {
               return new [] { "MSH", "SFT", "MSA", "ERR", "QAK", "QPD", "MFE", "LOC", "LCH", "LRL", "LDP", "LCC", "DSC" };
            }

            if (HL7Version.v26 == version)
            {
               // v26 adds UAC, placed last in this list. ConsumeTextSegments and GetER7 instead
               // handle it right after SFT, so this list's order differs from their order.
               return new [] { "MSH", "SFT", "MSA", "ERR", "QAK", "QPD", "MFE", "LOC", "LCH", "LRL", "LDP", "LCC", "DSC", "UAC" };
            }

            // Any other version gets an empty array, never null.
            return new string[0];
        }
        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                // Matches the constructor's code and trigger, joined by an underscore.
                return "RSP_Q11";
            }
        }

        /// <summary>
        /// Runs once before first use, so the map for typeof(RSP_Q11) is built a single time and
        /// shared.
        /// </summary>
        static RSP_Q11() 
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(RSP_Q11));
        }

        /// <summary>
        /// Writing follows the parse order, so under v26 UAC is written right after SFT, near the
        /// header.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Entries are added in parse order, and null properties are skipped. No step checks
            // options.Version, so a UAC assigned by code is written even when v25 is selected.
            List<string> lines = new List<string>();

            
            if(this.MSH != null)
            {
                lines.Add(this.MSH.GetER7(options));
            }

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

            // Each ERR element adds its own entry. An empty array adds nothing, and elements must
            // not be null.
            if(this.ERR != null && this.ERR.Length > 0)
            {
                for(int i = 0; i < this.ERR.Length; i++)
                {
                    lines.Add(this.ERR[i].GetER7(options));
                }
            }

            if(this.QAK != null)
            {
                lines.Add(this.QAK.GetER7(options));
            }

            if(this.QPD != null)
            {
                lines.Add(this.QPD.GetER7(options));
            }

            // Each cluster group adds one entry, in array order.
            if(this.QUERY_RESULT_CLUSTER != null && this.QUERY_RESULT_CLUSTER.Length > 0)
            {
                for(int i = 0; i < this.QUERY_RESULT_CLUSTER.Length; i++)
                {
                    lines.Add(this.QUERY_RESULT_CLUSTER[i].GetER7(options));
                }
            }

            // DSC comes after every cluster entry and before the Z segments, as in parsing.
            if(this.DSC != null)
            {
                lines.Add(this.DSC.GetER7(options));
            }

            // Z segments always come last.
            lines.AddRange(GetZSegmentsER7(options));

            // Joined with carriage returns and no trailing one. For example, MSH, MSA, two ERRs,
            // QAK and QPD give six entries separated by five "\r". If nothing is set and no Z
            // segments come back, the result is an empty string.
            return String.Join("\r", lines.ToArray());
        }

    }
}
