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
    [DataContract(Name = "MFN_M02", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class MFN_M02 : AbstractMessage 
    {
    
        private MFI MFIField;
    
        private MF_STAFF_MFN_M02[] MF_STAFFField;
    
        private SFT[] SFTField;
    
        private UAC UACField;
    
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
        public MF_STAFF_MFN_M02[] MF_STAFF 
        {
            get 
            {
                return this.MF_STAFFField;
            }
            set 
            {
                this.MF_STAFFField = value;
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
