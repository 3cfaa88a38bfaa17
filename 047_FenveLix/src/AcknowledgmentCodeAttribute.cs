using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class AcknowledgmentCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Per-version codes in a fixed order. Every version uses the same six-element array, so a
        /// code's index is the same in every version; for example, CA is at index 3 throughout.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions line up with validVersionCodes by index: for v231, index 3 pairs CA with
        /// "Enhanced mode: Accept acknowledgment: Commit Accept".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version here is marked HL7TableType.HL7 rather than User, and v231 is included,
        /// giving nine keys in each dictionary.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public AcknowledgmentCodeAttribute()
        {
            // Dictionary.Add throws ArgumentException for a key already present, so a second line
            // for a version already added would make the constructor throw.
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v231, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.HL7);
            // The six codes are the same in all nine versions. Changing the set for one version
            // means editing that version's line and its matching description line, keeping both at
            // the same length.
            validVersionCodes.Add(HL7Version.v23, new string[] { "AA", "AE", "AR", "CA", "CE", "CR" });
            validVersionCodes.Add(HL7Version.v231, new string[] { "AA", "AE", "AR", "CA", "CE", "CR" });
            validVersionCodes.Add(HL7Version.v24, new string[] { "AA", "AE", "AR", "CA", "CE", "CR" });
            validVersionCodes.Add(HL7Version.v25, new string[] { "AA", "AE", "AR", "CA", "CE", "CR" });
            validVersionCodes.Add(HL7Version.v251, new string[] { "AA", "AE", "AR", "CA", "CE", "CR" });
            validVersionCodes.Add(HL7Version.v26, new string[] { "AA", "AE", "AR", "CA", "CE", "CR" });
            validVersionCodes.Add(HL7Version.v27, new string[] { "AA", "AE", "AR", "CA", "CE", "CR" });
            validVersionCodes.Add(HL7Version.v28, new string[] { "AA", "AE", "AR", "CA", "CE", "CR" });
            validVersionCodes.Add(HL7Version.v281, new string[] { "AA", "AE", "AR", "CA", "CE", "CR" });
            // The v23 descriptions spell "acknowledgement" and label CA, CE and CR as "Application
            // acknowledgement", while v231 onward label them "Accept acknowledgment". In each
            // version the first three entries describe both original and enhanced mode, and the
            // last three describe only enhanced mode.
            validVersionDescriptions.Add(HL7Version.v23, new string[] { "Original mode:  Application Accept / Enhanced mode:  Application acknowledgement:  Accept", "Original mode:  Application Error / Enhanced mode:  Application acknowledgement:  Error", "Original mode:  Application Reject / Enhanced mode:  Application acknowledgement:  Reject", "Enhanced mode:  Application acknowledgement:  Commit Accept", "Enhanced mode:  Application acknowledgement:  Commit Error", "Enhanced mode:  Application acknowledgement:  Commit Reject" });
            // From v231 on, the description arrays are identical and join the two modes of AA, AE
            // and AR with a hyphen instead of a slash.
            validVersionDescriptions.Add(HL7Version.v231, new string[] { "Original mode: Application Accept - Enhanced mode: Application acknowledgment: Accept", "Original mode: Application Error - Enhanced mode: Application acknowledgment: Error", "Original mode: Application Reject - Enhanced mode: Application acknowledgment: Reject", "Enhanced mode: Accept acknowledgment: Commit Accept", "Enhanced mode: Accept acknowledgment: Commit Error", "Enhanced mode: Accept acknowledgment: Commit Reject" });
            validVersionDescriptions.Add(HL7Version.v24, new string[] { "Original mode: Application Accept - Enhanced mode: Application acknowledgment: Accept", "Original mode: Application Error - Enhanced mode: Application acknowledgment: Error", "Original mode: Application Reject - Enhanced mode: Application acknowledgment: Reject", "Enhanced mode: Accept acknowledgment: Commit Accept", "Enhanced mode: Accept acknowledgment: Commit Error", "Enhanced mode: Accept acknowledgment: Commit Reject" });
            validVersionDescriptions.Add(HL7Version.v25, new string[] { "Original mode: Application Accept - Enhanced mode: Application acknowledgment: Accept", "Original mode: Application Error - Enhanced mode: Application acknowledgment: Error", "Original mode: Application Reject - Enhanced mode: Application acknowledgment: Reject", "Enhanced mode: Accept acknowledgment: Commit Accept", "Enhanced mode: Accept acknowledgment: Commit Error", "Enhanced mode: Accept acknowledgment: Commit Reject" });
            validVersionDescriptions.Add(HL7Version.v251, new string[] { "Original mode: Application Accept - Enhanced mode: Application acknowledgment: Accept", "Original mode: Application Error - Enhanced mode: Application acknowledgment: Error", "Original mode: Application Reject - Enhanced mode: Application acknowledgment: Reject", "Enhanced mode: Accept acknowledgment: Commit Accept", "Enhanced mode: Accept acknowledgment: Commit Error", "Enhanced mode: Accept acknowledgment: Commit Reject" });
            validVersionDescriptions.Add(HL7Version.v26, new string[] { "Original mode: Application Accept - Enhanced mode: Application acknowledgment: Accept", "Original mode: Application Error - Enhanced mode: Application acknowledgment: Error", "Original mode: Application Reject - Enhanced mode: Application acknowledgment: Reject", "Enhanced mode: Accept acknowledgment: Commit Accept", "Enhanced mode: Accept acknowledgment: Commit Error", "Enhanced mode: Accept acknowledgment: Commit Reject" });
            validVersionDescriptions.Add(HL7Version.v27, new string[] { "Original mode: Application Accept - Enhanced mode: Application acknowledgment: Accept", "Original mode: Application Error - Enhanced mode: Application acknowledgment: Error", "Original mode: Application Reject - Enhanced mode: Application acknowledgment: Reject", "Enhanced mode: Accept acknowledgment: Commit Accept", "Enhanced mode: Accept acknowledgment: Commit Error", "Enhanced mode: Accept acknowledgment: Commit Reject" });
            validVersionDescriptions.Add(HL7Version.v28, new string[] { "Original mode: Application Accept - Enhanced mode: Application acknowledgment: Accept", "Original mode: Application Error - Enhanced mode: Application acknowledgment: Error", "Original mode: Application Reject - Enhanced mode: Application acknowledgment: Reject", "Enhanced mode: Accept acknowledgment: Commit Accept", "Enhanced mode: Accept acknowledgment: Commit Error", "Enhanced mode: Accept acknowledgment: Commit Reject" });
            validVersionDescriptions.Add(HL7Version.v281, new string[] { "Original mode: Application Accept - Enhanced mode: Application acknowledgment: Accept", "Original mode: Application Error - Enhanced mode: Application acknowledgment: Error", "Original mode: Application Reject - Enhanced mode: Application acknowledgment: Reject", "Enhanced mode: Accept acknowledgment: Commit Accept", "Enhanced mode: Accept acknowledgment: Commit Error", "Enhanced mode: Accept acknowledgment: Commit Reject" });
        } 
        /// <summary>
        /// Returns a new zero-length array and does not read name, owningObject or value, so even a
        /// code outside the six listed produces no issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
