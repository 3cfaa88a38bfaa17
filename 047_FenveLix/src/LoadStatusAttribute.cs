/*
 * A rule attribute that keeps a four-entry code set for HL7 versions v26 through v281, all
 * recorded as User tables. The codes and descriptions are identical across the four versions and
 * line up by index. RunRule always returns an empty issue array.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LoadStatusAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LoadStatusAttribute()
        {
            //0470
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            
            // Four codes in a fixed order. The description array under the same key must keep the
            // same order.
            validVersionCodes[HL7Version.v26] = new string[] {
                "LLD",
                "LCP",
                "LCC",
                "LCN"
            };
            validVersionCodes[HL7Version.v27] = new string[] {
                "LLD",
                "LCP",
                "LCC",
                "LCN"
            };
            validVersionCodes[HL7Version.v28] = new string[] {
                "LLD",
                "LCP",
                "LCC",
                "LCN"
            };
            validVersionCodes[HL7Version.v281] = new string[] {
                "LLD",
                "LCP",
                "LCC",
                "LCN"
            };

            // Matched by position: LLD at index 0 is "Building a Load", and LCC at index 2 is
            // "Load is Complete".
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Building a Load",
                "Load In Process",
                "Load is Complete",
                "Load Canceled"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Building a Load",
                "Load In Process",
                "Load is Complete",
                "Load Canceled"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Building a Load",
                "Load In Process",
                "Load is Complete",
                "Load Canceled"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Building a Load",
                "Load In Process",
                "Load is Complete",
                "Load Canceled"
            };
            
        }

        /// <summary>
        /// Returns a new empty issue array. The stored tables and arguments play no part.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
