/*
 * Stores an exit-on-path interceptor rule with a path name and a bypass flag, both set through
 * ChangeProperty. It derives its overall sort value from that flag and the inherited RuleOrder.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using TorveNor;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [ORMEntity("ir_exit_path_handler")]
    [DataContract]
    public class ExitOnPathInterceptorHandler : AbstractInterceptorRuleHandler
    {
        [ORMField]
        private string pathName;
        [PropertyClassification(new string[] {"Rule Configuration"}, "Path Name", 1)]
        public string PathName
        {
            get { return pathName; }
            set { ChangeProperty<string>(ref pathName, value, "PathName"); }
        }
    
        [ORMField]
        private bool bypassInterceptionHandler = false;
        [PropertyClassification(new string[] { "Rule Configuration" }, "Bypass Interceptor and Assignment Rules", 2)]
        public bool BypassInterceptionHandler
        {
            get { return bypassInterceptionHandler; }
            set { ChangeProperty(ref bypassInterceptionHandler, value, "BypassInterceptionHandler" ); }
        }

        public override int OverallRuleOrder
        {
            get
            {
                // A prefix digit is joined in front of RuleOrder+1000. For example, RuleOrder 5
                // gives 41005 when bypassing and 81005 otherwise. The prefix decides the order
                // only while RuleOrder+1000 stays four digits, that is, for RuleOrder 0 to 8999.
                if (bypassInterceptionHandler) return int.Parse("4" + (RuleOrder + 1000));
                else return int.Parse("8" + (RuleOrder + 1000));
            }
        }
    }
}
