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
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MFN_M01", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    public class MFN_M01 : AbstractMessage 
    {
    
        private MF_MFN_M01[] MFField;
    
        private MFI MFIField;
    
        private SFT[] SFTField;
    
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
    }
}
