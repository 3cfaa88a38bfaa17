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
    [DataContract(Name = "MFN_M03", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class MFN_M03 : AbstractMessage 
    {
    
        private MF_MFN_M01[] MFField;
    
        private MFI MFIField;
    
        private MF_TEST_MFN_M03[] MF_TESTField;
    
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
        public MF_TEST_MFN_M03[] MF_TEST 
        {
            get 
            {
                return this.MF_TESTField;
            }
            set 
            {
                this.MF_TESTField = value;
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
