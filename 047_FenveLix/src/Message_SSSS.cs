using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix
{
#if !HL7Client
    [DataContract]
#endif
    public class SPECIMEN : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        private FenveLix.SPM spm;
        private FenveLix.OBX[] obx;
        private FenveLix.SAC[] sac;
        private FenveLix.ORDER[] order;
        private FenveLix.SPECIMEN_OBSERVATION[] specimenObservation;

#if HL7Client
        public SPM SPM
#else
        [PropertyClassification("22 SPM", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "SPM")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "SPM")]
        [DataMember]
        public SPM SPM
#endif
        {
            get
            {
                return this.spm;
            }
            set
            {
                this.spm = value;
            }
        }
#if HL7Client
        public OBX[] OBX
#else
        [PropertyClassification("23 OBX", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "OBX")]
        [DataMember]
        public OBX[] OBX
#endif
        {
            get
            {
                return this.obx;
            }
            set
            {
                this.obx = value;
            }
        }
#if HL7Client
        public SAC[] SAC
#else
        [PropertyClassification("24 SAC", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "SAC")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "SAC")]
        [DataMember]
        public SAC[] SAC
#endif
        {
            get
            {
                return this.sac;
            }
            set
            {
                this.sac = value;
            }
        }
#if HL7Client
        public ORDER[] ORDER
#else
        [PropertyClassification("25 ORDER", 25)]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.True, "ORDER")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.True, "ORDER")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.True, "ORDER")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "ORDER")]
        [DataMember]
        public ORDER[] ORDER
#endif
        {
            get
            {
                return this.order;
            }
            set
            {
                this.order = value;
            }
        }
#if HL7Client
        public SPECIMEN_OBSERVATION[] SPECIMEN_OBSERVATION
#else
        [PropertyClassification("26 SPECIMEN_OBSERVATION", 26)]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION")]
        [DataMember]
        public SPECIMEN_OBSERVATION[] SPECIMEN_OBSERVATION
#endif
        {
            get
            {
                return this.specimenObservation;
            }
            set
            {
                this.specimenObservation = value;
            }
        }
                internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
                {
                    this.SPM = this.PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
                    this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                    this.SAC = this.PopSegmentParseAndCheckRequiredArray<SAC>(availableData, options, "SAC");
                    this.ORDER = this.ProcessGroupArray<ORDER>(availableData, options, "ORDER");
                    this.SPECIMEN_OBSERVATION = this.ProcessGroupArray<SPECIMEN_OBSERVATION>(availableData, options, "SPECIMEN_OBSERVATION");
                }
                    internal override bool CanConsume(string availableData, HL7ParserOptions options)
                    {
                        bool canConsumeSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
                        if (IsRequired("SPM", options.Version) || canConsumeSPM) return canConsumeSPM;
                        bool canConsumeOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
                        if (IsRequired("OBX", options.Version) || canConsumeOBX) return canConsumeOBX;
                        bool canConsumeSAC = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
                        if (IsRequired("SAC", options.Version) || canConsumeSAC) return canConsumeSAC;
                        ORDER orderObject = new ORDER();
                        bool canConsumeORDER = orderObject.CanConsume(availableData, options);
                        if (IsRequired("ORDER", options.Version) || canConsumeORDER) return canConsumeORDER;
                        SPECIMEN_OBSERVATION specimen_observationObject = new SPECIMEN_OBSERVATION();
                        bool canConsumeSPECIMEN_OBSERVATION = specimen_observationObject.CanConsume(availableData, options);
                        if (IsRequired("SPECIMEN_OBSERVATION", options.Version) || canConsumeSPECIMEN_OBSERVATION) return canConsumeSPECIMEN_OBSERVATION;
                        return false;
                    }
                    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
                    {
                        get
                        {
                            return SEGMENT_VERSION_REQUIRED_MAP;
                        }
                    }
                    public override string HL7ENTITY_TYPE_NAME
                    {
                        get
                        {
                            return "SPECIMEN";
                        }
                    }
        static SPECIMEN()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN));
        }
        public override string GetER7(HL7ParserOptions options)
        {
            List<string > segment_list = new List<string>();
            string er7;
            if (SPM != null)
            {
                er7 = SPM.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    segment_list.Add(er7);
                }
            }
            if (OBX != null && OBX.Length > 0)
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    er7 = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        segment_list.Add(er7);
                    }
                }
            }
            if (SAC != null && SAC.Length > 0)
            {
                for (int i = 0; i < SAC.Length; i++)
                {
                    er7 = SAC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        segment_list.Add(er7);
                    }
                }
            }
            if (ORDER != null && ORDER.Length > 0)
            {
                for (int i = 0; i < ORDER.Length; i++)
                {
                    er7 = ORDER[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        segment_list.Add(er7);
                    }
                }
            }
            if (SPECIMEN_OBSERVATION != null && SPECIMEN_OBSERVATION.Length > 0)
            {
                for (int i = 0; i < SPECIMEN_OBSERVATION.Length; i++)
                {
                    er7 = SPECIMEN_OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        segment_list.Add(er7);
                    }
                }
            }

            return string.Join("\r", segment_list.ToArray());
        }
    }
#if !HL7Client
    [DataContract]
#endif
    public class SPECIMEN_CONTAINER : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        private FenveLix.SAC sac;
        private FenveLix.SPM[] spm;

#if HL7Client
        public SAC SAC
#else
        [PropertyClassification("5 SAC", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "SAC")]
        [DataMember]
        public SAC SAC
#endif
        {
            get
            {
                return this.sac;
            }
            set
            {
                this.sac = value;
            }
        }
#if HL7Client
        public SPM[] SPM
#else
        [PropertyClassification("6 SPM", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "SPM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "SPM")]
        [DataMember]
        public SPM[] SPM
#endif
        {
            get
            {
                return this.spm;
            }
            set
            {
                this.spm = value;
            }
        }
                internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
                {
                    this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
                    this.SPM = this.PopSegmentParseAndCheckRequiredArray<SPM>(availableData, options, "SPM");
                }
                    internal override bool CanConsume(string availableData, HL7ParserOptions options)
                    {
                        bool canConsumeSAC = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
                        if (IsRequired("SAC", options.Version) || canConsumeSAC) return canConsumeSAC;
                        bool canConsumeSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
                        if (IsRequired("SPM", options.Version) || canConsumeSPM) return canConsumeSPM;
                        return false;
                    }
                    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
                    {
                        get
                        {
                            return SEGMENT_VERSION_REQUIRED_MAP;
                        }
                    }
                    public override string HL7ENTITY_TYPE_NAME
                    {
                        get
                        {
                            return "SPECIMEN_CONTAINER";
                        }
                    }
        static SPECIMEN_CONTAINER()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_CONTAINER));
        }
        public override string GetER7(HL7ParserOptions options)
        {
            List<string > segment_list = new List<string>();
            string er7;
            if (SAC != null)
            {
                er7 = SAC.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    segment_list.Add(er7);
                }
            }
            if (SPM != null && SPM.Length > 0)
            {
                for (int i = 0; i < SPM.Length; i++)
                {
                    er7 = SPM[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        segment_list.Add(er7);
                    }
                }
            }

            return string.Join("\r", segment_list.ToArray());
        }
    }
#if !HL7Client
    [DataContract]
#endif
    public class SPECIMEN_OBSERVATION : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        private FenveLix.OBX obx;
        private FenveLix.PRT[] prt;

#if HL7Client
        public OBX OBX
#else
        [PropertyClassification("27 OBX", 27)]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBX")]
        [DataMember]
        public OBX OBX
#endif
        {
            get
            {
                return this.obx;
            }
            set
            {
                this.obx = value;
            }
        }
#if HL7Client
        public PRT[] PRT
#else
        [PropertyClassification("28 PRT", 28)]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "PRT")]
        [DataMember]
        public PRT[] PRT
#endif
        {
            get
            {
                return this.prt;
            }
            set
            {
                this.prt = value;
            }
        }
                internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
                {
                    this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
                    this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
                }
                    internal override bool CanConsume(string availableData, HL7ParserOptions options)
                    {
                        bool canConsumeOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
                        if (IsRequired("OBX", options.Version) || canConsumeOBX) return canConsumeOBX;
                        bool canConsumePRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
                        if (IsRequired("PRT", options.Version) || canConsumePRT) return canConsumePRT;
                        return false;
                    }
                    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
                    {
                        get
                        {
                            return SEGMENT_VERSION_REQUIRED_MAP;
                        }
                    }
                    public override string HL7ENTITY_TYPE_NAME
                    {
                        get
                        {
                            return "SPECIMEN_OBSERVATION";
                        }
                    }
        static SPECIMEN_OBSERVATION()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OBSERVATION));
        }
        public override string GetER7(HL7ParserOptions options)
        {
            List<string > segment_list = new List<string>();
            string er7;
            if (OBX != null)
            {
                er7 = OBX.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    segment_list.Add(er7);
                }
            }
            if (PRT != null && PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    er7 = PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        segment_list.Add(er7);
                    }
                }
            }

            return string.Join("\r", segment_list.ToArray());
        }
    }
}
