namespace JaltaTec.UnitTests.Web.Dummy_Data {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DummyEntity", Namespace="http://schemas.datacontract.org/2004/07/JaltaTec.UnitTests.Web.Dummy_Dat" +
        "a")]
    public class DummyEntity : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private int AgeField;
        
        private string IdField;
        
        private string NameField;
        
        private string OccupationField;
        
        private int PercentField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Age {
            get {
                return this.AgeField;
            }
            set {
                this.AgeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Occupation {
            get {
                return this.OccupationField;
            }
            set {
                this.OccupationField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Percent {
            get {
                return this.PercentField;
            }
            set {
                this.PercentField = value;
            }
        }
    }
}
