/*
 * Maps an order group between ER7 text and objects: an ORC segment, timing subgroups, an RQD
 * segment, an optional RQ1, repeating NTE notes, observation subgroups, a BLG segment and
 * repeating PRT entries. Parsing pops segments off one stack shared with the enclosing parser, so
 * the fixed call order decides which member each segment lands in. CanConsume lets that parser
 * test whether an order group can start at a given segment, without changing any state. GetER7
 * writes the members back in parse order, not declaration order, so timing groups follow ORC
 * directly. Required flags per version live in a static dictionary shared by every instance and
 * filled once by the static constructor.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;




namespace FenveLix
{
    ///<summary>
    ///Order Message
    ///</summary>
    [DataContract]
    public class ORDER_OMN_O07 : AbstractGroup
    {
        /// <summary>
        /// Static field initializers run before this body, so the dictionary is already allocated
        /// when passed in, despite being declared further down.
        /// </summary>
        static ORDER_OMN_O07(){
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OMN_O07));
        }

        /// <summary>
        /// One dictionary serves all instances, reached through MAP_OF_SEGMENT_TO_REQUIRED; it is
        /// populated in the static constructor.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();

        [DataMember]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.True,"ORC")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True,"ORC")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True,"ORC")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True,"ORC")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True,"ORC")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True,"ORC")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True,"ORC")]
        [PropertyClassification("44 ORC", 44)]
        public ORC ORC { get; set; }

        /// <summary>
        /// RQD is marked required for every listed version, yet CanConsume only reaches its RQD
        /// check when ORC is not required and absent. Parsing reads RQD after the timing groups.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.True,"RQD")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True,"RQD")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True,"RQD")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True,"RQD")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True,"RQD")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True,"RQD")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True,"RQD")]
        [PropertyClassification("45 RQD", 45)]
        public RQD RQD { get; set; }

        /// <summary>
        /// RQ1 is optional in every listed version, so a missing RQ1 does not by itself stop the
        /// rest of the group from being read.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False,"RQ1")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False,"RQ1")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False,"RQ1")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False,"RQ1")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False,"RQ1")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False,"RQ1")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False,"RQ1")]
        [PropertyClassification("47 RQ1", 47)]
        public RQ1 RQ1 { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False,"NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False,"NTE")]
        [PropertyClassification("4 NTE", 4)]
        public NTE[] NTE { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False,"OBSERVATION_OMN_O07")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False,"OBSERVATION_OMN_O07")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False,"OBSERVATION_OMN_O07")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False,"OBSERVATION_OMN_O07")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False,"OBSERVATION_OMN_O07")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False,"OBSERVATION_OMN_O07")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False,"OBSERVATION_OMN_O07")]
        [PropertyClassification("54 OBSERVATION", 54)]
        public OBSERVATION_OMN_O07[] OBSERVATION { get; set; }

        /// <summary>
        /// TIMING has no v24 entry, unlike the members above, so under v24 no position is declared
        /// for timing groups.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False,"TIMING_OMN_O07")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False,"TIMING_OMN_O07")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False,"TIMING_OMN_O07")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False,"TIMING_OMN_O07")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False,"TIMING_OMN_O07")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False,"TIMING_OMN_O07")]
        [PropertyClassification("22 TIMING", 22)]
        public TIMING_OMN_O07[] TIMING { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.False,"BLG")]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False,"BLG")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False,"BLG")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False,"BLG")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False,"BLG")]
        [HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False,"BLG")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False,"BLG")]
        [PropertyClassification("65 BLG", 65)]
        public BLG BLG { get; set; }

        /// <summary>
        /// PRT is declared only for v27, v28 and v281, so earlier versions list no participation
        /// position.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False,"PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False,"PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False,"PRT")]
        [PropertyClassification("8 PRT", 8)]
        public PRT[] PRT { get; set; }


        /// <summary>
        /// Segments are taken in message order: ORC, timing groups, RQD, RQ1, notes, observation
        /// groups, BLG, then participations. Reordering these calls would make a segment be looked
        /// for after the stack has moved past it.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {            
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            // Timing groups are read straight after ORC, ahead of RQD, although TIMING is declared
            // later; GetER7 follows this same order when writing.
            TIMING = ProcessGroupArray<TIMING_OMN_O07>(availableData, options, "TIMING" );
            RQD = PopSegmentParseAndCheckRequired<RQD>(availableData, options, "RQD");
            RQ1 = PopSegmentParseAndCheckRequired<RQ1>(availableData, options, "RQ1" );
            // Repeating members go through the Array variant and land in array properties; single
            // members use the plain variant.
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE" );
            OBSERVATION = ProcessGroupArray<OBSERVATION_OMN_O07>(availableData, options, "OBSERVATION" );
            BLG = PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG" );
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT" );
    
        }

        /// <summary>
        /// Looks only at the first waiting segment. Checks run in property order; the first member
        /// that is required for the version, or present, decides the result. Since ORC is required
        /// in every listed version, any other leading segment returns false at the first check.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var startsWithORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || startsWithORC)
            {
                 return startsWithORC;
            }
            // This point is reached only when ORC is neither required nor present. Each later
            // check repeats the pattern: as soon as a member is required or matches, whether it
            // matches becomes the answer.
            var startsWithRQD = availableData.StartsWith("RQD", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RQD", options.Version) || startsWithRQD)
            {
                 return startsWithRQD;
            }
            var startsWithRQ1 = availableData.StartsWith("RQ1", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RQ1", options.Version) || startsWithRQ1)
            {
                 return startsWithRQ1;
            }
            var startsWithNTE = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || startsWithNTE)
            {
                 return startsWithNTE;
            }

            // Subgroups cannot be recognised by a three-letter prefix, so a fresh empty instance
            // is asked through its own CanConsume. For example, if OBSERVATION is required and
            // that group rejects the segment, the result is false and TIMING, BLG and PRT are
            // never examined.
            var observation = new OBSERVATION_OMN_O07();
            var canConsumeObservation = observation.CanConsume(availableData, options);
            if (this.IsRequired("OBSERVATION", options.Version) || canConsumeObservation)
            {
                 return canConsumeObservation;
            }

            // Here timing is checked after observations, while parsing reads it second; the
            // difference only shows when every earlier member is optional and absent.
            var timing = new TIMING_OMN_O07();
            var canConsumeTiming = timing.CanConsume(availableData, options);
            if (this.IsRequired("TIMING", options.Version) || canConsumeTiming)
            {
                 return canConsumeTiming;
            }
            var startsWithBLG = availableData.StartsWith("BLG", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("BLG", options.Version) || startsWithBLG)
            {
                 return startsWithBLG;
            }
            var startsWithPRT = availableData.StartsWith("PRT", System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || startsWithPRT)
            {
                 return startsWithPRT;
            }
            // This is reached when no member is required and none of the eight members matches the
            // leading segment.
            return false;
        }

        




        protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }


        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per non-empty member; null members and empty results are
            // skipped, so no blank segment is emitted.
            List<string> messageStrings = new List<string>();
            if (this.ORC != null)
            {
                var orc = this.ORC.GetER7(options);
                if(!string.IsNullOrEmpty(orc))
                {
                    messageStrings.Add(orc);
                }
            }
            // Timing groups are written directly after ORC, mirroring ConsumeTextSegmentsForGroup
            // rather than the order the properties are declared.
            if (TIMING != null && TIMING.Length > 0)
            {
                for (int i = 0; i < TIMING.Length; ++i)
                {
                    var timing = TIMING[i].GetER7(options);
                    if(!string.IsNullOrEmpty(timing))
                    {
                        messageStrings.Add(timing);
                    }
                }
            }
            // RQD is written only when set, even though it is marked required; nothing here checks
            // that it exists.
            if (this.RQD != null)
            {
                var rqd = this.RQD.GetER7(options);
                if(!string.IsNullOrEmpty(rqd))
                {
                    messageStrings.Add(rqd);
                }
            }
            if (this.RQ1 != null)
            {
                var rq1 = this.RQ1.GetER7(options);
                if(!string.IsNullOrEmpty(rq1))
                {
                    messageStrings.Add(rq1);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; ++i)
                {
                    var nte = NTE[i].GetER7(options);
                    if(!string.IsNullOrEmpty(nte))
                    {
                        messageStrings.Add(nte);
                    }
                }
            }
            if (OBSERVATION != null && OBSERVATION.Length > 0)
            {
                for (int i = 0; i < OBSERVATION.Length; ++i)
                {
                    // Each observation subgroup's text is added as a single entry, so any line
                    // breaks inside it are kept as they come back.
                    var observation = OBSERVATION[i].GetER7(options);
                    if(!string.IsNullOrEmpty(observation))
                    {
                        messageStrings.Add(observation);
                    }
                }
            }
            if (this.BLG != null)
            {
                var blg = this.BLG.GetER7(options);
                if(!string.IsNullOrEmpty(blg))
                {
                    messageStrings.Add(blg);
                }
            }
            // PRT entries come last, matching their place in the parse order.
            if (PRT != null && PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; ++i)
                {
                    var prt = PRT[i].GetER7(options);
                    if(!string.IsNullOrEmpty(prt))
                    {
                        messageStrings.Add(prt);
                    }
                }
            }

            // For example, an ORC giving "A", one timing group giving "B" and an RQD giving "C",
            // with nothing else set, produce "A\rB\rC". With every member null or empty, the
            // result is the empty string.
            return string.Join( "\r", messageStrings.ToArray() );
        }
    }
}
