/*
 * Data contract classes here describe segments and an envelope that the DataContractSerializer
 * writes and reads as XML, all under one shared contract namespace. AbstractSegment is the base of
 * every segment class in this namespace, and its KnownType list tells the serializer which
 * concrete segment types may appear where an AbstractSegment is declared, so a segment round-trips
 * as its real type. ZSegment adds a name string, twenty numbered string values, an open-ended
 * array of extra values and an output count; Hxx and Zxx add nothing but their own contract names.
 * Envelope carries a single message, an array of messages, two counts and a text form.
 * AbstractSegment and Envelope implement IExtensibleDataObject, so XML members the contract does
 * not recognise are kept and written back instead of being dropped. Every property is a plain
 * get/set wrapper with no validation, so any rule linking values is left to callers.
 */
namespace WelriFen.DataTypes {
    
    
    // On reading, the serializer chooses the concrete class from the element's xsi:type. A derived
    // contract that is not listed here, or supplied to the serializer some other way, fails with a
    // SerializationException, and serializing an instance of an unlisted subclass fails too. A new
    // segment class therefore needs its own KnownType line here. The contract Name is set
    // explicitly, so renaming the C# class does not change the XML name. DebuggerStepThrough makes
    // the debugger step over these accessors.
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AbstractSegment", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.URS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.MSH))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.NK1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.NTE))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.OBX))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PD1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PID))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.INV))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SAC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.OBR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ORC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ROL))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.TQ1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.TQ2))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SPM))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PRT))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ADJ))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RXA))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RXR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RXC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.IAM))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.IAR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.AL1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PV1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PV2))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.AIG))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.AIL))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.AIP))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.AIS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RGS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SCH))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.NST))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.NSC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RXE))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.AUT))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CTD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.IVC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.BRANEREX))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PSL))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.BUI))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CER))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ACC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.DB1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.DG1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.DRG))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ODS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PDA))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PR1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RF1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RMI))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CTI))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PRD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.VAR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RXO))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.NCK))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CNS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ECD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ECR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.TXA))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RXD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RXG))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SID))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.TCD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.QRD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.QRF))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.DON))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ARV))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PES))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PEO))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PCR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PRB))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CSP))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CSR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.FAC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PDC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PSH))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.FT1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.IN1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.IN2))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.IN3))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.GT1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.APR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.GOL))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PTH))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.IPR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PSS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PYE))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ITM))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ILT))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.IVT))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.MFE))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PCE))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PKG))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.VND))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.STZ))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.MRG))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CDM))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PRC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CM0))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CM1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CM2))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.DMI))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.IIM))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.LCH))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.LOC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.LRL))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.LCC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.LDP))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.MFA))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.OM2))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.OM3))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.OM4))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.OM7))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.OM1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.AFF))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.EDU))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.LAN))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ORG))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PRA))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.STF))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.OM5))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.OM6))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.NDS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ODT))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RQ1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RQD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PAC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SHP))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.BPO))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.BPX))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.BTX))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SGH))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SGT))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.BLG))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.IPC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CDO))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RXV))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CSS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.GP2))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.EVN))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.UB1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.UB2))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.QRI))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ARQ))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RDF))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RDT))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.TCC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ABS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.BLC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ERR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.MSA))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SFT))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.UAC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.DSC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.QAK))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.NPU))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.GP1))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.REL))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.DSP))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.EQU))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RFI))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.PMT))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.EQL))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ERQ))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ISD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.EQP))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.CONTYPE))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.MFI))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.QPD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.RCP))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.QID))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SCD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SDD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SLT))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SPR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.SCP))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.URD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.VTQ))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.ADD))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.BHS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.BTS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.FHS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.FTS))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::FenveLix.OVR))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::WelriFen.DataTypes.Hxx))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::WelriFen.DataTypes.Zxx))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::WelriFen.DataTypes.ZSegment))]
    public class AbstractSegment : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        // Holds whatever the serializer found in incoming XML but could not map onto this
        // contract, for example members of a newer derived contract. It is not a DataMember; the
        // serializer fills and reads it through ExtensionData. It stays null until a read meets
        // unknown content.
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        // Backing store for ExcessData. It is null by default and nothing in this class fills it.
        // It is the one data member that every derived segment contract inherits on the wire.
        private string ExcessDataField;
        
        // If this is set to null before serializing, any unknown content carried over from an
        // earlier read is lost. If it is left alone, a read, modify and write cycle keeps elements
        // this contract does not know about.
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        // Base-class members are written before derived members, so this element comes first in
        // each segment's XML, ahead of ZSegment's own members. A null value is still written, as a
        // nil element, because EmitDefaultValue keeps its default of true.
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExcessData {
            get {
                return this.ExcessDataField;
            }
            set {
                this.ExcessDataField = value;
            }
        }
    }
    
    /// <summary>
    /// No DataMember here sets an Order, so after the inherited ExcessData the serializer writes
    /// members in ordinal alphabetical order: AdditionalData, NumberFieldsToOutput, SegmentName,
    /// Value1, Value10 to Value19, Value2, Value20, Value3 to Value9. On reading it expects that
    /// sequence. A known element that arrives after its slot has passed is not matched; it lands in
    /// ExtensionData and the property keeps its default. Renaming a property therefore moves its
    /// position on the wire as well as changing its element name.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ZSegment", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    public class ZSegment : WelriFen.DataTypes.AbstractSegment {
        
        /// <summary>
        /// Open-ended store for values beyond the twenty fixed slots. It is null unless set. A null
        /// array is written as a nil element and an empty array as an element with no children, so
        /// the two stay distinct after a round trip.
        /// </summary>
        private string[] AdditionalDataField;
        
        /// <summary>
        /// Defaults to 0 and is written even when 0, since EmitDefaultValue is not turned off.
        /// Nothing in this class reads it or uses it to limit the other members, so a value of 0
        /// alongside populated Value fields is a legal state here.
        /// </summary>
        private int NumberFieldsToOutputField;
        
        /// <summary>
        /// The segment name travels as data, unlike Hxx and Zxx, whose identity is their contract
        /// type. One ZSegment class can therefore carry any name, and no check here ties the string
        /// to a format or length.
        /// </summary>
        private string SegmentNameField;
        
        /// <summary>
        /// The twenty numbered fields are declared in string order (Value1, Value10 to Value19,
        /// Value2, Value20, Value3 to Value9), which matches their serialization order, so a
        /// field's number is not its position in the class. Each field is null until set.
        /// </summary>
        private string Value1Field;
        
        private string Value10Field;
        
        private string Value11Field;
        
        private string Value12Field;
        
        private string Value13Field;
        
        private string Value14Field;
        
        private string Value15Field;
        
        private string Value16Field;
        
        private string Value17Field;
        
        private string Value18Field;
        
        private string Value19Field;
        
        private string Value2Field;
        
        private string Value20Field;
        
        private string Value3Field;
        
        private string Value4Field;
        
        private string Value5Field;
        
        private string Value6Field;
        
        private string Value7Field;
        
        private string Value8Field;
        
        private string Value9Field;
        
        /// <summary>
        /// The getter returns the stored array reference itself. A caller that changes an element
        /// of the returned array changes this segment's data without going through the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AdditionalData {
            get {
                return this.AdditionalDataField;
            }
            set {
                this.AdditionalDataField = value;
            }
        }
        
        /// <summary>
        /// Any int is accepted, including negative values, because the setter stores the value
        /// without a range check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberFieldsToOutput {
            get {
                return this.NumberFieldsToOutputField;
            }
            set {
                this.NumberFieldsToOutputField = value;
            }
        }
        
        /// <summary>
        /// In the XML this element sits between NumberFieldsToOutput and Value1. A null name is
        /// written as a nil element, not left out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SegmentName {
            get {
                return this.SegmentNameField;
            }
            set {
                this.SegmentNameField = value;
            }
        }
        
        /// <summary>
        /// Example: with Value1 set to "a", Value2 set to "b" and the other values null, the XML
        /// holds Value1, then nil elements for Value10 through Value19, and only then Value2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value1 {
            get {
                return this.Value1Field;
            }
            set {
                this.Value1Field = value;
            }
        }
        
        /// <summary>
        /// Comes right after Value1 on the wire, because ordering compares the names as strings:
        /// "Value10" sorts before "Value2".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value10 {
            get {
                return this.Value10Field;
            }
            set {
                this.Value10Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value11 {
            get {
                return this.Value11Field;
            }
            set {
                this.Value11Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value12 {
            get {
                return this.Value12Field;
            }
            set {
                this.Value12Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value13 {
            get {
                return this.Value13Field;
            }
            set {
                this.Value13Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value14 {
            get {
                return this.Value14Field;
            }
            set {
                this.Value14Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value15 {
            get {
                return this.Value15Field;
            }
            set {
                this.Value15Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value16 {
            get {
                return this.Value16Field;
            }
            set {
                this.Value16Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value17 {
            get {
                return this.Value17Field;
            }
            set {
                this.Value17Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value18 {
            get {
                return this.Value18Field;
            }
            set {
                this.Value18Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value19 {
            get {
                return this.Value19Field;
            }
            set {
                this.Value19Field = value;
            }
        }
        
        /// <summary>
        /// This is where numeric order and serialization order diverge. Value2 is written after
        /// Value19 and before Value20, so a reader that expects Value2 straight after Value1 would
        /// not find it there.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value2 {
            get {
                return this.Value2Field;
            }
            set {
                this.Value2Field = value;
            }
        }
        
        /// <summary>
        /// Placed between Value2 and Value3 on the wire, because "Value20" sorts before "Value3" as
        /// a string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value20 {
            get {
                return this.Value20Field;
            }
            set {
                this.Value20Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value3 {
            get {
                return this.Value3Field;
            }
            set {
                this.Value3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value4 {
            get {
                return this.Value4Field;
            }
            set {
                this.Value4Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value5 {
            get {
                return this.Value5Field;
            }
            set {
                this.Value5Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value6 {
            get {
                return this.Value6Field;
            }
            set {
                this.Value6Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value7 {
            get {
                return this.Value7Field;
            }
            set {
                this.Value7Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value8 {
            get {
                return this.Value8Field;
            }
            set {
                this.Value8Field = value;
            }
        }
        
        /// <summary>
        /// Last element of a ZSegment's XML, since "Value9" sorts after every other member name in
        /// this class. Anything the serializer meets after it that the contract does not recognise
        /// goes to ExtensionData.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value9 {
            get {
                return this.Value9Field;
            }
            set {
                this.Value9Field = value;
            }
        }
    }
    
    /// <summary>
    /// Has no members of its own, so its XML holds only the inherited ExcessData plus its type
    /// name. Reading it back depends on the KnownType entry for it on AbstractSegment. Although Hxx
    /// and Zxx have the same shape, their distinct contract names keep them apart on the wire, so
    /// an Hxx read back is still an Hxx.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Hxx", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    public class Hxx : WelriFen.DataTypes.AbstractSegment {
    }
    
    /// <summary>
    /// Unlike ZSegment, this class has no SegmentName or value members. Any such elements arriving
    /// under Zxx's type are not mapped to properties; they end up in the inherited ExtensionData.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Zxx", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    public class Zxx : WelriFen.DataTypes.AbstractSegment {
    }
    
    /// <summary>
    /// Envelope does not derive from AbstractSegment and is not in that KnownType list. It is a
    /// separate root contract. Its members are written in alphabetical order, which here is also
    /// declaration order: HL7Message, HL7Messages, MessageCount, RawMessageCount,
    /// WholeEnvelopeAsER7Text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Envelope", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    public class Envelope : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Holds only unrecognised envelope-level elements, kept apart from the ExtensionData of
        /// the segments.
        /// </summary>
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The single message and the message array are independent. The class allows both to be
        /// set, either one, or neither, and nothing here decides between them or keeps the single
        /// message in or out of the array.
        /// </summary>
        private WelriFen.DataTypes.AbstractMessage HL7MessageField;
        
        private WelriFen.DataTypes.AbstractMessage[] HL7MessagesField;
        
        /// <summary>
        /// Not derived from HL7Messages. For example, an envelope with three messages in
        /// HL7Messages and MessageCount left at 0 serializes a count of 0; the caller must keep the
        /// two in step.
        /// </summary>
        private int MessageCountField;
        
        /// <summary>
        /// Independent of MessageCount, with no relation enforced. Both default to 0 and are
        /// written even when 0.
        /// </summary>
        private int RawMessageCountField;
        
        /// <summary>
        /// A text copy held alongside the structured messages. Changing HL7Message or HL7Messages
        /// does not update it, and setting it does not rebuild them, so after an edit the two can
        /// disagree unless the caller resets this value.
        /// </summary>
        private string WholeEnvelopeAsER7TextField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Declared as AbstractMessage. When the instance is a derived class, the serializer writes
        /// an xsi:type for it, and reading that back requires the derived type to be known to the
        /// serializer.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.AbstractMessage HL7Message {
            get {
                return this.HL7MessageField;
            }
            set {
                this.HL7MessageField = value;
            }
        }
        
        /// <summary>
        /// Returns the stored array reference, so changes to its elements show up in this envelope
        /// directly. As with other arrays, null is written as a nil element and an empty array as
        /// an empty element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.AbstractMessage[] HL7Messages {
            get {
                return this.HL7MessagesField;
            }
            set {
                this.HL7MessagesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MessageCount {
            get {
                return this.MessageCountField;
            }
            set {
                this.MessageCountField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RawMessageCount {
            get {
                return this.RawMessageCountField;
            }
            set {
                this.RawMessageCountField = value;
            }
        }
        
        /// <summary>
        /// A null value is written as a nil element. The whole text is carried in this single
        /// element as one string, with no splitting into parts.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WholeEnvelopeAsER7Text {
            get {
                return this.WholeEnvelopeAsER7TextField;
            }
            set {
                this.WholeEnvelopeAsER7TextField = value;
            }
        }
    }
}
