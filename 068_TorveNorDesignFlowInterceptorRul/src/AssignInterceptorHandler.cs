/*
 * Handler that holds the groups and users a rule assigns to. Each list is stored in one ORM string
 * column, joined with a three-character separator, and split back into an array on read. Its
 * overall rule order uses the prefix 5.
 */
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [ORMEntity("ir_assignment_handler")]
    [DataContract]
    public class AssignInterceptorHandler : AbstractInterceptorRuleHandler
    {

        /// <summary>
        /// An entry that contains this sequence would be split into several entries on read.
        /// </summary>
        private const string SEPARATOR = "|-|";

        [ORMField]
        private string assignToGroups;

        [PropertyClassification(new[] { "Rule Configuration" }, "Assign To Groups", 1)]
        [SelectGroupsEditor]
        [DataMember]
        public string[] AssignToGroups
        {
            get {
                // Null, empty or whitespace storage reads as an empty array. RemoveEmptyEntries
                // also drops empty entries between separators, so ["a","","b"] round-trips as
                // ["a","b"].
                if (string.IsNullOrWhiteSpace(assignToGroups))
                    return new string[0];

                return assignToGroups.Split(new[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
            }
            set {
                if (value == null || value.Length == 0)
                    assignToGroups = string.Empty;
                else
                    assignToGroups = string.Join(SEPARATOR, value);

                OnPropertyChanged("AssignToGroups");
            }
        }

        [ORMField]
        private string assignToUsers;

        [PropertyClassification(new[] { "Rule Configuration" }, "Assign To Users", 2)]
        [SelectAccountsEditor]
        [DataMember]
        public string[] AssignToUsers
        {
            get
            {
                if (string.IsNullOrWhiteSpace(assignToUsers))
                    return new string[0];

                return assignToUsers.Split(new[] { SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
            }
            set
            {
                if (value == null || value.Length == 0)
                    assignToUsers = string.Empty;
                else
                    assignToUsers = string.Join(SEPARATOR, value);

                OnPropertyChanged("AssignToUsers");
            }
        }

        /// <summary>
        /// Concatenates 5 with RuleOrder + 1000: RuleOrder 3 gives "51003", which parses as 51003.
        /// The offset keeps a four-digit suffix for RuleOrder 0 to 8999, so the prefix dominates
        /// sorting.
        /// </summary>
        public override int OverallRuleOrder
        {
            get { return int.Parse(5 + "" + (this.RuleOrder + 1000)); }
        }
    }
}
