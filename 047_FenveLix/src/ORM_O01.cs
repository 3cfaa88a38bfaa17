/*
 * Models an ORM^O01 message for HL7 2.3 through 2.6, reading typed segments and groups from a
 * stack of ER7 segment strings and writing them back as ER7 text. Which properties are parsed, and
 * in what order, depends on options.Version. Version 2.3 reads the diet and tray groups in place
 * of ORDER, 2.3.1 reads both, and 2.4 drops the diet and tray groups and adds FT1. From 2.5 on,
 * only NTE, PATIENT and ORDER are read. The HL7Field attributes carry per-version position, repeat
 * and required flags. A static requirement map is built once per type.
 */
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;

namespace FenveLix
{

    [DataContract]
    public class ORM_O01 : AbstractMessage
    {
        /// <summary>
        /// All instances share this map. The static constructor fills it once, and the base class
        /// reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        public ORM_O01() { 
            // The message type is stamped only when MSH already exists at construction. If MSH is
            // null, the constructor sets nothing.
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG() {MessageCode = "ORM" , TriggerEvent = "O01"};
            }
        }

        [DataMember]
        [PropertyClassification("NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        [DataMember]
        [PropertyClassification("PATIENT", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "PATIENT_ORM_O01")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORM_O01")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "PATIENT_ORM_O01")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ORM_O01")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ORM_O01")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ORM_O01")]
        public PATIENT_ORM_O01[] PATIENT { get; set; }

        /// <summary>
        /// GT1, AL1, CTI and BLG carry attributes only for 2.3, 2.3.1 and 2.4, and only those three
        /// parse branches set them.
        /// </summary>
        [DataMember]
        [PropertyClassification("GT1", 37)]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        public GT1 GT1 { get; set; }

        [DataMember]
        [PropertyClassification("AL1", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// ORDER is flagged required for 2.3 through 2.5 and optional for 2.5.1 and 2.6. The 2.3
        /// parse branch never reads it and reads ORDER_DIET in its place.
        /// </summary>
        [DataMember]
        [PropertyClassification("ORDER", 46)]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.True, "ORDER_ORM_O01")]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.True, HL7Required.True, "ORDER_ORM_O01")]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.True, HL7Required.True, "ORDER_ORM_O01")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.True, "ORDER_ORM_O01")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "ORDER_ORM_O01")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "ORDER_ORM_O01")]
        public ORDER_ORM_O01[] ORDER { get; set; }

        [DataMember]
        [PropertyClassification("CTI", 80)]
        [HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v231, 89, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v24, 85, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI { get; set; }

        [DataMember]
        [PropertyClassification("BLG", 84)]
        [HL7Field(HL7Version.v23, 84, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v231, 93, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "BLG")]
        public BLG BLG { get; set; }

        /// <summary>
        /// FT1 is declared only for 2.4, and only the 2.4 parse branch reads it, right after BLG.
        /// </summary>
        [DataMember]
        [PropertyClassification("FT1", 80)]
        [HL7Field(HL7Version.v24, 80, HL7Repeat.True, HL7Required.False, "FT1")]
        public FT1[] FT1 { get; set; }

        /// <summary>
        /// The diet and tray groups use the OMD_O01 group types and are declared only for 2.3 and
        /// 2.3.1. ORDER_DIET is flagged required in both.
        /// </summary>
        [DataMember]
        [PropertyClassification("ORDER_DIET", 46)]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.True, "ORDER_DIET_OMD_O01")]
        [HL7Field(HL7Version.v231, 43, HL7Repeat.True, HL7Required.True, "ORDER_DIET_OMD_O01")]
        public ORDER_DIET_OMD_O01[] ORDER_DIET { get; set; }

        /// <summary>
        /// ORDER_TRAY holds one group rather than an array, so it is read with ProcessGroup instead
        /// of ProcessGroupArray.
        /// </summary>
        [DataMember]
        [PropertyClassification("ORDER_TRAY", 75)]
        [HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.False, "ORDER_TRAY_OMD_O01")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "ORDER_TRAY_OMD_O01")]
        public ORDER_TRAY_OMD_O01 ORDER_TRAY { get; set; }

        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(
            System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            

            // Each branch compares with the one options.Version value, so at most one branch runs.
            // An unlisted version sets nothing and only reaches the custom-segment step. Calls
            // within a branch draw from the same stack in turn, so each sequence is the segment
            // order that version expects. For 2.3, ORDER_DIET sits between AL1 and CTI and
            // ORDER_TRAY comes last.
            if (HL7Version.v23 == options.Version)
            {
                 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                 PATIENT = this.ProcessGroupArray<PATIENT_ORM_O01>(availableData, options, "PATIENT");
                 this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
                 this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                 ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O01>(availableData, options, "ORDER_DIET");
                 this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
                 this.BLG = this.PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
                 ORDER_TRAY = this.ProcessGroup<ORDER_TRAY_OMD_O01>(availableData, options, "ORDER_TRAY");
            }
			
            // Version 2.3.1 reads ORDER where 2.3 read ORDER_DIET, and moves ORDER_DIET after BLG,
            // just ahead of ORDER_TRAY.
            if (HL7Version.v231 == options.Version)
            {
                 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                 PATIENT = this.ProcessGroupArray<PATIENT_ORM_O01>(availableData, options, "PATIENT");
                 this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
                 this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                 ORDER = this.ProcessGroupArray<ORDER_ORM_O01>(availableData, options, "ORDER");
                 this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
                 this.BLG = this.PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
                 ORDER_DIET = this.ProcessGroupArray<ORDER_DIET_OMD_O01>(availableData, options, "ORDER_DIET");
                 ORDER_TRAY = this.ProcessGroup<ORDER_TRAY_OMD_O01>(availableData, options, "ORDER_TRAY");
            }
			
            // Version 2.4 keeps the 2.3.1 order up to BLG, then reads repeating FT1 and no diet or
            // tray group.
            if (HL7Version.v24 == options.Version)
            {
                 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                 PATIENT = this.ProcessGroupArray<PATIENT_ORM_O01>(availableData, options, "PATIENT");
                 this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
                 this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
                 ORDER = this.ProcessGroupArray<ORDER_ORM_O01>(availableData, options, "ORDER");
                 this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
                 this.BLG = this.PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
                 this.FT1 = this.PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1");
            }
			
            // For 2.5, 2.5.1 and 2.6 only these three are read at this level. GT1, AL1, CTI, BLG,
            // FT1 and the diet and tray properties stay unset after parsing these versions.
            if (HL7Version.v25 == options.Version)
            {
                 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                 PATIENT = this.ProcessGroupArray<PATIENT_ORM_O01>(availableData, options, "PATIENT");
                 ORDER = this.ProcessGroupArray<ORDER_ORM_O01>(availableData, options, "ORDER");
            }
			
            if (HL7Version.v251 == options.Version)
            {
                 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                 PATIENT = this.ProcessGroupArray<PATIENT_ORM_O01>(availableData, options, "PATIENT");
                 ORDER = this.ProcessGroupArray<ORDER_ORM_O01>(availableData, options, "ORDER");
            }
			
            if (HL7Version.v26 == options.Version)
            {
                 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                 PATIENT = this.ProcessGroupArray<PATIENT_ORM_O01>(availableData, options, "PATIENT");
                 ORDER = this.ProcessGroupArray<ORDER_ORM_O01>(availableData, options, "ORDER");
            }
			
            
            
            // Leftover segments go to the custom-segment reader only when the stack is non-null
            // and non-empty.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }

            
            // The same stack object is handed back, so the caller sees whatever remains on it.
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // The 2.3 and 2.3.1 lists are identical. From 2.4 on, FT1 is inserted between OBX and
            // CTI. Every list also names segments such as PID, PV1, ORC and OBX that have no
            // property on this class.
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH",  "NTE",  "PID",  "PD1",  "PV1",  "PV2",  "IN1",  "IN2",  "IN3",  "GT1",  "AL1",  "ORC",  "OBR",  "RQD",  "RQ1",  "RXO",  "ODS",  "ODT",  "DG1",  "OBX",  "CTI",  "BLG"  };
            }

            if (HL7Version.v231 == version)
            {
                return new string[] { "MSH",  "NTE",  "PID",  "PD1",  "PV1",  "PV2",  "IN1",  "IN2",  "IN3",  "GT1",  "AL1",  "ORC",  "OBR",  "RQD",  "RQ1",  "RXO",  "ODS",  "ODT",  "DG1",  "OBX",  "CTI",  "BLG"  };
            }

            if (HL7Version.v24 == version)
            {
                return new string[] { "MSH",  "NTE",  "PID",  "PD1",  "PV1",  "PV2",  "IN1",  "IN2",  "IN3",  "GT1",  "AL1",  "ORC",  "OBR",  "RQD",  "RQ1",  "RXO",  "ODS",  "ODT",  "DG1",  "OBX",  "FT1",  "CTI",  "BLG"  };
            }

            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH",  "NTE",  "PID",  "PD1",  "PV1",  "PV2",  "IN1",  "IN2",  "IN3",  "GT1",  "AL1",  "ORC",  "OBR",  "RQD",  "RQ1",  "RXO",  "ODS",  "ODT",  "DG1",  "OBX",  "FT1",  "CTI",  "BLG"  };
            }

            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH",  "NTE",  "PID",  "PD1",  "PV1",  "PV2",  "IN1",  "IN2",  "IN3",  "GT1",  "AL1",  "ORC",  "OBR",  "RQD",  "RQ1",  "RXO",  "ODS",  "ODT",  "DG1",  "OBX",  "FT1",  "CTI",  "BLG"  };
            }

            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH",  "NTE",  "PID",  "PD1",  "PV1",  "PV2",  "IN1",  "IN2",  "IN3",  "GT1",  "AL1",  "ORC",  "OBR",  "RQD",  "RQ1",  "RXO",  "ODS",  "ODT",  "DG1",  "OBX",  "FT1",  "CTI",  "BLG"  };
            }

            // An unlisted version gets a new empty array rather than null.
            return new string[0];
        }

        static ORM_O01()
        {
            // The static field initializer has already run when this body executes, so the map
            // passed here exists.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORM_O01));
        }

        public override string HL7ENTITY_TYPE_NAME => "ORM_O01";

        /// <summary>
        /// Every field is written whatever the version, in this order: NTE, PATIENT, GT1,
        /// AL1, ORDER, CTI, BLG, FT1, ORDER_DIET, ORDER_TRAY, then custom segments. For 2.3,
        /// ORDER_DIET is written after ORDER and before CTI. Null fields and
        /// empty arrays are skipped.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<String>();

            
            // MSH always leads when present, ahead of every body segment.
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }

            
            

            
            
            if (this.NTE != null && this.NTE.Length != 0)
            {
                for(int n = 0 ; n < this.NTE.Length ; n++)
                {
                    segments.Add(this.NTE[n].GetER7(options));
                }
            }

            
            

            
            // The PATIENT groups follow the NTE segments, and each group contributes one entry
            // from its own GetER7.
            if (PATIENT != null && PATIENT.Length != 0)
            {
                for(int n = 0 ; n < PATIENT.Length ; n++)
                {
                    segments.Add(PATIENT[n].GetER7(options));
                }
            }

            

            
            
            if (this.GT1 != null)
            {
                segments.Add(this.GT1.GetER7(options));
            }

            
            

            
            
            if (this.AL1 != null && this.AL1.Length != 0)
            {
                for(int n = 0 ; n < this.AL1.Length ; n++)
                {
                    segments.Add(this.AL1[n].GetER7(options));
                }
            }

            
            

            
            // A 2.3 parse never fills ORDER. For such a message this block adds nothing unless
            // ORDER was set by other code.
            if (ORDER != null && ORDER.Length != 0)
            {
                for(int n = 0 ; n < ORDER.Length ; n++)
                {
                    segments.Add(ORDER[n].GetER7(options));
                }
            }

            // 2.3 places the diet groups before CTI and BLG, matching where they are read.
            if (HL7Version.v23 == options.Version && ORDER_DIET != null && ORDER_DIET.Length != 0)
            {
                for(int n = 0 ; n < ORDER_DIET.Length ; n++)
                {
                    segments.Add(ORDER_DIET[n].GetER7(options));
                }
            }

            

            
            
            if (this.CTI != null && this.CTI.Length != 0)
            {
                for(int n = 0 ; n < this.CTI.Length ; n++)
                {
                    segments.Add(this.CTI[n].GetER7(options));
                }
            }

            

            
            
            if (this.BLG != null)
            {
                segments.Add(this.BLG.GetER7(options));
            }

            

            
            
            // Only the 2.4 parse reads FT1. After parsing any other version this block adds
            // nothing unless FT1 was assigned directly.
            if (this.FT1 != null && this.FT1.Length != 0)
            {
                for(int n = 0 ; n < this.FT1.Length ; n++)
                {
                    segments.Add(this.FT1[n].GetER7(options));
                }
            }

            
            

            
            // Diet groups are written after BLG and FT1 for versions other than 2.3.
            if (HL7Version.v23 != options.Version && ORDER_DIET != null && ORDER_DIET.Length != 0)
            {
                for(int n = 0 ; n < ORDER_DIET.Length ; n++)
                {
                    segments.Add(ORDER_DIET[n].GetER7(options));
                }
            }

            

            
            
            // The tray group goes after both diet positions, which matches it being the last
            // property read in the 2.3 and 2.3.1 branches.
            if (ORDER_TRAY != null)
            {
                segments.Add(ORDER_TRAY.GetER7(options));
            }

            
            // Custom segments come after every standard property.
            segments.AddRange(GetZSegmentsER7(options));

            // With MSH, one NTE and two ORDER groups set and no custom segments, four strings are
            // joined by three carriage returns with none trailing.
            return string.Join("\r", segments.ToArray());
        }


         
    }
}
