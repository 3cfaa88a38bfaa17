namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORM_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORM_O01 : WelriFen.DataTypes.AbstractMessage {
        private AL1[] AL1Field;

        private BLG BLGField;

        private CTI[] CTIField;

        private FT1[] FT1Field;

        private GT1 GT1Field;

        private NTE[] NTEField;

        private ORDER_ORM_O01[] ORDERField;

        private ORDER_DIET_OMD_O01[] ORDER_DIETField;

        private ORDER_TRAY_OMD_O01 ORDER_TRAYField;

        private PATIENT_ORM_O01[] PATIENTField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BLG BLG {
            get {
                return this.BLGField;
            }
            set {
                this.BLGField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FT1[] FT1 {
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public GT1 GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORM_O01[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DIET_OMD_O01[] ORDER_DIET {
            get {
                return this.ORDER_DIETField;
            }
            set {
                this.ORDER_DIETField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_TRAY_OMD_O01 ORDER_TRAY {
            get {
                return this.ORDER_TRAYField;
            }
            set {
                this.ORDER_TRAYField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORM_O01[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
