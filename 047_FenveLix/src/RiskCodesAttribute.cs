/*
 * Stores eleven risk codes, matching descriptions and a table type for each HL7Version from v25 to
 * v281 in a TorveNor.RuleAttribute subclass. The code and description arrays are identical for
 * every version, yet the table type is HL7 for v25 and User from v251 on, so the type must be
 * looked up per version rather than inferred from the codes. RunRule returns no issues for any
 * input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class RiskCodesAttribute : TorveNor.RuleAttribute
    {
        /// <summary>
        /// There are no entries for v23, v231 or v24; indexer reads for those versions throw
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Aligned by index with the codes; for example, "IFL" at index 4 pairs with
        /// "MaterialDangerInflammable" at index 4.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
		private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
		public RiskCodesAttribute()
        {
			// v25 is the only version set to HL7TableType.HL7 here; the rest are User.
			tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
			tableVersionTypes[HL7Version.v251] = HL7TableType.User;
			tableVersionTypes[HL7Version.v26] = HL7TableType.User;
			tableVersionTypes[HL7Version.v27] = HL7TableType.User;
			tableVersionTypes[HL7Version.v28] = HL7TableType.User;
			tableVersionTypes[HL7Version.v281] = HL7TableType.User;
			// Each version gets its own new arrays, so editing one version's list does not change
			// the others.
			validVersionCodes[HL7Version.v25] = new string[] {"BIO","COR","ESC","AGG","IFL","EXP","INF","BHZ","INJ","POI","RAD"};
			validVersionDescriptions[HL7Version.v25] = new string[] {"Biological","Corrosive","Escape Risk","Aggressive","MaterialDangerInflammable","Explosive","MaterialDangerInfectious","Biohazard","Injury Hazard","Poison","Radioactive"};
			validVersionCodes[HL7Version.v251] = new string[] {"BIO","COR","ESC","AGG","IFL","EXP","INF","BHZ","INJ","POI","RAD"};
			validVersionDescriptions[HL7Version.v251] = new string[] {"Biological","Corrosive","Escape Risk","Aggressive","MaterialDangerInflammable","Explosive","MaterialDangerInfectious","Biohazard","Injury Hazard","Poison","Radioactive"};
			validVersionCodes[HL7Version.v26] = new string[] {"BIO","COR","ESC","AGG","IFL","EXP","INF","BHZ","INJ","POI","RAD"};
			validVersionDescriptions[HL7Version.v26] = new string[] {"Biological","Corrosive","Escape Risk","Aggressive","MaterialDangerInflammable","Explosive","MaterialDangerInfectious","Biohazard","Injury Hazard","Poison","Radioactive"};
			validVersionCodes[HL7Version.v27] = new string[] {"BIO","COR","ESC","AGG","IFL","EXP","INF","BHZ","INJ","POI","RAD"};
			validVersionDescriptions[HL7Version.v27] = new string[] {"Biological","Corrosive","Escape Risk","Aggressive","MaterialDangerInflammable","Explosive","MaterialDangerInfectious","Biohazard","Injury Hazard","Poison","Radioactive"};
			validVersionCodes[HL7Version.v28] = new string[] {"BIO","COR","ESC","AGG","IFL","EXP","INF","BHZ","INJ","POI","RAD"};
			validVersionDescriptions[HL7Version.v28] = new string[] {"Biological","Corrosive","Escape Risk","Aggressive","MaterialDangerInflammable","Explosive","MaterialDangerInfectious","Biohazard","Injury Hazard","Poison","Radioactive"};
			validVersionCodes[HL7Version.v281] = new string[] {"BIO","COR","ESC","AGG","IFL","EXP","INF","BHZ","INJ","POI","RAD"};
			validVersionDescriptions[HL7Version.v281] = new string[] {"Biological","Corrosive","Escape Risk","Aggressive","MaterialDangerInflammable","Explosive","MaterialDangerInfectious","Biohazard","Injury Hazard","Poison","Radioactive"};
		}
		/// <summary>
		/// Creates and returns an empty array on each call without reading the tables or its
		/// arguments.
		/// </summary>
		public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
