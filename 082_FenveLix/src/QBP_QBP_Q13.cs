using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    ///The query parameter(s) for a generic QBP query
    ///Zxx (a Segment object) [ 1 .. 1 ] 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBP_QBP_Q13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QBP_QBP_Q13 : WelriFen.DataTypes.AbstractGroup
    {
        
        private Zxx ZxxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Zxx Zxx
        {
            get
            {
                return this.ZxxField;
            }
            set
            {
                this.ZxxField = value;
            }
        }
    }
}
