/*
 * Builds, for each HL7 version from v24 through v281, a User table type plus fifteen codes and
 * fifteen descriptions that pair by index, all held in private dictionaries created with the
 * instance. Every version receives its own newly allocated arrays, so changing one version's array
 * leaves the others untouched. The dictionaries hold no keys until the constructor has run its
 * assignments. RunRule returns an empty issue array for any input, so callers receive no issues
 * from this attribute.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

namespace FenveLix
{
    public class BloodProductCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes keep the same order in every version, so an index found under one version points
        /// at the same code under the others. The matching description sits at that index in
        /// validVersionDescriptions.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Has seven keys, v24 to v281. v23 and v231 are absent, so indexer reads for them throw
        /// KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Indexer assignment overwrites on a repeated key instead of throwing as Dictionary.Add
        /// would.
        /// </summary>
        public BloodProductCodeAttribute() : base()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Holds fifteen codes. For example, index 12 is PLTPHLR, which pairs with description
            // index 12, Leukoreduced Platelet Pheresis, and index 14 is WBA with Autologous Whole
            // Blood.
            validVersionCodes[HL7Version.v24] = new string[] { "CRYO", "CRYOP", "FFP", "FFPTH", "PC", "PCA", "PCNEO", "PCW", "PLT", "PLTNEO", "PLTP", "PLTPH", "PLTPHLR", "RWB", "WBA" };
            validVersionCodes[HL7Version.v25] = new string[] { "CRYO", "CRYOP", "FFP", "FFPTH", "PC", "PCA", "PCNEO", "PCW", "PLT", "PLTNEO", "PLTP", "PLTPH", "PLTPHLR", "RWB", "WBA" };
            validVersionCodes[HL7Version.v251] = new string[] { "CRYO", "CRYOP", "FFP", "FFPTH", "PC", "PCA", "PCNEO", "PCW", "PLT", "PLTNEO", "PLTP", "PLTPH", "PLTPHLR", "RWB", "WBA" };
            validVersionCodes[HL7Version.v26] = new string[] { "CRYO", "CRYOP", "FFP", "FFPTH", "PC", "PCA", "PCNEO", "PCW", "PLT", "PLTNEO", "PLTP", "PLTPH", "PLTPHLR", "RWB", "WBA" };
            validVersionCodes[HL7Version.v27] = new string[] { "CRYO", "CRYOP", "FFP", "FFPTH", "PC", "PCA", "PCNEO", "PCW", "PLT", "PLTNEO", "PLTP", "PLTPH", "PLTPHLR", "RWB", "WBA" };
            validVersionCodes[HL7Version.v28] = new string[] { "CRYO", "CRYOP", "FFP", "FFPTH", "PC", "PCA", "PCNEO", "PCW", "PLT", "PLTNEO", "PLTP", "PLTPH", "PLTPHLR", "RWB", "WBA" };
            validVersionCodes[HL7Version.v281] = new string[] { "CRYO", "CRYOP", "FFP", "FFPTH", "PC", "PCA", "PCNEO", "PCW", "PLT", "PLTNEO", "PLTP", "PLTPH", "PLTPHLR", "RWB", "WBA" };

            // Holds fifteen descriptions in code order: index 0 is CRYO (Cryoprecipitated AHF),
            // index 4 is PC (Packed Cells), and index 8 is PLT (Platelet Concentrate). Adding a
            // code means inserting its description at the same index for every version, or every
            // later pair shifts out of step.
            validVersionDescriptions[HL7Version.v24] = new string[] { "Cryoprecipitated AHF", "Pooled Cryopecipitate", "Fresh Frozen Plasma", "Fresh Frozen Plasma - Thawed", "Packed Cells", "Autologous Packed Cells", "Packed Cells - Neonatal", "Washed Packed Cells", "Platelet Concentrate", "Reduced Volume Platelets", "Pooled Platelets", "Platelet Pheresis", "Leukoreduced Platelet Pheresis", "Reconstituted Whole Blood", "Autologous Whole Blood" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Cryoprecipitated AHF", "Pooled Cryoprecipitate", "Fresh Frozen Plasma", "Fresh Frozen Plasma - Thawed", "Packed Cells", "Autologous Packed Cells", "Packed Cells - Neonatal", "Washed Packed Cells", "Platelet Concentrate", "Reduced Volume Platelets", "Pooled Platelets", "Platelet Pheresis", "Leukoreduced Platelet Pheresis", "Reconstituted Whole Blood", "Autologous Whole Blood" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Cryoprecipitated AHF", "Pooled Cryoprecipitate", "Fresh Frozen Plasma", "Fresh Frozen Plasma - Thawed", "Packed Cells", "Autologous Packed Cells", "Packed Cells - Neonatal", "Washed Packed Cells", "Platelet Concentrate", "Reduced Volume Platelets", "Pooled Platelets", "Platelet Pheresis", "Leukoreduced Platelet Pheresis", "Reconstituted Whole Blood", "Autologous Whole Blood" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Cryoprecipitated AHF", "Pooled Cryoprecipitate", "Fresh Frozen Plasma", "Fresh Frozen Plasma - Thawed", "Packed Cells", "Autologous Packed Cells", "Packed Cells - Neonatal", "Washed Packed Cells", "Platelet Concentrate", "Reduced Volume Platelets", "Pooled Platelets", "Platelet Pheresis", "Leukoreduced Platelet Pheresis", "Reconstituted Whole Blood", "Autologous Whole Blood" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Cryoprecipitated AHF", "Pooled Cryoprecipitate", "Fresh Frozen Plasma", "Fresh Frozen Plasma - Thawed", "Packed Cells", "Autologous Packed Cells", "Packed Cells - Neonatal", "Washed Packed Cells", "Platelet Concentrate", "Reduced Volume Platelets", "Pooled Platelets", "Platelet Pheresis", "Leukoreduced Platelet Pheresis", "Reconstituted Whole Blood", "Autologous Whole Blood" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Cryoprecipitated AHF", "Pooled Cryoprecipitate", "Fresh Frozen Plasma", "Fresh Frozen Plasma - Thawed", "Packed Cells", "Autologous Packed Cells", "Packed Cells - Neonatal", "Washed Packed Cells", "Platelet Concentrate", "Reduced Volume Platelets", "Pooled Platelets", "Platelet Pheresis", "Leukoreduced Platelet Pheresis", "Reconstituted Whole Blood", "Autologous Whole Blood" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Cryoprecipitated AHF", "Pooled Cryoprecipitate", "Fresh Frozen Plasma", "Fresh Frozen Plasma - Thawed", "Packed Cells", "Autologous Packed Cells", "Packed Cells - Neonatal", "Washed Packed Cells", "Platelet Concentrate", "Reduced Volume Platelets", "Pooled Platelets", "Platelet Pheresis", "Leukoreduced Platelet Pheresis", "Reconstituted Whole Blood", "Autologous Whole Blood" };

        }
        /// <summary>
        /// Always allocates a fresh empty array, so the result is never null. The name,
        /// owningObject and value arguments go unread.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }

    }
}
