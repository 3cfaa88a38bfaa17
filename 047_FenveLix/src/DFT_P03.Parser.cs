/*
 * Turns a stack of ER7 segment strings into the properties of a DFT^P03 message and writes those
 * properties back out as ER7. ConsumeTextSegments compares the parser's version with v24, v25,
 * v251, v26, v27, v28 and v281 in turn; only the matching branch pops segments and groups, in a
 * fixed order, and whatever remains goes to Z-segment handling. GetER7 writes the same properties
 * in that order, skipping absent ones, and appends the Z segments. The static required map is
 * built once and shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED.
 * GetSegmentListForVersion names the segments each version may hold; any other version reads no
 * standard segments and lists none.
 */
using System;
using TorveNor.Data.DataTypes; 
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Parsing and ER7 writing for the DFT^P03 message, whose properties stand in the client copy
    /// of the class. Written like DFT_P11, its neighbour: a DFT^P03 carries its financial groups
    /// right after the order groups, and no financial insurance group.
    /// </summary>
    public partial class DFT_P03
    {
        /// <summary>
        /// Built once by the static constructor and never replaced, so all instances read the same
        /// dictionary. Keys join a segment or group name with the enum name of a version; for
        /// example "PID" with HL7Version.v25 gives "PIDv25".
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor may leave MSH null. The message type is set only when MSH exists,
        /// so a message built without MSH gets no DFT^P03 code here.
        /// </summary>
        public DFT_P03() : base() 
        { 
            if (this.MSH != null)
            {
                // A new MSG object replaces any MessageType the base constructor set, so only
                // MessageCode and TriggerEvent are filled here and the rest of MSG keeps its
                // defaults.
                this.MSH.MessageType = new FenveLix.MSG(){
                    MessageCode = "DFT"
                    , TriggerEvent = "P03"
                };
            }
        }
        
        /// <summary>
        /// The version checks use equality, so at most one branch runs. Each pop takes from the top
        /// of the stack, so the call order below is the order segments must appear in the text. The
        /// same stack instance is returned, holding whatever no call consumed.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The v24 branch reads no SFT, UAC or PRT, so those properties are not assigned by a
            // v24 parse.
            if (HL7Version.v24 == options.Version)
            {
                // Of the names read in this branch, only EVN, PID and FINANCIAL have entries in
                // the required map, here under the keys "EVNv24", "PIDv24" and "FINANCIALv24"; no
                // other name read here has an entry.
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                // The Array form is used for names that may repeat (ROL, DB1, DG1, GT1, SFT, PRT);
                // the single form for those read as one segment (EVN, PID, PD1, PV1, PV2, DRG,
                // ACC, UAC).
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                // The order groups, then the financial groups, are read after DB1 and before DG1.
                // Reading DG1 first would make it see group segments on top of the stack.
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P03>(availableData, options, "COMMON_ORDER");

                // FINANCIAL is the one group with a required entry, for every version from v24
                // through v281.
                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P03>(availableData, options, "FINANCIAL");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                // INSURANCE is read after GT1 and before ACC, the same place GetER7 writes it.
                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P03>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );

                // FINANCIAL_COMMON_ORDER carries field attributes only for v24, so only this
                // branch fills it, as a single group rather than an array.
                FINANCIAL_COMMON_ORDER = this.ProcessGroup<FINANCIAL_COMMON_ORDER_DFT_P03>(availableData, options, "FINANCIAL_COMMON_ORDER");
            }
        
            // From v25 on, SFT is read after ACC rather than after MSH. Keep this position
            // unless the matching attribute positions are changed as well.
            if (HL7Version.v25 == options.Version)
            {
                // v25 reads the same names in the same order as v24 through ACC; it reads no
                // FINANCIAL_COMMON_ORDER and ends with SFT.
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P03>(availableData, options, "COMMON_ORDER");


                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P03>(availableData, options, "FINANCIAL");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P03>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );


                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
            }
        
            if (HL7Version.v251 == options.Version)
            {
                // v251 reads exactly the same sequence as v25.
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P03>(availableData, options, "COMMON_ORDER");


                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P03>(availableData, options, "FINANCIAL");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P03>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );


                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
            }
        
            if (HL7Version.v26 == options.Version)
            {
                // v26 repeats the v25 sequence and adds UAC after SFT.
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P03>(availableData, options, "COMMON_ORDER");


                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P03>(availableData, options, "FINANCIAL");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P03>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );


                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");

                // UAC is read last in v26 and v27, after the SFT array.
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>( availableData, options, "UAC" );
            }
        
            if (HL7Version.v27 == options.Version)
            {
                // v27 reads exactly the same sequence as v26.
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P03>(availableData, options, "COMMON_ORDER");


                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P03>(availableData, options, "FINANCIAL");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P03>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );


                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");

                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>( availableData, options, "UAC" );
            }
        
            if (HL7Version.v28 == options.Version)
            {
                // v28 repeats the v26 sequence and adds PRT after UAC.
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P03>(availableData, options, "COMMON_ORDER");


                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P03>(availableData, options, "FINANCIAL");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P03>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );


                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");

                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>( availableData, options, "UAC" );

                // PRT is the last name read in v28 and v281, so any PRT segments must follow UAC
                // in the text.
                this.PRT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.PRT>(availableData, options, "PRT");
            }
        
            if (HL7Version.v281 == options.Version)
            {
                // v281 reads exactly the same sequence as v28.
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P03>(availableData, options, "COMMON_ORDER");


                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P03>(availableData, options, "FINANCIAL");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P03>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );


                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");

                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>( availableData, options, "UAC" );

                this.PRT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.PRT>(availableData, options, "PRT");
            }
        
            // A null stack or an empty one skips Z-segment handling. For a version none of the
            // branches match, such as v23, nothing above was popped, so the whole stack reaches
            // this call.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
		
            // The caller gets back the stack it passed, not a copy; a null input comes back as
            // null.
            return availableData;
        }


        /// <summary>
        /// Returns the static dictionary itself, so all DFT_P03 instances share one required map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Each call returns a new array built for the version; it names segments only, so group
        /// names such as COMMON_ORDER, FINANCIAL and INSURANCE never appear, and MSH, though never
        /// read by ConsumeTextSegments, always comes first.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
            // v24 lists 21 names, with no TQ1, TQ2, SFT, UAC or PRT.
            return new string[]{
                "MSH"
                , "EVN"
                , "PID"
                , "PD1"
                , "ROL"
                , "PV1"
                , "PV2"
                , "DB1"
                , "ORC"
                , "OBR"
                , "NTE"
                , "OBX"
                , "DG1"
                , "DRG"
                , "GT1"
                , "IN1"
                , "IN2"
                , "IN3"
                , "ACC"
                , "FT1"
                ,"PR1"
            };
            } else if (HL7Version.v25 == version)
            {
            // v25 adds TQ1 and TQ2 after OBX and SFT at the end, 24 names in all.
            return new string[]{
                "MSH"
                , "EVN"
                , "PID"
                , "PD1"
                , "ROL"
                , "PV1"
                , "PV2"
                , "DB1"
                , "ORC"
                , "OBR"
                , "NTE"
                , "OBX"
                , "TQ1"
                , "TQ2"
                , "DG1"
                , "DRG"
                , "GT1"
                , "IN1"
                , "IN2"
                , "IN3"
                , "ACC"
                , "FT1"
                , "PR1"
                , "SFT"
            };
            } else if (HL7Version.v251 == version)
            {
            // v251 lists the same 24 names as v25.
            return new string[]{
                "MSH"
                , "EVN"
                , "PID"
                , "PD1"
                , "ROL"
                , "PV1"
                , "PV2"
                , "DB1"
                , "ORC"
                , "OBR"
                , "NTE"
                , "OBX"
                , "TQ1"
                , "TQ2"
                , "DG1"
                , "DRG"
                , "GT1"
                , "IN1"
                , "IN2"
                , "IN3"
                , "ACC"
                , "FT1"
                , "PR1"
                , "SFT"
            };
            } else if (HL7Version.v26 == version)
            {
            // v26 adds UAC after SFT, 25 names in all.
            return new string[]{
                "MSH"
                , "EVN"
                , "PID"
                , "PD1"
                , "ROL"
                , "PV1"
                , "PV2"
                , "DB1"
                , "ORC"
                , "OBR"
                , "NTE"
                , "OBX"
                , "TQ1"
                , "TQ2"
                , "DG1"
                , "DRG"
                , "GT1"
                , "IN1"
                , "IN2"
                , "IN3"
                , "ACC"
                , "FT1"
                , "PR1"
                , "SFT"
                , "UAC"
            };
            } else if (HL7Version.v27 == version)
            {
            // v27 lists the same 25 names as v26.
            return new string[]{
                "MSH"
                , "EVN"
                , "PID"
                , "PD1"
                , "ROL"
                , "PV1"
                , "PV2"
                , "DB1"
                , "ORC"
                , "OBR"
                , "NTE"
                , "OBX"
                , "TQ1"
                , "TQ2"
                , "DG1"
                , "DRG"
                , "GT1"
                , "IN1"
                , "IN2"
                , "IN3"
                , "ACC"
                , "FT1"
                , "PR1"
                , "SFT"
                , "UAC"
            };
            } else if (HL7Version.v28 == version)
            {
            // v28 adds PRT after IN3, 26 names in all.
            return new string[]{
                "MSH"
                , "EVN"
                , "PID"
                , "PD1"
                , "ROL"
                , "PV1"
                , "PV2"
                , "DB1"
                , "ORC"
                , "OBR"
                , "NTE"
                , "OBX"
                , "TQ1"
                , "TQ2"
                , "DG1"
                , "DRG"
                , "GT1"
                , "IN1"
                , "IN2"
                , "IN3"
                , "PRT"
                , "ACC"
                , "FT1"
                , "PR1"
                , "SFT"
                , "UAC"
            };
            } else if (HL7Version.v281 == version)
            {
            // v281 lists the same 26 names as v28.
            return new string[]{
                "MSH"
                , "EVN"
                , "PID"
                , "PD1"
                , "ROL"
                , "PV1"
                , "PV2"
                , "DB1"
                , "ORC"
                , "OBR"
                , "NTE"
                , "OBX"
                , "TQ1"
                , "TQ2"
                , "DG1"
                , "DRG"
                , "GT1"
                , "IN1"
                , "IN2"
                , "IN3"
                , "PRT"
                , "ACC"
                , "FT1"
                , "PR1"
                , "SFT"
                , "UAC"
            };
            }
		
            // Any version not matched above, including those before v24, gets an empty array
            // rather than null, so callers can enumerate the result without a check.
            return new string[0];
        }


        /// <summary>
        /// The entity type name matches the class name exactly, underscore included.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "DFT_P03"; } }
        
        /// <summary>
        /// This runs once per type, before first use. The client copy of the class carries no
        /// HL7FieldAttribute entries, so the required segments are listed here, keyed as
        /// SetupStaticPropertyMap keys them: EVN, PID and the financial groups from v24 on.
        /// </summary>
        static DFT_P03()
        {
            // The indexer assignment below, not Add, means a name and version pair listed twice
            // would overwrite its entry instead of throwing.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Seven versions times three names give 21 entries, all true; for example
            // "FINANCIALv281". A version outside this list, such as v23, has no keys at all.
            foreach (HL7Version version in new[] { HL7Version.v24, HL7Version.v25, HL7Version.v251, HL7Version.v26, HL7Version.v27, HL7Version.v28, HL7Version.v281 })
            {
                // FINANCIAL is a group name, not a segment name, keyed the same way as the
                // segments EVN and PID.
                foreach (string required in new[] { "EVN", "PID", "FINANCIAL" })
                {
                    SEGMENT_VERSION_REQUIRED_MAP[required + version.ToString()] = true;
                }
            }
	  }
		
        public override string GetER7( HL7ParserOptions options )
        {
            // 2 * 22 is 44, only a starting capacity: the list grows if more entries are added,
            // and fewer leave it unfilled.
            List<string> list=new List<string>( 2 * 22 );
            
            // Single segments are written only when present; arrays below are written only when
            // non-null and non-empty, so an unparsed property adds nothing.
            if ( this.MSH != null )
            {
                list.Add( this.MSH.GetER7( options ) );
            }
            
            if ( this.EVN != null )
            {
                list.Add( this.EVN.GetER7( options ) );
            }
            
            if ( this.PID != null )
            {
                list.Add( this.PID.GetER7( options ) );
            }
            
            if ( this.PD1 != null )
            {
                list.Add( this.PD1.GetER7( options ) );
            }
            
            // Array elements are written in index order, so repeated ROL segments come out in the
            // order they were read.
            if ( this.ROL != null && this.ROL.Length > 0)
            {
                for(int idx = 0; idx < this.ROL.Length; idx++ )
                {
                    list.Add( this.ROL[idx].GetER7( options ) );
                }
            }
            
            if ( this.PV1 != null )
            {
                list.Add( this.PV1.GetER7( options ) );
            }
            
            if ( this.PV2 != null )
            {
                list.Add( this.PV2.GetER7( options ) );
            }
            
            if ( this.DB1 != null && this.DB1.Length > 0)
            {
                for(int idx = 0; idx < this.DB1.Length; idx++ )
                {
                    list.Add( this.DB1[idx].GetER7( options ) );
                }
            }
            
            // Each group writes itself through its own GetER7 and adds one entry to the list.
            if ( COMMON_ORDER != null && COMMON_ORDER.Length > 0)
            {
                for(int idx = 0; idx < COMMON_ORDER.Length; idx++ )
                {
                    list.Add( COMMON_ORDER[idx].GetER7( options ) );
                }
            }
            
            // FINANCIAL groups follow COMMON_ORDER directly, as in every version branch of
            // ConsumeTextSegments.
            if ( FINANCIAL != null && FINANCIAL.Length > 0)
            {
                for(int idx = 0; idx < FINANCIAL.Length; idx++ )
                {
                    list.Add( FINANCIAL[idx].GetER7( options ) );
                }
            }
            
            if ( this.DG1 != null && this.DG1.Length > 0)
            {
                for(int idx = 0; idx < this.DG1.Length; idx++ )
                {
                    list.Add( this.DG1[idx].GetER7( options ) );
                }
            }
            
            if ( this.DRG != null )
            {
                list.Add( this.DRG.GetER7( options ) );
            }
            
            if ( this.GT1 != null && this.GT1.Length > 0)
            {
                for(int idx = 0; idx < this.GT1.Length; idx++ )
                {
                    list.Add( this.GT1[idx].GetER7( options ) );
                }
            }
            
            if ( INSURANCE != null && INSURANCE.Length > 0)
            {
                for(int idx = 0; idx < INSURANCE.Length; idx++ )
                {
                    list.Add( INSURANCE[idx].GetER7( options ) );
                }
            }
            
            // ACC is written after INSURANCE, the position it is popped from in every branch.
            if ( this.ACC != null )
            {
                list.Add( this.ACC.GetER7( options ) );
            }
            
            
            // The single FINANCIAL_COMMON_ORDER group comes after ACC, matching the order it is
            // read in for v24.
            if ( FINANCIAL_COMMON_ORDER != null )
            {
                list.Add( FINANCIAL_COMMON_ORDER.GetER7( options ) );
            }
            
            // SFT is written after ACC and FINANCIAL_COMMON_ORDER, matching the v25 and later read
            // order, so the output reads back in the same sequence.
            if ( this.SFT != null && this.SFT.Length > 0)
            {
                for(int idx = 0; idx < this.SFT.Length; idx++ )
                {
                    list.Add( this.SFT[idx].GetER7( options ) );
                }
            }
            
            // UAC follows SFT, as it is read in v26 and later.
            if ( this.UAC != null )
            {
                list.Add( this.UAC.GetER7( options ) );
            }
            
            // PRT comes after UAC and before the Z segments, matching its place as the last
            // standard name read in v28 and v281.
            if ( this.PRT != null && this.PRT.Length > 0)
            {
                for(int idx = 0; idx < this.PRT.Length; idx++ )
                {
                    list.Add( this.PRT[idx].GetER7( options ) );
                }
            }
            
            // Z segments are appended after all standard segments, the same place they are
            // consumed from in ConsumeTextSegments.
            list.AddRange( GetZSegmentsER7( options ) );
            // Entries are separated by a carriage return with none after the last; with no entries
            // at all the result is an empty string.
            return string.Join( "\r", list.ToArray() );
        }
        
    }
}
