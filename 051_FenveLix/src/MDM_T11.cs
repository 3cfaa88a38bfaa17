using WelriFen.DataTypes;
using WelriFen.Interfaces;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Language;

namespace FenveLix
{
    [DataContract(Name = "MDM_T11", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class MDM_T11 : AbstractMessage 
    {
    
        private COMMON_ORDER_MDM_T01[] COMMON_ORDERField;
    
        private CONTYPE[] CONField;
    
        private EVN EVNField;
    
        private PID PIDField;
    
        private PV1 PV1Field;
    
        private SFT[] SFTField;
    
        private TXA TXAField;
    
        private UAC UACField;
    
        [DataMember]
        public COMMON_ORDER_MDM_T01[] COMMON_ORDER 
        {
            get 
            {
                return this.COMMON_ORDERField;
            }
            set 
            {
                this.COMMON_ORDERField = value;
            }
        }
    
        [DataMember]
        public CONTYPE[] CON 
        {
            get 
            {
                return this.CONField;
            }
            set 
            {
                this.CONField = value;
            }
        }
    
        [DataMember]
        public EVN EVN 
        {
            get 
            {
                return this.EVNField;
            }
            set 
            {
                this.EVNField = value;
            }
        }
    
        [DataMember]
        public PID PID 
        {
            get 
            {
                return this.PIDField;
            }
            set 
            {
                this.PIDField = value;
            }
        }
    
        [DataMember]
        public PV1 PV1 
        {
            get 
            {
                return this.PV1Field;
            }
            set 
            {
                this.PV1Field = value;
            }
        }
    
        [DataMember]
        public SFT[] SFT 
        {
            get 
            {
                return this.SFTField;
            }
            set 
            {
                this.SFTField = value;
            }
        }
    
        [DataMember]
        public TXA TXA 
        {
            get 
            {
                return this.TXAField;
            }
            set 
            {
                this.TXAField = value;
            }
        }
    
        [DataMember]
        public UAC UAC 
        {
            get 
            {
                return this.UACField;
            }
            set 
            {
                this.UACField = value;
            }
        }
    }
}
