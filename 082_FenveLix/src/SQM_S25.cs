/*
 * Defines the SQM_S25 message as a DataContractSerializer contract on
 * WelriFen.DataTypes.AbstractMessage. Its single QRD, QRF and REQUEST members are written in that
 * name order. The properties hold no logic beyond reading and writing their fields.
 */
namespace FenveLix {
    /// <summary>
    /// SQM_S25
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SQM_S25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SQM_S25 : WelriFen.DataTypes.AbstractMessage {
        
        /// <summary>
        /// Optional on read: an input without a QRD element leaves this field at its default.
        /// </summary>
        private QRD QRDField;
        
        private QRF QRFField;
        
        /// <summary>
        /// Renaming this member would move its element, since QRD, QRF and REQUEST are ordered by
        /// name.
        /// </summary>
        private REQUEST REQUESTField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public REQUEST REQUEST {
            get {
                return this.REQUESTField;
            }
            set {
                this.REQUESTField = value;
            }
        }
    }
}
