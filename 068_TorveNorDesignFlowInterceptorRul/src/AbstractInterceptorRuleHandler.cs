/*
 * Base for interceptor rule handlers that are stored as extension data on an element registration.
 * It keeps a rule order, optional true and false result messages, and property-change notification
 * for the editor. Each subclass supplies OverallRuleOrder, and CompareTo sorts handlers by it, so
 * each subclass's leading digit decides which kind of handler comes first. The message fields
 * persist through the ORM, while SetRuleMessage is a cached flag derived from them; BeforeSave
 * clears both messages when that flag is off.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Interceptors;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [ExtensionForType(typeof(ElementRegistration))]
    [KnownType(typeof(ChangeDataInterceptorHandler))]
    [KnownType(typeof(InterceptInterceptorHandler))]
    [KnownType(typeof(RunFlowInterceptorHandler))]
    [KnownType(typeof(ExitOnPathInterceptorHandler))]
    [KnownType(typeof(AssignInterceptorHandler))]
    [DataContract]
    [KnownType(typeof(EvaluateInterceptorHandler))]
    public abstract class AbstractInterceptorRuleHandler : AbstractEntityExtensionData, INotifyPropertyChanged, IComparable
    {
        /// <summary>
        /// Each subclass derives this from RuleOrder with its own leading digit. CompareTo sorts by
        /// this value, not by RuleOrder.
        /// </summary>
        public abstract int OverallRuleOrder
        {
            get;
        }

        [ORMField]
        private int ruleOrder;

        [PropertyClassification(new[] { "Rule Configuration" }, "Rule Order", 0)]
        [DataMember]
        public int RuleOrder
        {
            get { return ruleOrder; }
            set { ChangeProperty(ref ruleOrder, value, "RuleOrder"); }
        }

        public override bool IsUserSettable
        {
            get { return false; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns false and raises nothing when Equals finds the value unchanged. Otherwise it
        /// stores the value and raises PropertyChanged once for each given name; a null name list
        /// counts as none.
        /// </summary>
        protected bool ChangeProperty<T>(ref T property, T value, params string[] propertyNames)
        {
            if (Equals(property, value))
                return false;
            property = value;
            foreach (var propertyName in propertyNames ?? new string[0])
                OnPropertyChanged(propertyName);
            return true;
        }

        [ORMField("true_msg")]
        private string messageIfRuleEvaluatesTrue;
        [ORMField("false_msg")]
        private string messageIfRuleEvaluatesFalse;
        /// <summary>
        /// Null until first read. SetRuleMessage then derives it once from whether either message
        /// is non-empty, and later message edits do not recompute it.
        /// </summary>
        private bool? setRuleMessage = null;

        [PropertyClassification(new[] { "Rule Configuration" }, "Set Result Messages", 1)]
        public bool SetRuleMessage
        {
            get
            {
                if (setRuleMessage == null)
                {
                    setRuleMessage = !string.IsNullOrEmpty(this.messageIfRuleEvaluatesFalse) || !string.IsNullOrEmpty(this.messageIfRuleEvaluatesTrue);
                }

                return (bool)setRuleMessage;
            }
            set
            {
                setRuleMessage = value;
                OnPropertyChanged("SetRuleMessage");
            }
        }

        [PropertyClassification(new[] { "Rule Configuration" }, "Rule Is True Message", 2)]
        [DataMember]
        [FlowTextMergeEditor(true)]
        [BooleanPropertyHidden("SetRuleMessage",false)]
        public string MessageIfRuleEvaluatesTrue
        {
            get { return messageIfRuleEvaluatesTrue; }
            set { messageIfRuleEvaluatesTrue = value; OnPropertyChanged("MessageIfRuleEvaluatesTrue"); }
        }

        [PropertyClassification(new[] { "Rule Configuration" }, "Rule Is False Message", 3)]
        [DataMember]
        [FlowTextMergeEditor(true)]
        [BooleanPropertyHidden("SetRuleMessage", false)]
        public string MessageIfRuleEvaluatesFalse
        {
            get { return messageIfRuleEvaluatesFalse; }
            set { messageIfRuleEvaluatesFalse = value; OnPropertyChanged("MessageIfRuleEvaluatesFalse"); }
        }

        /// <summary>
        /// Arguments that are not handlers compare as equal (0), so a sort does not move them.
        /// Handlers are ordered by OverallRuleOrder ascending.
        /// </summary>
        public int CompareTo(object obj)
        {
            if(obj is AbstractInterceptorRuleHandler)
            {
                return this.OverallRuleOrder.CompareTo((obj as AbstractInterceptorRuleHandler).OverallRuleOrder);
            }
            return 0;
        }

        /// <summary>
        /// Messages entered while SetRuleMessage is false are discarded here, so a hidden message
        /// never reaches storage. Turning the flag off in the editor therefore erases both messages
        /// on save.
        /// </summary>
        public override void BeforeSave()
        {
            base.BeforeSave();
            if (!this.SetRuleMessage)
            {
                this.messageIfRuleEvaluatesFalse = null;
                this.messageIfRuleEvaluatesTrue = null;
            }
        }
    }
}
