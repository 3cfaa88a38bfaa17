namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MA : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM Sample1FromChannel1Field;
        
        private WelriFen.DataTypes.NM Sample1FromChannel2Field;
        
        private WelriFen.DataTypes.NM Sample2FromChannel1Field;
        
        private WelriFen.DataTypes.NM sample1fromchannel3Field;
        
        private WelriFen.DataTypes.NM sample2fromchannel2Field;
        
        private WelriFen.DataTypes.NM sample2fromchannel3Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Sample1FromChannel1 {
            get {
                return this.Sample1FromChannel1Field;
            }
            set {
                this.Sample1FromChannel1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Sample1FromChannel2 {
            get {
                return this.Sample1FromChannel2Field;
            }
            set {
                this.Sample1FromChannel2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Sample2FromChannel1 {
            get {
                return this.Sample2FromChannel1Field;
            }
            set {
                this.Sample2FromChannel1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM sample1fromchannel3 {
            get {
                return this.sample1fromchannel3Field;
            }
            set {
                this.sample1fromchannel3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM sample2fromchannel2 {
            get {
                return this.sample2fromchannel2Field;
            }
            set {
                this.sample2fromchannel2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM sample2fromchannel3 {
            get {
                return this.sample2fromchannel3Field;
            }
            set {
                this.sample2fromchannel3Field = value;
            }
        }
    }
}
