namespace Decisions.ApplicationStore.Service.AppStore {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Data contract of the server's Payment (the card payment carries the rest; the server keeps
    /// the card number's hash only, and sends it to no one).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Payment", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ApplicationStore.Service.AppStor" +
        "e")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.ApplicationStore.Service.AppStore.CardPayment))]
    public class Payment : TorveNor.ServiceLayer.AbstractFolderEntity {
        
        private decimal PaymentAmountField;
        
        private string PaymentIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentAmount {
            get {
                return this.PaymentAmountField;
            }
            set {
                this.PaymentAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentId {
            get {
                return this.PaymentIdField;
            }
            set {
                this.PaymentIdField = value;
            }
        }
    }
}
