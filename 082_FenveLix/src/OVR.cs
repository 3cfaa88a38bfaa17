/*
 * Holds one record named OVR as plain string, CWE and XCN values, so that DataContractSerializer
 * can turn it into XML and back. Every property reads or writes its own backing field with no
 * checks, conversion or side effects. Any value, including null or an empty string, is stored as
 * given. Members inherited from WelriFen.DataTypes.AbstractSegment come before these in the
 * serialized output, because the serializer writes base-type members first.
 */
namespace FenveLix {
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors instead of stopping in
    /// them. GeneratedCode marks the class as tool output. The DataContract name and namespace fix
    /// the XML element name and namespace, so changing either breaks compatibility with data
    /// already written.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OVR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OVR : WelriFen.DataTypes.AbstractSegment {
        
        /// <summary>
        /// The twenty AdditionalValue fields are declared in ordinal string order, so
        /// AdditionalValue10 through AdditionalValue19 come between AdditionalValue1 and
        /// AdditionalValue2. This matches the order the serializer itself uses.
        /// </summary>
        private string AdditionalValue1Field;
        
        private string AdditionalValue10Field;
        
        private string AdditionalValue11Field;
        
        private string AdditionalValue12Field;
        
        private string AdditionalValue13Field;
        
        private string AdditionalValue14Field;
        
        private string AdditionalValue15Field;
        
        private string AdditionalValue16Field;
        
        private string AdditionalValue17Field;
        
        private string AdditionalValue18Field;
        
        private string AdditionalValue19Field;
        
        private string AdditionalValue2Field;
        
        private string AdditionalValue20Field;
        
        private string AdditionalValue3Field;
        
        private string AdditionalValue4Field;
        
        private string AdditionalValue5Field;
        
        private string AdditionalValue6Field;
        
        private string AdditionalValue7Field;
        
        private string AdditionalValue8Field;
        
        private string AdditionalValue9Field;
        
            /// <summary>
            /// These are typed fields rather than strings, so the serializer writes each one as a
            /// nested element shaped by the CWE or XCN contract.
            /// </summary>
            private FenveLix.CWE BusinessRuleOverrideCodeField;
        
            private FenveLix.CWE BusinessRuleOverrideTypeField;
        
            private FenveLix.XCN OverrideAuthorizedByField;
        
        /// <summary>
        /// OverrideComments is the only non-AdditionalValue member that is a plain string, so it
        /// carries free text with no length or format limit in this class.
        /// </summary>
        private string OverrideCommentsField;
        
            private FenveLix.XCN OverrideEnteredByField;

        /// <summary>
        /// No Order, Name or IsRequired is set on any DataMember here. The member name is therefore
        /// the element name, and elements are ordered alphabetically. Missing elements on read
        /// leave the field at its default of null, because the serializer runs no constructor. Null
        /// values are written as nil elements, since EmitDefaultValue defaults to true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                // The getter returns the stored reference as it is, so callers see null until
                // something assigns a value.
                return this.AdditionalValue1Field;
            }
            set {
                // The setter accepts any string without trimming or validation, and overwrites any
                // earlier value.
                this.AdditionalValue1Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }

        /// <summary>
        /// AdditionalValue2 sorts after AdditionalValue19 because ordinal comparison looks at the
        /// first differing character. In "AdditionalValue19" against "AdditionalValue2" that
        /// character is '1' against '2', so the 19 element is written and expected first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }

        /// <summary>
        /// AdditionalValue20 sorts right after AdditionalValue2 because "AdditionalValue2" is a
        /// prefix of it, and the shorter string comes first. It is followed by AdditionalValue3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }

        /// <summary>
        /// BusinessRuleOverrideCode and BusinessRuleOverrideType both sort after every
        /// AdditionalValue element, since 'B' follows 'A'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE BusinessRuleOverrideCode {
            get {
                return this.BusinessRuleOverrideCodeField;
            }
            set {
                // Only the reference is stored, so changes made later to the same CWE instance
                // show through this property.
                this.BusinessRuleOverrideCodeField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE BusinessRuleOverrideType {
            get {
                return this.BusinessRuleOverrideTypeField;
            }
            set {
                this.BusinessRuleOverrideTypeField = value;
            }
        }

        /// <summary>
        /// OverrideAuthorizedBy and OverrideEnteredBy hold separate XCN references. Nothing here
        /// links them, checks that they differ, or requires either one to be set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.XCN OverrideAuthorizedBy {
            get {
                return this.OverrideAuthorizedByField;
            }
            set {
                this.OverrideAuthorizedByField = value;
            }
        }

        /// <summary>
        /// In the output this element falls between OverrideAuthorizedBy and OverrideEnteredBy,
        /// because "OverrideC" sorts between "OverrideA" and "OverrideE". This holds even though it
        /// is declared in a different position among the fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OverrideComments {
            get {
                return this.OverrideCommentsField;
            }
            set {
                this.OverrideCommentsField = value;
            }
        }

        /// <summary>
        /// OverrideEnteredBy sorts last of all the members, so on write it is the final element
        /// this class adds after the base-type members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.XCN OverrideEnteredBy {
            get {
                return this.OverrideEnteredByField;
            }
            set {
                this.OverrideEnteredByField = value;
            }
        }
    }
}
