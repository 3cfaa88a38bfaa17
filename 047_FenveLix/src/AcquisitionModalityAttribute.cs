using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class AcquisitionModalityAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public AcquisitionModalityAttribute()
        {
            // Versions before v27 are not added, so an indexer lookup for v26 or earlier throws
            // KeyNotFoundException in any of the three dictionaries.
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
            validVersionCodes.Add(HL7Version.v27, new string[] { "…" });
            validVersionCodes.Add(HL7Version.v28, new string[] { "" });
            validVersionCodes.Add(HL7Version.v281, new string[] { "" });
            // The v27 description points to an external code set instead of listing codes, while
            // v28 and v281 each hold a different single string.
            validVersionDescriptions.Add(HL7Version.v27, new string[] { "Acquisition Modality codes, Context Group 29, Digital Imaging and Communications in Medicine (DICOM) - Part 16: Content Mapping Resource (PS3.16), available free at http://dicom.nema.org" });
            validVersionDescriptions.Add(HL7Version.v28, new string[] { "" });
            validVersionDescriptions.Add(HL7Version.v281, new string[] { "" });
        } 
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
