/*
 * Models an RRI message with trigger I14 as typed properties for its segments and groups.
 * ConsumeTextSegments fills those properties from a stack of segment text by calling base-class
 * helpers in one fixed sequence, then hands any leftover segments to the z-segment handler. GetER7
 * emits the same properties in the same sequence and joins the results into ER7 text. A static map
 * built once for the type backs the MAP_OF_SEGMENT_TO_REQUIRED override that the base class sees.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// RRI - referral response
    /// </summary>
    [DataContract]
    public class RRI_I14 : AbstractMessage
    {
        /// <summary>
        /// Static, so every RRI_I14 shares the one map created in the static constructor. The other
        /// RRI trigger classes each have their own.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Construct a new message
        /// </summary>
        public RRI_I14() :base()
        {
            // MSH is tested first because the base constructor might not have created it. When it
            // exists, its type becomes RRI with trigger I14.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "RRI", TriggerEvent = "I14" };
            }
        }

        /// <summary>
        /// Attribute positions run from 3 up to 80 in the same sequence that parsing and GetER7
        /// follow. A property added out of step with that sequence would be read or written in the
        /// wrong place.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "MSA")]
        public MSA MSA { get; set; }

        [DataMember]
        [PropertyClassification("RF1", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "RF1")]
        public RF1 RF1 { get; set; }

        [DataMember]
        [PropertyClassification("AUTHORIZATION", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RRI_I14")]
        public AUTHORIZATION_RRI_I14[] AUTHORIZATION { get; set; }

        [DataMember]
        [PropertyClassification("PROVIDER", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.True, "PROVIDER_RRI_I14")]
        public PROVIDER_RRI_I14[] PROVIDER { get; set; }

        /// <summary>
        /// PID and the PROVIDER groups carry HL7Required.True; all other parts of this message are
        /// marked optional.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("ACC", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC { get; set; }

        [DataMember]
        [PropertyClassification("DG1", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        [DataMember]
        [PropertyClassification("DRG", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "DRG")]
        public DRG[] DRG { get; set; }

        [DataMember]
        [PropertyClassification("AL1", 38)]
        [HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        [DataMember]
        [PropertyClassification("PROCEDURE", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "PROCEDURE_RRI_I14")]
        public PROCEDURE_RRI_I14 PROCEDURE { get; set; }

        [DataMember]
        [PropertyClassification("RESULTS", 52)]
        [HL7Field(HL7Version.v23, 52, HL7Repeat.True, HL7Required.False, "RESULTS_RRI_I14")]
        public RESULTS_RRI_I14[] RESULTS { get; set; }

        [DataMember]
        [PropertyClassification("VISIT", 72)]
        [HL7Field(HL7Version.v23, 72, HL7Repeat.True, HL7Required.False, "VISIT_RRI_I14")]
        public VISIT_RRI_I14[] VISIT { get; set; }

        [DataMember]
        [PropertyClassification("NTE", 80)]
        [HL7Field(HL7Version.v23, 80, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }



        /// <summary>
        /// Assigns the properties from a shared stack of segment strings and returns that stack
        /// with whatever was not consumed. Because every helper works on the same stack, swapping
        /// two calls would pair segments with the wrong property.
        /// </summary>
        internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
        {
            // Other versions assign no properties and skip directly to the z-segment step below.
            if (HL7Version.v23 == options.Version)
            {
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.RF1 = PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                AUTHORIZATION = ProcessGroupArray<AUTHORIZATION_RRI_I14>(availableData, options, "AUTHORIZATION");
                PROVIDER = ProcessGroupArray<PROVIDER_RRI_I14>(availableData, options, "PROVIDER");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
                // DG1, DRG and AL1 use the Array form, so each may hold several consecutive
                // segments, while ACC above takes only one.
                this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
                this.DRG = PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
                this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                // PROCEDURE is built with ProcessGroup rather than ProcessGroupArray, so it holds
                // at most one group.
                PROCEDURE = ProcessGroup<PROCEDURE_RRI_I14>(availableData, options, "PROCEDURE");
                RESULTS = ProcessGroupArray<RESULTS_RRI_I14>(availableData, options, "RESULTS");
                VISIT = ProcessGroupArray<VISIT_RRI_I14>(availableData, options, "VISIT");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // parse any z-segments one at a time in a loop:
            if (availableData != null && availableData.Count > 0)
            {
                // Skipped for a null stack or an empty one; in both cases the stack is returned
                // untouched.
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }


        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns the 17 segment identifiers this message may contain under v23, beginning with
        /// MSH. Any other version gets an empty array, never null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                // Group member segments such as AUT, PRD, PR1, OBR, OBX, PV1 and PV2 are listed
                // even though no property here bears their names. The final comma adds no element.
                return new string[] {"MSH","MSA","RF1","AUT","CTD","PRD","PID","ACC","DG1","DRG","AL1","PR1","OBR","NTE","OBX","PV1","PV2",};
            }

            return new string[] { };
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RRI_I14";
            }
        }



        /// <summary>
        /// Runs once per type before first use, so the map is built once rather than for each
        /// message.
        /// </summary>
        static RRI_I14()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RRI_I14));
        }

        #region Methods


        /// <summary>
        /// Get the ER7 of the entire message.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per set segment or group in the parsing order, then joins them.
            List<String> segmentStrList = new List<String>();
            if (this.MSH != null)
            {
                segmentStrList.Add(this.MSH.GetER7(options));
            }
            if (this.MSA != null)
            {
                segmentStrList.Add(this.MSA.GetER7(options));
            }
            if (this.RF1 != null)
            {
                segmentStrList.Add(this.RF1.GetER7(options));
            }
            // Arrays emit one string per element. For example, an AUTHORIZATION array of length 2
            // adds two strings here, and a null or zero-length array adds none.
            if (this.AUTHORIZATION != null && this.AUTHORIZATION.Length > 0)
            {
                for (int i = 0; i < this.AUTHORIZATION.Length; i++)
                {
                    segmentStrList.Add(this.AUTHORIZATION[i].GetER7(options));
                }
            }
            if (this.PROVIDER != null && this.PROVIDER.Length > 0)
            {
                for (int i = 0; i < this.PROVIDER.Length; i++)
                {
                    segmentStrList.Add(this.PROVIDER[i].GetER7(options));
                }
            }
            if (this.PID != null)
            {
                segmentStrList.Add(this.PID.GetER7(options));
            }
            if (this.ACC != null)
            {
                segmentStrList.Add(this.ACC.GetER7(options));
            }
            if (this.DG1 != null && this.DG1.Length > 0)
            {
                for (int i = 0; i < this.DG1.Length; i++)
                {
                    segmentStrList.Add(this.DG1[i].GetER7(options));
                }
            }
            if (this.DRG != null && this.DRG.Length > 0)
            {
                for (int i = 0; i < this.DRG.Length; i++)
                {
                    segmentStrList.Add(this.DRG[i].GetER7(options));
                }
            }
            if (this.AL1 != null && this.AL1.Length > 0)
            {
                for (int i = 0; i < this.AL1.Length; i++)
                {
                    segmentStrList.Add(this.AL1[i].GetER7(options));
                }
            }
            // A single optional group adds one string when set and nothing when null.
            if (this.PROCEDURE != null)
            {
                segmentStrList.Add(this.PROCEDURE.GetER7(options));
            }
            if (this.RESULTS != null && this.RESULTS.Length > 0)
            {
                for (int i = 0; i < this.RESULTS.Length; i++)
                {
                    segmentStrList.Add(this.RESULTS[i].GetER7(options));
                }
            }
            if (this.VISIT != null && this.VISIT.Length > 0)
            {
                for (int i = 0; i < this.VISIT.Length; i++)
                {
                    segmentStrList.Add(this.VISIT[i].GetER7(options));
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    segmentStrList.Add(this.NTE[i].GetER7(options));
                }
            }





            // Z-segments are appended after every standard part, so they always end the message.
            segmentStrList.AddRange(GetZSegmentsER7(options));

            // The separator is a lone carriage return with none trailing. MSH, MSA and PID give
            // "MSH...\rMSA...\rPID...". An empty list, with no parts and no z-segments, produces
            // an empty string.
            return String.Join("\r", segmentStrList.ToArray());
        }

        #endregion
    }
}
