using System;
using System.Xml.Serialization;
namespace WelriFen.DataTypes
{
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="AbstractDataType", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CQ))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(DTM))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(NM))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(DT))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(CM))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(DTN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(NULTYPE))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.EI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.MSG))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CWE))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.PT))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.HD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.XON))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.VID))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.AD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.AUI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CCD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CCP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.WVI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CSU))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.NR))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.WVS))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CE))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CF))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.FT))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CK))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_ABS_RANGE))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_AUI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.TS))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_CCD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_DDI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_DIN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_DLD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_DLT))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_DTN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_EIP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_ELD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_LA1))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_MOC))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.MO))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_MSG))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_NDL))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.FN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_OCD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_OSP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_PCF))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_PEN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_PI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_PIP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_PLN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_PRL))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_PTA))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_RANGE))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_RFR))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_RI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_RMC))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_SPD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_SPS))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_UVC))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_VR))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CM_WVI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CNE))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CNN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.RPT))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.XTN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.DDI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.DIN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.DLD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.DLN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.DLT))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.DR))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.ED))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.EIP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.ELD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.ERL))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.FC))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.GTS))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.ICD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.JCC))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.LA1))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.LA2))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.MA))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.MOC))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.MOP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.NA))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.NDL))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.OCD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.OSD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.OSP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.PCF))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.PI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.PIP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.PL))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.PLN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.PN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.PPN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.PRL))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.PTA))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.QIP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.QSC))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.RCD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.RFR))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.RI))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.RMC))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.RP))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.CX))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.SAD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.SCV))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.SN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.SPD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.SPS))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.SRT))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.TM))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.TQ))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.UVC))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.varies))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.VH))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.VR))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.XAD))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.XCN))]
        [System.Runtime.Serialization.KnownTypeAttribute(typeof(FenveLix.XPN))]
        public class AbstractDataType 
        { }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="DTM", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
        public class DTM : WelriFen.DataTypes.AbstractDataType 
        {
            
            private System.Nullable<System.DateTime> ValueField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<System.DateTime> Value
            {
                get
                {
                    return this.ValueField;
                }
                set
                {
                    this.ValueField = value;
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="NM", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
        public class NM : WelriFen.DataTypes.AbstractDataType 
        {
            
            private System.Nullable<decimal> ValueAsDecimalField;
            
            private System.Nullable<int> ValueAsIntField;
            
            private System.Nullable<long> ValueAsLongField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<decimal> ValueAsDecimal
            {
                get
                {
                    return this.ValueAsDecimalField;
                }
                set
                {
                    this.ValueAsDecimalField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<int> ValueAsInt
            {
                get
                {
                    return this.ValueAsIntField;
                }
                set
                {
                    this.ValueAsIntField = value;
                }
            }
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public System.Nullable<long> ValueAsLong
            {
                get
                {
                    return this.ValueAsLongField;
                }
                set
                {
                    this.ValueAsLongField = value;
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="DT", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
        public class DT : WelriFen.DataTypes.AbstractDataType 
        {
            
            private TorveNor.Data.DataTypes.Date ValueField;
            
            [System.Runtime.Serialization.DataMemberAttribute()]
            public TorveNor.Data.DataTypes.Date Value
            {
                get
                {
                    return this.ValueField;
                }
                set
                {
                    this.ValueField = value;
                }
            }
        }
}
