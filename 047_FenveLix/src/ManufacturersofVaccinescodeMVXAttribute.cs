/*
 * Stores the vaccine manufacturer code table for six versions, v23, v231, v24, v25, v251 and v28,
 * each typed HL7 rather than User. Within a version, the code array and the description array run
 * in parallel: a code's meaning is found by taking its index in one array and reading the same
 * index in the other. The arrays change in length and order from version to version, so an index
 * is only meaningful inside a single version. RunRule returns a new empty issue array regardless
 * of its arguments.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class ManufacturersofVaccinescodeMVXAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version; each array must stay the same length as the description array for the
        /// same key, or index pairing shifts every later entry onto the wrong description.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every key here maps to HL7. In the other attributes shown, every entry is User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ManufacturersofVaccinescodeMVXAttribute()
        {
            // Only six keys are set: v26, v27 and v281 are absent from all three dictionaries, so
            // a Dictionary indexer lookup for them throws KeyNotFoundException and TryGetValue
            // returns false.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            // v23 has 30 codes, listed in alphabetical order. For example, "MIP" is at index 17,
            // so its description is at index 17 of the v23 description array.
            validVersionCodes[HL7Version.v23] = new string[] { "AB", "AD", "ALP", "AR", "BA", "BAY", "BP", "CON", "EVN", "GRE", "IM", "IUS", "JPN", "KGC", "LED", "MA", "MIL", "MIP", "MSD", "NAB", "NYB", "OTC", "OTH", "PD", "PRX", "SCL", "SI", "SKB", "UNK", "WA" };
            // v231 and v24 hold the same 42 codes in the same order, ending with "OTH" and "UNK"
            // instead of following alphabetical order. Because the order matches, an index found
            // in one of these two versions points to the same code in the other.
            validVersionCodes[HL7Version.v231] = new string[] { "AB", "AD", "ALP", "AR", "AVI", "BA", "BAY", "BP", "BPC", "CEN", "CHI", "CON", "EVN", "GRE", "IAG", "IM", "IUS", "JPN", "KGC", "LED", "MA", "MED", "MIL", "MIP", "MSD", "NAB", "NYB", "NAV", "NOV", "OTC", "ORT", "PD", "PMC", "PRX", "SCL", "SI", "SKB", "USA", "WA", "WAL", "OTH", "UNK" };
            validVersionCodes[HL7Version.v24] = new string[] { "AB", "AD", "ALP", "AR", "AVI", "BA", "BAY", "BP", "BPC", "CEN", "CHI", "CON", "EVN", "GRE", "IAG", "IM", "IUS", "JPN", "KGC", "LED", "MA", "MED", "MIL", "MIP", "MSD", "NAB", "NYB", "NAV", "NOV", "OTC", "ORT", "PD", "PMC", "PRX", "SCL", "SI", "SKB", "USA", "WA", "WAL", "OTH", "UNK" };
            // v25 and v251 share an identical list of 47 codes in alphabetical order. Here "MIP"
            // sits at index 27, not 17 as in v23, so an index must never be carried from one
            // version to another.
            validVersionCodes[HL7Version.v25] = new string[] { "AB", "AD", "ALP", "AR", "AVB", "AVI", "BA", "BAH", "BAY", "BP", "BPC", "CEN", "CHI", "CMP", "CON", "EVN", "GRE", "IAG", "IM", "IUS", "JPN", "KGC", "LED", "MA", "MBL", "MED", "MIL", "MIP", "MSD", "NAB", "NAV", "NOV", "NYB", "ORT", "OTC", "OTH", "PD", "PMC", "PRX", "PWJ", "SCL", "SI", "SKB", "UNK", "USA", "WA", "WAL" };
            validVersionCodes[HL7Version.v251] = new string[] { "AB", "AD", "ALP", "AR", "AVB", "AVI", "BA", "BAH", "BAY", "BP", "BPC", "CEN", "CHI", "CMP", "CON", "EVN", "GRE", "IAG", "IM", "IUS", "JPN", "KGC", "LED", "MA", "MBL", "MED", "MIL", "MIP", "MSD", "NAB", "NAV", "NOV", "NYB", "ORT", "OTC", "OTH", "PD", "PMC", "PRX", "PWJ", "SCL", "SI", "SKB", "UNK", "USA", "WA", "WAL" };
            // v28 has 55 codes in an order of its own. For example, "MIP" is at index 11 and "SKB"
            // at index 20, so positions do not line up with any earlier version.
            validVersionCodes[HL7Version.v28] = new string[] { "AB", "AD", "ALP", "AR", "AVB", "AVI", "BA", "BAH", "BAY", "BP", "BPC", "MIP", "CNJ", "CMP", "CEN", "CHI", "CON", "DVC", "EVN", "GEO", "SKB", "GRE", "IAG", "IUS", "KGC", "LED", "MBL", "MA", "MED", "MSD", "IM", "MIL", "NAB", "NYB", "NAV", "NOV", "NVX", "OTC", "ORT", "PD", "PWJ", "PRX", "PMC", "JPN", "SCL", "SOL", "SI", "TAL", "USA", "VXG", "WA", "WAL", "ZLB", "OTH", "UNK" };
            // The 30 v23 descriptions match the 30 v23 codes one for one, with "OTH" at index 22
            // paired with "Other" and "UNK" at index 28 paired with "Unknown manufacturer".
            validVersionDescriptions[HL7Version.v23] = new string[] { "Abbott", "Adams", "Alpha", "Armour", "Baxter", "Bayer", "Berna", "Connaught", "Evans", "Greer", "Merieux", "Immuno-US", "Microbial Dis/Osaka U", "Korea Green Cross", "Lederle", "Massachusetts Public Health", "Miles", "Michigan Dept Public Health", "Merck", "North American Biologicals, Inc.", "New York Blood Center", "Organon Teknika", "Other", "Parke Davis", "Praxis Biologics", "Sclavo", "Swiss Serum and Vaccine Inst.", "SmithKline", "Unknown manufacturer", "Wyeth-Ayerst" };
            // Some v231 descriptions name another code from this same array as the one to use
            // instead. For example, the text for "AR" at index 3 points to "CEN", which sits at
            // index 9.
            validVersionDescriptions[HL7Version.v231] = new string[] { "Abbott Laboratories", "Adams Laboratories", "Alpha Therapeutic Corporation", "Armour (Inactive – use CEN)", "Aviron", "Baxter Healthcare Corporation", "Bayer Corporation (includes Miles, Inc. and Cutter Laboratories)", "Berna Products (Inactive – use BPC)", "Berna Products Corporation (includes Swiss Serum and Vaccine Institute Berna)", "Centeon L.L.C. (includes Armour Pharmaceutical Company)", "Chiron Corporation", "Connaught (inactive – use PMC)", "Evans Medical Limited", "Greer Laboratories, Inc.", "Immuno International AG", "Merieux (inactive – Use PMC)", "Immuno-US, Inc.", "The Research Foundation for Microbial Diseases of Osaka University (BIKEN)", "Korea Green Cross Corporation", "Lederle (inactive – use WAL)", "Massachusetts Public Health Biologic Laboratories)", "Medimmune, Inc.", "Miles (inactive – use BAY)", "Michigan Biologic Products Institute", "Merck & Co., Inc.", "NABI (formerly North American Biologicals, Inc.)", "New York Blood Center", "North American Vaccine, Inc.", "Novartis Pharmaceutical Corporation", "Organon Teknika Corporation", "Ortho Diagnostic Systems, Inc.", "Parkdale Pharmaceuticals (formerly Parke-Davis)", "Pasteur Merieux Connaught (includes Connaught Laboratories and Pasteur Merieux)", "Praxis Biologics (inactive – use WAL)", "Sclavo, Inc.", "Swiss Serum and Vaccine Inst. (inactive – use BPC)", "SmithKline Beecham", "United States Army Medical Research and Materiel Command", "Wyeth-Ayerst (inactive – use WAL)", "Wyeth-Ayerst (includes Wyeth-Lederle Vaccines and Pediatrics, Wyeth Laboratories, Lederle Laboratories, and Praxis Biologics)", "Other", "Unknown manufacturer" };
            // v24 keeps the 42-entry length and order of v231 but changes the wording of many
            // descriptions. Comparing description text across the two versions therefore fails
            // even where the code is the same.
            validVersionDescriptions[HL7Version.v24] = new string[] { "Abbott Laboratories (includes Ross Products Division)", "Adams Laboratories", "Alpha Therapeutic Corporation", "Armour [Inactive-use CEN]", "Aviron", "Baxter Healthcare Corporation", "Bayer Corporation(includes Miles, Inc. and Cutter Laboratories)", "Berna Products [Inactive-use BPC]", "Berna Products Corporation (includes Swiss Serum and Vaccine Institute Berne)", "Centeon L.L.C. (includes Armour Pharmaceutical Company)", "Chiron Corporation", "Connaught [Inactive-use PMC]", "Evans Medical Limited (an affiliate of Medeva Pharmaceuticals, Inc.)", "Greer Laboratories, Inc.", "Immuno International AG", "Merieux [Inactive-use PMC]", "Immuno-U.S., Inc.", "The Research Foundation for Microbial Diseases of Osaka University (BIKEN)", "Korea Green Cross Corporation", "Lederle [Inactive-use WAL]", "Massachusetts Public Health Biologic Laboratories", "MedImmune, Inc.", "Miles [Inactive-use BAY]", "Bioport Corporation (formerly Michigan Biologic Products Institute)", "Merck & Co., Inc.", "NABI (formerly North American Biologicals, Inc.)", "New York Blood Center", "North American Vaccine, Inc.", "Novartis Pharmaceutical Corporation (includes Ciba-Geigy Limited and Sandoz Limited)", "Organon Teknika Corporation", "Ortho Diagnostic Systems, Inc.", "Parkedale Pharmaceuticals (formerly Parke-Davis)", "Aventis Pasteur Inc. (formerly Pasteur Merieux Connaught; includes Connaught Laboratories and Pasteur Merieux)", "Praxis Biologics [Inactive-use WAL]", "Sclavo, Inc.", "Swiss Serum and Vaccine Inst. [Inactive-use BPC]", "SmithKline Beecham", "United States Army Medical Research and Materiel Command", "Wyeth-Ayerst [Inactive-use WAL]", "Wyeth-Ayerst (includes Wyeth-Lederle Vaccines and Pediatrics, Wyeth Laboratories, Lederle Laboratories, and Praxis Biologics)", "Other manufacturer", "Unknown manufacturer" };
            // Descriptions are not unique. In v25 and v251 the entries for "WA" and "WAL", at
            // indexes 45 and 46, are the same string, so a search from description to code that
            // stops at the first match always yields "WA".
            validVersionDescriptions[HL7Version.v25] = new string[] { "Abbott Laboratories", "Adams Laboratories, Inc.", "Alpha Therapeutic Corporation", "Armour", "Aventis Behring L.L.C.", "Aviron", "Baxter Healthcare Coporation]", "Baxter Health Corporation", "Bayer Corporation", "Berna Products", "Berna Products Corporation", "Centeon L.L.C.", "Chiron Corporation", "Celltech Medeva Pharmaceuticals", "Connaught", "Evans Medical Limited", "Greer Laboratories, Inc.", "Immuno International AG", "Merieux", "Immuno-U.S., Inc.", "The Research Foundation for Microbial Diseases of Osaka University", "Korea Green Cross Corporation", "Lederle", "Massachusetts Public Health Biologic Laboratories", "Massachusetts Biologic Laboratories", "MedImmune, Inc.", "Miles", "Bioport Corporation", "Merck & Co., Inc.", "NABI", "North American Vaccine, Inc.", "Novartis Pharmaceutical Corporation", "New York Blood Center", "Ortho-Clinical Diagnostics.", "Organon Teknika Corporation", "Other manufacturer", "Parkedale Pharmaceuticals", "Aventis Pasteur Inc.", "Praxis Biologics", "PowerJect Pharamaceuticals", "Sclavo, Inc.", "Swiss Serum and Vaccine Inst.", "GlaxoSmithKline", "Unknown manufacturer", "United States Army Medical Research and Material Command", "Wyeth-Ayerst", "Wyeth-Ayerst" };
            // v251 repeats the v25 descriptions entry for entry, so the two versions give the same
            // code-to-description results.
            validVersionDescriptions[HL7Version.v251] = new string[] { "Abbott Laboratories", "Adams Laboratories, Inc.", "Alpha Therapeutic Corporation", "Armour", "Aventis Behring L.L.C.", "Aviron", "Baxter Healthcare Coporation]", "Baxter Health Corporation", "Bayer Corporation", "Berna Products", "Berna Products Corporation", "Centeon L.L.C.", "Chiron Corporation", "Celltech Medeva Pharmaceuticals", "Connaught", "Evans Medical Limited", "Greer Laboratories, Inc.", "Immuno International AG", "Merieux", "Immuno-U.S., Inc.", "The Research Foundation for Microbial Diseases of Osaka University", "Korea Green Cross Corporation", "Lederle", "Massachusetts Public Health Biologic Laboratories", "Massachusetts Biologic Laboratories", "MedImmune, Inc.", "Miles", "Bioport Corporation", "Merck & Co., Inc.", "NABI", "North American Vaccine, Inc.", "Novartis Pharmaceutical Corporation", "New York Blood Center", "Ortho-Clinical Diagnostics.", "Organon Teknika Corporation", "Other manufacturer", "Parkedale Pharmaceuticals", "Aventis Pasteur Inc.", "Praxis Biologics", "PowerJect Pharamaceuticals", "Sclavo, Inc.", "Swiss Serum and Vaccine Inst.", "GlaxoSmithKline", "Unknown manufacturer", "United States Army Medical Research and Material Command", "Wyeth-Ayerst", "Wyeth-Ayerst" };
            // The 55 v28 descriptions pair with the 55 v28 codes. Two pairs share identical text,
            // "BA" and "BAH" at indexes 6 and 7, and "WA" and "WAL" at indexes 50 and 51, so a
            // reverse lookup can match two codes.
            validVersionDescriptions[HL7Version.v28] = new string[] { "Abbott Laboratories", "Adams Laboratories, Inc.", "Alpha Therapeutic Corporation", "Armour", "Aventis Behring L.L.C.", "Aviron", "Baxter Healthcare Corporation", "Baxter Healthcare Corporation", "Bayer Corporation", "Berna Products", "Berna Products Corporation", "Bioport Corporation", "Cangene Corporation", "Celltech Medeva Pharmaceuticals", "Centeon L.L.C.", "Chiron Corporation", "Connaught", "DynPort Vaccine Company, LLC", "Evans Medical Limited", "GeoVax Labs, Inc.", "GlaxoSmithKline", "Greer Laboratories, Inc.", "Immuno International AG", "Immuno-U.S., Inc.", "Korea Green Cross Corporation", "Lederle", "Massachusetts Biologic Laboratories", "Massachusetts Public Health Biologic Laboratories", "MedImmune, Inc.", "Merck & Co., Inc.", "Merieux", "Miles", "NABI", "New York Blood Center", "North American Vaccine, Inc.", "Novartis Pharmaceutical Corporation", "Novavax, Inc.", "Organon Teknika Corporation", "Ortho-Clinical Diagnostics", "Parkedale Pharmaceuticals", "PowderJect Pharmaceuticals", "Praxis Biologics", "sanofi pasteur", "The Research Foundation for Microbial Diseases of Osaka University", "Sclavo, Inc.", "Solvay Pharmaceuticals", "Swiss Serum and Vaccine Inst.", "Talecris Biotherapeutics", "United States Army Medical Research and Material Command", "VaxGen", "Wyeth-Ayerst", "Wyeth-Ayerst", "ZLB Behring", "Other manufacturer", "Unknown manufacturer" };
        }

        /// <summary>
        /// Builds and returns a zero-length array on every call without reading name, owningObject
        /// or value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };
        }
    }
}
