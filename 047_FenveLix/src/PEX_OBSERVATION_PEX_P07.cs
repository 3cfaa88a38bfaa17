/*
 * Holds one observation group: a required PEO segment, repeating PEX_CAUSE_PEX_P07 groups, then
 * PRB, OBX and NTE segment arrays and ASSOCIATED_PERSON_PEX_P07 groups.
 * ConsumeTextSegmentsForGroup reads them in that order from one shared stack of lines. It hands
 * the nested groups to ProcessGroupArray and the plain segments to
 * PopSegmentParseAndCheckRequiredArray. CanConsume probes the same members in the same order, and
 * nested groups answer through their own CanConsume. GetER7 writes everything back in parse order,
 * so the nested PEX_CAUSE groups put their PCR and order lines inline after PEO.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Linq;

namespace FenveLix
{
    
	[DataContract]
    public class PEX_OBSERVATION_PEX_P07 : AbstractGroup
    {
        /// <summary>
        /// A single map shared by all instances, filled in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PEO is marked required and non-repeating in every listed version, with a
        /// version-dependent number such as 21 for v23 and 14 for v25.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"21 PEO", 21)]

		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.True, "PEO")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "PEO")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.True, "PEO")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "PEO")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "PEO")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "PEO")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "PEO")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "PEO")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "PEO")]
        public PEO PEO {get; set;}

        /// <summary>
        /// Required in v25, v26, v27, v28 and v281, but optional in v23, v231, v24 and v251, so
        /// whether a missing cause is accepted depends on options.Version.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"22 PEX_CAUSE", 22)]

		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "PEX_CAUSE_PEX_P07")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "PEX_CAUSE_PEX_P07")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "PEX_CAUSE_PEX_P07")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.True, "PEX_CAUSE_PEX_P07")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "PEX_CAUSE_PEX_P07")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.True, "PEX_CAUSE_PEX_P07")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.True, "PEX_CAUSE_PEX_P07")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.True, "PEX_CAUSE_PEX_P07")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.True, "PEX_CAUSE_PEX_P07")]
        public PEX_CAUSE_PEX_P07[] PEX_CAUSE {get; set;}
    
        [DataMember]
        [PropertyClassification(@"42 PRB", 42)]

		[HL7Field(HL7Version.v23, 42, HL7Repeat.True, HL7Required.False, "PRB")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "PRB")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.True, HL7Required.False, "PRB")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "PRB")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "PRB")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "PRB")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "PRB")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "PRB")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "PRB")]
        public PRB[] PRB {get; set;}
    
        /// <summary>
        /// From v27 on, the attribute says required and non-repeating, yet the property stays an
        /// array; earlier versions mark it optional and repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"47 OBX", 47)]

		[HL7Field(HL7Version.v23, 47, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX {get; set;}
    
        /// <summary>
        /// The classification number 9 does not set the parse order: NTE is read after OBX (47) and
        /// before ASSOCIATED_PERSON (55), as ConsumeTextSegmentsForGroup dictates.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"9 NTE", 9)]

		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {get; set;}
    
        /// <summary>
        /// Repetition varies by version: it is non-repeating in v23, v26, v27 and v28, and
        /// repeating in v231, v24, v25, v251 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"55 ASSOCIATED_PERSON", 55)]

		[HL7Field(HL7Version.v23, 55, HL7Repeat.False, HL7Required.False, "ASSOCIATED_PERSON_PEX_P07")]
		[HL7Field(HL7Version.v231, 55, HL7Repeat.True, HL7Required.False, "ASSOCIATED_PERSON_PEX_P07")]
		[HL7Field(HL7Version.v24, 55, HL7Repeat.True, HL7Required.False, "ASSOCIATED_PERSON_PEX_P07")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "ASSOCIATED_PERSON_PEX_P07")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "ASSOCIATED_PERSON_PEX_P07")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "ASSOCIATED_PERSON_PEX_P07")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "ASSOCIATED_PERSON_PEX_P07")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "ASSOCIATED_PERSON_PEX_P07")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.True, HL7Required.False, "ASSOCIATED_PERSON_PEX_P07")]
        public ASSOCIATED_PERSON_PEX_P07[] ASSOCIATED_PERSON {get; set;}

        /// <summary>
        /// Each call continues from where the previous one left the shared stack. Moving NTE before
        /// OBX, for instance, would change which lines each member receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
        {
			this.PEO = PopSegmentParseAndCheckRequired<PEO>(availableData, options, @"PEO");
			this.PEX_CAUSE = ProcessGroupArray<PEX_CAUSE_PEX_P07>(availableData, options, @"PEX_CAUSE");
			// PRB, OBX and NTE are flat segment arrays, so they use the segment-array helper
			// instead of ProcessGroupArray.
			this.PRB = PopSegmentParseAndCheckRequiredArray<PRB>(availableData, options, @"PRB");
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, @"OBX");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, @"NTE");
			this.ASSOCIATED_PERSON = ProcessGroupArray<ASSOCIATED_PERSON_PEX_P07>(availableData, options, @"ASSOCIATED_PERSON");
	    }

        /// <summary>
        /// Walks the members in parse order, and the first member that is required for
        /// options.Version or that matches the line decides the answer. Example: with PEO and
        /// PEX_CAUSE not required, a line "OBX|1" fails the PEO, PEX_CAUSE and PRB tests, then
        /// returns true at the OBX branch.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (this.IsRequired("PEO", options.Version) || availableData.StartsWith("PEO", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PEO", StringComparison.OrdinalIgnoreCase);
            }
			// This probe is the P07 cause group, so the answer comes from that class's own
			// CanConsume, which starts with its PCR check.
			PEX_CAUSE_PEX_P07 PEX_CAUSE = new PEX_CAUSE_PEX_P07();
            if (this.IsRequired("PEX_CAUSE", options.Version) || PEX_CAUSE.CanConsume(availableData, options)) {
                return PEX_CAUSE.CanConsume(availableData, options);
            }
            // Plain segments are recognised by a case-insensitive three-letter prefix alone.
            if (this.IsRequired("PRB", options.Version) || availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
            }
            if (this.IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            }
            if (this.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
			// The last probe; if ASSOCIATED_PERSON is required, its answer is final even when it
			// is false.
			ASSOCIATED_PERSON_PEX_P07 ASSOCIATED_PERSON = new ASSOCIATED_PERSON_PEX_P07();
            if (this.IsRequired("ASSOCIATED_PERSON", options.Version) || ASSOCIATED_PERSON.CanConsume(availableData, options)) {
                return ASSOCIATED_PERSON.CanConsume(availableData, options);
            }

            // Reached only when no member is required for this version and none of them matches
            // the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return @"PEX_OBSERVATION"; }
        }

        /// <summary>
        /// Runs once before first use, so every instance shares one required map built from this
        /// type.
        /// </summary>
        static PEX_OBSERVATION_PEX_P07()
        {    
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PEX_OBSERVATION_PEX_P07));
        }

        /// <summary>
        /// Collects output in the same member order that parsing uses, so a parse followed by
        /// GetER7 keeps segment order. Null members, null arrays and empty results are skipped, so
        /// none of them leaves a blank line.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> finalSegments = new List<string>();
            
		    if (this.PEO != null) {
		    	var result = PEO.GetER7(options);
		        if (!string.IsNullOrEmpty(result)) {
		        	finalSegments.Add(result);
            	}
		    }
		    
		    // Each cause group returns its own segments already joined by carriage returns, so
		    // adding that text as one entry still yields a flat sequence of segments after the
		    // final join.
		    if (this.PEX_CAUSE != null && this.PEX_CAUSE.Length > 0) {
                for (int i = 0; i < PEX_CAUSE.Length; i++)
                {
                    string result = PEX_CAUSE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(result)) {
                        finalSegments.Add(result);
                    }
                }
		    }
		    
		    if (this.PRB != null && this.PRB.Length > 0) {
                for (int i = 0; i < PRB.Length; i++)
                {
                    string result = PRB[i].GetER7(options);
                    if (!string.IsNullOrEmpty(result)) {
                        finalSegments.Add(result);
                    }
                }
		    }
		    
		    if (this.OBX != null && this.OBX.Length > 0) {
                for (int i = 0; i < OBX.Length; i++)
                {
                    string result = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(result)) {
                        finalSegments.Add(result);
                    }
                }
		    }
		    
		    if (this.NTE != null && this.NTE.Length > 0) {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string result = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(result)) {
                        finalSegments.Add(result);
                    }
                }
		    }
		    
		    if (this.ASSOCIATED_PERSON != null && this.ASSOCIATED_PERSON.Length > 0) {
                for (int i = 0; i < ASSOCIATED_PERSON.Length; i++)
                {
                    string result = ASSOCIATED_PERSON[i].GetER7(options);
                    if (!string.IsNullOrEmpty(result)) {
                        finalSegments.Add(result);
                    }
                }
		    }

            // Example: PEO "E", one OBX "O" and one NTE "N" give "E\rO\rN". With nothing set, the
            // result is an empty string.
            return string.Join("\r", finalSegments.ToArray());
        }
    }
}
