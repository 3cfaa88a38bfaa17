/*
 * Holds one DFT message with trigger event P11 as typed segment and group properties, and converts
 * it between that object form and pipe-delimited ER7 text for HL7 versions v24 through v281.
 * Parsing goes through ConsumeTextSegments: it picks the read sequence for options.Version, fills
 * the properties in message order from one shared stack of segment strings, passes whatever is
 * left to the Z-segment reader, and returns the stack. GetER7 walks the same properties in the
 * same order and joins their text with carriage returns. The HL7FieldAttribute markings on each
 * property record its position, repetition and required flag per version. The static constructor
 * fills a map shared by all instances from those markings, and MAP_OF_SEGMENT_TO_REQUIRED exposes
 * that map to the base class.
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
    /// Every property below is marked DataMember, so data-contract serialization carries all the
    /// segments and groups. The MSH header is not declared here; it is inherited from
    /// AbstractMessage and used by the constructor and GetER7.
    /// </summary>
    [ DataContract ]
    public class DFT_P11 : AbstractMessage
    {
        /// <summary>
        /// Static, so one dictionary, keyed by segment name with a bool value, serves every DFT_P11
        /// instance. It is assigned only in the static constructor and is read back through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor runs first. Any MSH it creates is then given this message's type,
        /// so a new object already carries code DFT and event P11 without the caller setting them.
        /// </summary>
        public DFT_P11() : base() 
        { 
            // If the base constructor leaves MSH null, no message type is set and the object keeps
            // no type until an MSH is assigned elsewhere.
            if (this.MSH != null)
            {
                // A fresh MSG object replaces any MessageType the base constructor set, so the
                // code and the trigger event always end up as DFT and P11 together.
                this.MSH.MessageType = new FenveLix.MSG(){
                    MessageCode = "DFT"
                    , TriggerEvent = "P11"
                };
            }
        }
        
        /// <summary>
        /// EVN is required in every listed version. Its position moves with the segments placed
        /// before it: 2 in v24, 3 in v25 and v251 because SFT holds 2, and 4 from v26 on because
        /// UAC holds 3. The classification number 2 matches the v24 position.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "EVN", 2 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[ HL7FieldAttribute ( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[ HL7FieldAttribute ( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[ HL7FieldAttribute ( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[ HL7FieldAttribute ( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[ HL7FieldAttribute ( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[ HL7FieldAttribute ( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public FenveLix.EVN EVN { get; set; }         
        
        /// <summary>
        /// PID is required and always sits one slot after EVN. That gives 3 in v24, 4 in v25 and
        /// v251, and 5 from v26 on.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "PID", 3 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[ HL7FieldAttribute ( HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[ HL7FieldAttribute ( HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[ HL7FieldAttribute ( HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[ HL7FieldAttribute ( HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[ HL7FieldAttribute ( HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[ HL7FieldAttribute ( HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public FenveLix.PID PID { get; set; }         
        
        /// <summary>
        /// PD1 is optional and single. In v24 it is at 5, two past PID. In v25 and v251 it is at 5,
        /// and from v26 on it is at 6, directly after PID in each case.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "PD1", 5 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[ HL7FieldAttribute ( HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[ HL7FieldAttribute ( HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[ HL7FieldAttribute ( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[ HL7FieldAttribute ( HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[ HL7FieldAttribute ( HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[ HL7FieldAttribute ( HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public FenveLix.PD1 PD1 { get; set; }         
        
        /// <summary>
        /// ROL repeats and is optional. Each version lists two positions for it, for example 9 and
        /// 20 in v24 and 8 and 12 in v28. ConsumeTextSegments fills this single array with one
        /// read, made between PD1 and PV1.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "ROL", 9 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[ HL7FieldAttribute ( HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        public FenveLix.ROL[] ROL { get; set; }         
        
        /// <summary>
        /// PV1 is optional and single. In v24 it is at 13, then 7 in v25 and v251, 8 in v26 and
        /// v27, and 9 in v28 and v281. In the last two, PRT at 7 pushes ROL to 8.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "PV1", 13 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "PV1")]
		[ HL7FieldAttribute ( HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PV1")]
		[ HL7FieldAttribute ( HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PV1")]
		[ HL7FieldAttribute ( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PV1")]
		[ HL7FieldAttribute ( HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PV1")]
		[ HL7FieldAttribute ( HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "PV1")]
		[ HL7FieldAttribute ( HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "PV1")]
        public FenveLix.PV1 PV1 { get; set; }         
        
        /// <summary>
        /// PV2 is optional and follows PV1 by one slot from v25 on: 8, then 9, then 10. In v24 it
        /// is at 16.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "PV2", 16 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "PV2")]
		[ HL7FieldAttribute ( HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[ HL7FieldAttribute ( HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[ HL7FieldAttribute ( HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[ HL7FieldAttribute ( HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[ HL7FieldAttribute ( HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[ HL7FieldAttribute ( HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        public FenveLix.PV2 PV2 { get; set; }         
        
        /// <summary>
        /// DB1 repeats and is optional. It is read as one array right after PV2, and GetER7 writes
        /// its elements in index order.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "DB1", 25 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "DB1")]
		[ HL7FieldAttribute ( HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DB1")]
		[ HL7FieldAttribute ( HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DB1")]
		[ HL7FieldAttribute ( HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "DB1")]
		[ HL7FieldAttribute ( HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "DB1")]
		[ HL7FieldAttribute ( HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[ HL7FieldAttribute ( HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        public FenveLix.DB1[] DB1 { get; set; }         
        
        /// <summary>
        /// COMMON_ORDER holds COMMON_ORDER_DFT_P11 groups. The v24 marking at 28 says it does not
        /// repeat, while every later version marks it repeating. The parse reads it with
        /// ProcessGroupArray in every version.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "COMMON_ORDER", 28 ) ]

		[ HL7FieldAttribute ( HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "COMMON_ORDER_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_DFT_P11")]
        public COMMON_ORDER_DFT_P11[] COMMON_ORDER { get; set; }         
        
        /// <summary>
        /// DG1 repeats and is optional. v24 lists it at both 124 and 224, while each later version
        /// lists one position: 26, 27 or 29.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "DG1", 124 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 124, HL7Repeat.True, HL7Required.False, "DG1")]
		[ HL7FieldAttribute ( HL7Version.v24, 224, HL7Repeat.True, HL7Required.False, "DG1")]
		[ HL7FieldAttribute ( HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "DG1")]
		[ HL7FieldAttribute ( HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "DG1")]
		[ HL7FieldAttribute ( HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "DG1")]
		[ HL7FieldAttribute ( HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "DG1")]
		[ HL7FieldAttribute ( HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "DG1")]
		[ HL7FieldAttribute ( HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "DG1")]
        public FenveLix.DG1[] DG1 { get; set; }         
        
        /// <summary>
        /// DRG is a single optional segment. v24 lists two positions, 128 and 225. Later versions
        /// place it one slot after DG1.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "DRG", 128 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 128, HL7Repeat.False, HL7Required.False, "DRG")]
		[ HL7FieldAttribute ( HL7Version.v24, 225, HL7Repeat.False, HL7Required.False, "DRG")]
		[ HL7FieldAttribute ( HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "DRG")]
		[ HL7FieldAttribute ( HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "DRG")]
		[ HL7FieldAttribute ( HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "DRG")]
		[ HL7FieldAttribute ( HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "DRG")]
		[ HL7FieldAttribute ( HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "DRG")]
		[ HL7FieldAttribute ( HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "DRG")]
        public FenveLix.DRG DRG { get; set; }         
        
        /// <summary>
        /// GT1 repeats and is optional. v24 lists it at 132 and 226. Later versions place it
        /// directly after DRG: 28, 29 or 31.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "GT1", 132 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 132, HL7Repeat.True, HL7Required.False, "GT1")]
		[ HL7FieldAttribute ( HL7Version.v24, 226, HL7Repeat.True, HL7Required.False, "GT1")]
		[ HL7FieldAttribute ( HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "GT1")]
		[ HL7FieldAttribute ( HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "GT1")]
		[ HL7FieldAttribute ( HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "GT1")]
		[ HL7FieldAttribute ( HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "GT1")]
		[ HL7FieldAttribute ( HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "GT1")]
		[ HL7FieldAttribute ( HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "GT1")]
        public FenveLix.GT1[] GT1 { get; set; }         
        
        /// <summary>
        /// INSURANCE holds INSURANCE_DFT_P11 groups. v24 marks it non-repeating at 135, and v25
        /// onward marks it repeating. Every version reads it with ProcessGroupArray between GT1 and
        /// ACC.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "INSURANCE", 135 ) ]

		[ HL7FieldAttribute ( HL7Version.v24, 135, HL7Repeat.False, HL7Required.False, "INSURANCE_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "INSURANCE_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "INSURANCE_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "INSURANCE_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "INSURANCE_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "INSURANCE_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "INSURANCE_DFT_P11")]
        public INSURANCE_DFT_P11[] INSURANCE { get; set; }         
        
        /// <summary>
        /// ACC is a single optional segment. It is at 154 in v24, 35 in v25 and v251, 36 in v26 and
        /// v27, and 39 in v28 and v281.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "ACC", 154 ) ]
		[ HL7FieldAttribute ( HL7Version.v24, 154, HL7Repeat.False, HL7Required.False, "ACC")]
		[ HL7FieldAttribute ( HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "ACC")]
		[ HL7FieldAttribute ( HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "ACC")]
		[ HL7FieldAttribute ( HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "ACC")]
		[ HL7FieldAttribute ( HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "ACC")]
		[ HL7FieldAttribute ( HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "ACC")]
		[ HL7FieldAttribute ( HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "ACC")]
        public FenveLix.ACC ACC { get; set; }         
        
        /// <summary>
        /// FINANCIAL holds FINANCIAL_DFT_P11 groups and repeats in every version. Its required flag
        /// is true for v24, v251, v26, v27 and v28, and false for v25 and v281. The parse reads it
        /// right after ACC in every version.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "FINANCIAL", 200 ) ]

		[ HL7FieldAttribute ( HL7Version.v24, 200, HL7Repeat.True, HL7Required.True, "FINANCIAL_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v25, 36, HL7Repeat.True, HL7Required.False, "FINANCIAL_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v251, 36, HL7Repeat.True, HL7Required.True, "FINANCIAL_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v26, 37, HL7Repeat.True, HL7Required.True, "FINANCIAL_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v27, 37, HL7Repeat.True, HL7Required.True, "FINANCIAL_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v28, 40, HL7Repeat.True, HL7Required.True, "FINANCIAL_DFT_P11")]

		[ HL7FieldAttribute ( HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, "FINANCIAL_DFT_P11")]
        public FINANCIAL_DFT_P11[] FINANCIAL { get; set; }         
        
        /// <summary>
        /// FINANCIAL_COMMON_ORDER carries a marking for v24 only, and only the v24 parse block
        /// fills it. GetER7 writes it whenever it is not null, whatever the version.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "FINANCIAL_COMMON_ORDER", 209 ) ]

		[ HL7FieldAttribute ( HL7Version.v24, 209, HL7Repeat.False, HL7Required.False, "FINANCIAL_COMMON_ORDER_DFT_P11")]
        public FINANCIAL_COMMON_ORDER_DFT_P11 FINANCIAL_COMMON_ORDER { get; set; }         
        
        /// <summary>
        /// FINANCIAL_INSURANCE is handled the same way as FINANCIAL_COMMON_ORDER: marked for v24
        /// only and read only there, right after FINANCIAL_COMMON_ORDER. It is written whenever it
        /// is set.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "FINANCIAL_INSURANCE", 227 ) ]

		[ HL7FieldAttribute ( HL7Version.v24, 227, HL7Repeat.False, HL7Required.False, "FINANCIAL_INSURANCE_DFT_P11")]
        public FINANCIAL_INSURANCE_DFT_P11 FINANCIAL_INSURANCE { get; set; }         
        
        /// <summary>
        /// SFT has no v24 marking. From v25 on it repeats at position 2, directly after MSH, which
        /// is why the later segments shift by one slot.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "SFT", 2 ) ]
		[ HL7FieldAttribute ( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[ HL7FieldAttribute ( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[ HL7FieldAttribute ( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[ HL7FieldAttribute ( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[ HL7FieldAttribute ( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[ HL7FieldAttribute ( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public FenveLix.SFT[] SFT { get; set; }         
        
        /// <summary>
        /// UAC is single and optional and is marked only from v26 on, at position 3. That moves EVN
        /// to 4 in those versions.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "UAC", 3 ) ]
		[ HL7FieldAttribute ( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[ HL7FieldAttribute ( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[ HL7FieldAttribute ( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[ HL7FieldAttribute ( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public FenveLix.UAC UAC { get; set; }         
        
        /// <summary>
        /// PRT repeats and is marked only for v28 and v281, each with two positions, 7 and 11. Both
        /// the parse and GetER7 handle it last among the typed segments.
        /// </summary>
        [ DataMember ]
        [ PropertyClassificationAttribute( "PRT", 7 ) ]
		[ HL7FieldAttribute ( HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PRT")]
		[ HL7FieldAttribute ( HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		[ HL7FieldAttribute ( HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PRT")]
		[ HL7FieldAttribute ( HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PRT")]
        public FenveLix.PRT[] PRT { get; set; }         
        
        /// <summary>
        /// Each version block hands the same stack to a chain of readers. Each result goes into the
        /// matching property, so the order of calls here sets which reader sees the segments first.
        /// If options.Version matches none of the seven checks, nothing is read into the properties
        /// and the whole stack goes straight to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The v24 sequence has no SFT, UAC or PRT. It is the only block that reads the two
            // single groups FINANCIAL_COMMON_ORDER and FINANCIAL_INSURANCE after FINANCIAL.
            if (HL7Version.v24 == options.Version)
            {
                // With no SFT in v24, EVN is the first reader to receive the stack.
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                // Repeating segments go through the array variant of the reader, so the property
                // gets an array rather than a single object.
                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                // The group is requested under the property name "COMMON_ORDER", not the
                // "COMMON_ORDER_DFT_P11" name used in its attributes. The result replaces any
                // earlier array.
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P11>(availableData, options, "COMMON_ORDER");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P11>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );

                // FINANCIAL is read as an array of groups before the two single financial groups.
                // Swapping these calls would change which reader meets the stack first.
                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P11>(availableData, options, "FINANCIAL");


                // ProcessGroup returns one group object rather than an array, matching the
                // non-repeating v24 marking of this property.
                FINANCIAL_COMMON_ORDER = this.ProcessGroup<FINANCIAL_COMMON_ORDER_DFT_P11>(availableData, options, "FINANCIAL_COMMON_ORDER");


                // This is the last typed read for v24. Anything still on the stack after it is
                // left for the Z-segment step.
                FINANCIAL_INSURANCE = this.ProcessGroup<FINANCIAL_INSURANCE_DFT_P11>(availableData, options, "FINANCIAL_INSURANCE");
            }
        
            // From v25 on, SFT is read right after MSH, before EVN. Keep this position unless the
            // matching attribute positions are changed as well.
            if (HL7Version.v25 == options.Version)
            {


                // SFT is the first segment read for v25 and v251. UAC starts at v26 and PRT at v28.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                // EVN now comes second, after the SFT array. This lines up with its v25 position
                // of 3.
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P11>(availableData, options, "COMMON_ORDER");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P11>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );

                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P11>(availableData, options, "FINANCIAL");
            }
        
            // The v251 block is the same sequence as v25, call for call. It reads from SFT through
            // FINANCIAL, with no UAC or PRT.
            if (HL7Version.v251 == options.Version)
            {


                // v251 places SFT first as well, before EVN, matching its position 2 in the v251
                // markings.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P11>(availableData, options, "COMMON_ORDER");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P11>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );

                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P11>(availableData, options, "FINANCIAL");
            }
        
            // From v26 on, the only change to the sequence is a UAC read inserted between SFT and
            // EVN.
            if (HL7Version.v26 == options.Version)
            {


                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");

                // UAC is read as a single segment, between the SFT array and EVN, matching its
                // position 3.
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>( availableData, options, "UAC" );
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P11>(availableData, options, "COMMON_ORDER");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P11>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );

                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P11>(availableData, options, "FINANCIAL");
            }
        
            // The v27 block repeats the v26 sequence unchanged: SFT, UAC, EVN and so on through
            // FINANCIAL.
            if (HL7Version.v27 == options.Version)
            {


                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");

                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>( availableData, options, "UAC" );
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P11>(availableData, options, "COMMON_ORDER");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P11>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );

                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P11>(availableData, options, "FINANCIAL");
            }
        
            // This is the same sequence as v26 and v27, with PRT read after FINANCIAL. Both ROL and
            // PRT have two positions in the v28 attributes, but only one array is read for each.
            if (HL7Version.v28 == options.Version)
            {


                // v28 opens the same way as v26 and v27, with SFT read first and then UAC.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");

                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>( availableData, options, "UAC" );
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P11>(availableData, options, "COMMON_ORDER");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P11>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );

                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P11>(availableData, options, "FINANCIAL");

                // PRT is read only after FINANCIAL, so any PRT segments still on the stack at that
                // point end up in this array.
                this.PRT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.PRT>(availableData, options, "PRT");
            }
        
            // The v281 block repeats the v28 sequence exactly, including the final PRT read.
            if (HL7Version.v281 == options.Version)
            {


                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");

                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>( availableData, options, "UAC" );
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>( availableData, options, "EVN" );

                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>( availableData, options, "PID" );

                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>( availableData, options, "PD1" );

                this.ROL = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ROL>(availableData, options, "ROL");

                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>( availableData, options, "PV1" );

                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>( availableData, options, "PV2" );

                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");


                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_DFT_P11>(availableData, options, "COMMON_ORDER");

                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

                this.DRG = this.PopSegmentParseAndCheckRequired<FenveLix.DRG>( availableData, options, "DRG" );

                this.GT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");


                INSURANCE = this.ProcessGroupArray<INSURANCE_DFT_P11>(availableData, options, "INSURANCE");

                this.ACC = this.PopSegmentParseAndCheckRequired<FenveLix.ACC>( availableData, options, "ACC" );

                FINANCIAL = this.ProcessGroupArray<FINANCIAL_DFT_P11>(availableData, options, "FINANCIAL");

                // This is the final typed read for v281, as in v28.
                this.PRT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.PRT>(availableData, options, "PRT");
            }
        
            // Z segments are read only when something is left. A null or empty stack skips the
            // step, so nothing is read for them.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
		
            // The same stack object that came in is returned, holding whatever the typed readers
            // and the Z-segment reader did not take.
            return availableData;
        }


        /// <summary>
        /// Returns the shared static map, so every instance reports the same segment-to-required
        /// entries, built once in the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Returns the segment names allowed for the version, with group members flattened in. For
        /// example, ORC, OBR, NTE and OBX stand in for the order group.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each branch builds a new array on every call, so a caller can change its copy
            // without affecting later calls.
            if (HL7Version.v24 == version)
            {
            // The v24 list has 21 names, with no TQ1, TQ2, SFT, UAC or PRT.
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
            // The v25 list adds TQ1, TQ2 and SFT to the v24 names, for 24 entries. SFT is listed
            // last here even though the parse reads it first.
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
            // This list is identical to the v25 list: 24 names.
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
            // v26 adds UAC at the end, for 25 names.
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
            // Identical to the v26 list.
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
            // v28 adds PRT between IN3 and ACC, for 26 names. The parse, by contrast, reads PRT
            // after FINANCIAL.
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
            // Identical to the v28 list: 26 names.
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
		
            // A version with no branch gets an empty array rather than null, so callers can
            // iterate the result without a null check.
            return new string[0];
        }


        /// <summary>
        /// This fixed name identifies the message type and matches the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "DFT_P11"; } }
        
        /// <summary>
        /// C# runs this once per application domain, before the first instance is created or any
        /// static member is used. That means the map is ready before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static DFT_P11()
        {
            // The dictionary must exist before it is passed on to be filled. Otherwise the
            // property would return null.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The class type is passed so the filling step can work from this class's own property
            // markings.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DFT_P11));
	  }
		
        /// <summary>
        /// Each set property adds its text, or one entry per array element, in the order below.
        /// Null singles and null or empty arrays are skipped. The options are passed unchanged to
        /// every part. No version check is made, so every property that is set is written.
        /// </summary>
        public override string GetER7( HL7ParserOptions options )
        {
            // 44 is only an initial capacity. The list grows if more entries are added, for
            // example with many DB1 or FINANCIAL elements.
            List<string> list=new List<string>( 2 * 22 );
            
            // Without an MSH the output simply begins with the next segment present. No header is
            // created here.
            if ( this.MSH != null )
            {
                list.Add( this.MSH.GetER7( options ) );
            }
            
            // SFT and UAC are written first and PRT last, in the order the parse reads them. If
            // they are moved here, the parse order must move with them, or the text will not read
            // back the same.
            if ( this.SFT != null && this.SFT.Length > 0)
            {
                // Array elements are written in index order. This keeps repeated segments in the
                // order the parse stored them.
                for(int idx = 0; idx < this.SFT.Length; idx++ )
                {
                    list.Add( this.SFT[idx].GetER7( options ) );
                }
            }
            
            // UAC is written after the SFT entries and before EVN, matching where the v26 and
            // later parses read it.
            if ( this.UAC != null )
            {
                list.Add( this.UAC.GetER7( options ) );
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
            
            // A ROL array adds one entry per element. With two ROL segments, two entries go
            // between PD1 and PV1.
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
            
            // Each group contributes whatever string its own GetER7 returns, as a single list
            // entry.
            if ( COMMON_ORDER != null && COMMON_ORDER.Length > 0)
            {
                for(int idx = 0; idx < COMMON_ORDER.Length; idx++ )
                {
                    list.Add( COMMON_ORDER[idx].GetER7( options ) );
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
            
            if ( this.ACC != null )
            {
                list.Add( this.ACC.GetER7( options ) );
            }
            
            // FINANCIAL groups come after ACC and before the two single financial groups, matching
            // the v24 read order.
            if ( FINANCIAL != null && FINANCIAL.Length > 0)
            {
                for(int idx = 0; idx < FINANCIAL.Length; idx++ )
                {
                    list.Add( FINANCIAL[idx].GetER7( options ) );
                }
            }
            
            // This group and FINANCIAL_INSURANCE are written whenever they are set, even if
            // options.Version is not v24.
            if ( FINANCIAL_COMMON_ORDER != null )
            {
                list.Add( FINANCIAL_COMMON_ORDER.GetER7( options ) );
            }
            
            if ( FINANCIAL_INSURANCE != null )
            {
                list.Add( FINANCIAL_INSURANCE.GetER7( options ) );
            }
            
            // PRT elements are the last typed entries, after the financial groups, matching where
            // the v28 and v281 parses read them.
            if ( this.PRT != null && this.PRT.Length > 0)
            {
                for(int idx = 0; idx < this.PRT.Length; idx++ )
                {
                    list.Add( this.PRT[idx].GetER7( options ) );
                }
            }
            
            // Z segments are appended after every typed segment, mirroring the parse, which reads
            // them last.
            list.AddRange( GetZSegmentsER7( options ) );
            // Entries are joined with a carriage return between them and none at the end. For
            // example, MSH, EVN, PID and two DB1 give five segments separated by four "\r"
            // characters.
            return string.Join( "\r", list.ToArray() );
        }
        
    }
}
