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
    [DebuggerStepThrough]
    [DataContract(Name = "MFK_M04", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class MFK_M04 : AbstractMessage 
    {
    
        private MFA[] MFAField;
    
        private MFI MFIField;
    
        private MSA MSAField;
    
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
    }
}
