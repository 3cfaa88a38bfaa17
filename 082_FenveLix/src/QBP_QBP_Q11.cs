using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    ///The query parameter(s) for a generic QBP query
    ///Hxx (a Segment object) [ 1 .. 1 ] 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBP_QBP_Q11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QBP_QBP_Q11 : WelriFen.DataTypes.AbstractGroup
    {
        
        private Hxx HxxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Hxx Hxx
        {
            get
            {
                return this.HxxField;
            }
            set
            {
                this.HxxField = value;
            }
        }
    }
}
