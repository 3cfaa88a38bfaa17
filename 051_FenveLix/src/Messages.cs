using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QBP_Q13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QBP_Q13 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private PID PIDField;

        private QBP_QBP_Q13[] QBPField;
        
        private QPD QPDField;
        
        private RCP RCPField;
        
        private RDF RDFField;

        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }

        [DataMemberAttribute()]
        public QBP_QBP_Q13[] QBP {
            get {
                return this.QBPField;
            }
            set {
                this.QBPField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RCP RCP {
            get {
                return this.RCPField;
            }
            set {
                this.RCPField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RDF RDF {
            get {
                return this.RDFField;
            }
            set {
                this.RDFField = value;
            }
        }

        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QBP_Q15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QBP_Q15 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private WelriFen.DataTypes.Hxx HxxField;

        private QPD QPDField;
        
        private RCP RCPField;
        
        private SFT[] SFTField;
        
        private UAC UACField;

        private WelriFen.DataTypes.Zxx ZxxField;
        
        [DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get {
                return this.HxxField;
            }
            set {
                this.HxxField = value;
            }
        }

        [DataMemberAttribute()]
        public QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RCP RCP {
            get {
                return this.RCPField;
            }
            set {
                this.RCPField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.Zxx Zxx {
            get {
                return this.ZxxField;
            }
            set {
                this.ZxxField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QBP_Q21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QBP_Q21 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private QPD QPDField;
        
        private RCP RCPField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RCP RCP {
            get {
                return this.RCPField;
            }
            set {
                this.RCPField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QBP_Qnn", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QBP_Qnn : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private ERR ERRField;
        
        private WelriFen.DataTypes.Hxx HxxField;
        
        private MSA MSAField;
        
        private QAK QAKField;

        private QPD QPDField;
        
        private RCP RCPField;
        
        private RDF RDFField;

        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ERR ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get {
                return this.HxxField;
            }
            set {
                this.HxxField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }

        [DataMemberAttribute()]
        public QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RCP RCP {
            get {
                return this.RCPField;
            }
            set {
                this.RCPField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RDF RDF {
            get {
                return this.RDFField;
            }
            set {
                this.RDFField = value;
            }
        }

        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QBP_Z73", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QBP_Z73 : WelriFen.DataTypes.AbstractMessage {
        
        private QPD QPDField;
        
        private RCP RCPField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RCP RCP {
            get {
                return this.RCPField;
            }
            set {
                this.RCPField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QCK_Q02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QCK_Q02 : WelriFen.DataTypes.AbstractMessage {
        
        private ERR ERRField;

        private MSA MSAField;
        
        private QAK QAKField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public ERR ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }

        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QCN_J01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QCN_J01 : WelriFen.DataTypes.AbstractMessage {
        
        private QID QIDField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public QID QID {
            get {
                return this.QIDField;
            }
            set {
                this.QIDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QRY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY : WelriFen.DataTypes.AbstractMessage {
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QRY_A19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_A19 : WelriFen.DataTypes.AbstractMessage {
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QRY_PC4", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_PC4 : WelriFen.DataTypes.AbstractMessage {
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QRY_PC9", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_PC9 : WelriFen.DataTypes.AbstractMessage {
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QRY_PCE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_PCE : WelriFen.DataTypes.AbstractMessage {
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QRY_PCK", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_PCK : WelriFen.DataTypes.AbstractMessage {
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QRY_Q01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_Q01 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QRY_Q02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_Q02 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QRY_R02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_R02 : WelriFen.DataTypes.AbstractMessage {
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QRY_T12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QRY_T12 : WelriFen.DataTypes.AbstractMessage {
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QSB_Q16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QSB_Q16 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private QPD QPDField;
        
        private RCP RCPField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RCP RCP {
            get {
                return this.RCPField;
            }
            set {
                this.RCPField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="QVR_Q17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QVR_Q17 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;

        private QBP_QVR_Q17[] QBPField;
        
        private QPD QPDField;
        
        private RCP RCPField;

        private SFT[] SFTField;
        
        private UAC UACField;

        private WelriFen.DataTypes.Zxx ZxxField;
        
        [DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }

        [DataMemberAttribute()]
        public QBP_QVR_Q17[] QBP {
            get {
                return this.QBPField;
            }
            set {
                this.QBPField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QPD QPD {
            get {
                return this.QPDField;
            }
            set {
                this.QPDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public RCP RCP {
            get {
                return this.RCPField;
            }
            set {
                this.RCPField = value;
            }
        }

        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }

        [DataMemberAttribute()]
        public WelriFen.DataTypes.Zxx Zxx {
            get {
                return this.ZxxField;
            }
            set {
                this.ZxxField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RAR_RAR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RAR_RAR : WelriFen.DataTypes.AbstractMessage {
        
        private DEFINITION_RAR_RAR[] DEFINITIONField;
        
        private DSC DSCField;
        
        private ERR[] ERRField;
        
        private MSA MSAField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMemberAttribute()]
        public DEFINITION_RAR_RAR[] DEFINITION {
            get {
                return this.DEFINITIONField;
            }
            set {
                this.DEFINITIONField = value;
            }
        }
        
        [DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RAS_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RAS_O01 : WelriFen.DataTypes.AbstractMessage {
        
        private CTI[] CTIField;
        
        private NTE[] NTEField;
        
        private ORDER_RAS_O01[] ORDERField;
        
        private PATIENT_RAS_O01[] PATIENTField;
        
        [DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ORDER_RAS_O01[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PATIENT_RAS_O01[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RAS_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RAS_O02 : WelriFen.DataTypes.AbstractMessage {
        
        private NTE[] NTEField;

        private PATIENT_RAS_O02[] PATIENTField;
        
        [DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [DataMemberAttribute()]
        public PATIENT_RAS_O02[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
