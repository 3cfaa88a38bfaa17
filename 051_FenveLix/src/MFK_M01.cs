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
    [DataContract(Name = "MFK_M01", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class MFK_M01 : AbstractMessage 
    {
    
        private ERR[] ERRField;
    
        private MF_MFK_M01[] MFField;
    
        private MFA[] MFAField;
    
        private MFI MFIField;
    
        private MSA MSAField;
    
        private SFT[] SFTField;
    
        private UAC UACField;
    
        [DataMember]
        public ERR[] ERR 
        {
            get 
            {
                return this.ERRField;
            }
            set 
            {
                this.ERRField = value;
            }
        }
    
        [DataMember]
        public MF_MFK_M01[] MF 
        {
            get 
            {
                return this.MFField;
            }
            set 
            {
                this.MFField = value;
            }
        }
    
        [DataMember]
        public MFA[] MFA 
        {
            get 
            {
                return this.MFAField;
            }
            set 
            {
                this.MFAField = value;
            }
        }
    
        [DataMember]
        public MFI MFI 
        {
            get 
            {
                return this.MFIField;
            }
            set 
            {
                this.MFIField = value;
            }
        }
    
        [DataMember]
        public MSA MSA 
        {
            get 
            {
                return this.MSAField;
            }
            set 
            {
                this.MSAField = value;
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
