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
    [DataContract(Name = "MFN_M04", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class MFN_M04 : AbstractMessage 
    {
    
        private MF_MFN_M01[] MFField;
    
        private MFI MFIField;
    
        private MF_CDM_MFN_M04[] MF_CDMField;
    
        private MF_CLIN_STUDY_MFN_M06[] MF_CLIN_STUDYField;
    
        private NTE[] NTEField;
    
        private SFT[] SFTField;
    
        private UAC UACField;
    
        [DataMember]
        public MF_MFN_M01[] MF 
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
        public MF_CDM_MFN_M04[] MF_CDM 
        {
            get 
            {
                return this.MF_CDMField;
            }
            set 
            {
                this.MF_CDMField = value;
            }
        }
    
        [DataMember]
        public MF_CLIN_STUDY_MFN_M06[] MF_CLIN_STUDY 
        {
            get 
            {
                return this.MF_CLIN_STUDYField;
            }
            set 
            {
                this.MF_CLIN_STUDYField = value;
            }
        }
    
        [DataMember]
        public NTE[] NTE 
        {
            get 
            {
                return this.NTEField;
            }
            set 
            {
                this.NTEField = value;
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
