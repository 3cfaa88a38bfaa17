/*
 * Converts one PD1 segment between its delimited text and the typed properties of PD1.
 * ConsumeTextSegment splits the text on options.FieldSep and records a parser error when the split
 * is empty or has more than 23 entries. It then fills fields 1 to 22: repeating fields go through
 * a generic array helper, and the rest go through a Type-taking helper followed by a cast. GetER7
 * walks the same properties in the same order, puts the literal "PD1" at position 0 and joins the
 * parts with the same separator. Both methods must keep the same position for each field, or a
 * parsed value would be written back under another field number.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
    public partial class PD1
    {
        /// <summary>
        /// Used by the parser
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Entry 0 is the segment name and field n lands at index n. For example, "PD1|a||b"
            // splits into "PD1", "a", "" and "b", so field 2 is present but empty.
            var myFields = segmentTextData.Split(options.FieldSep);
            if (myFields == null || myFields.Length == 0)
            {
                // The error array is replaced rather than appended to, and the assignments below
                // still run.
                this.parserErrors = new[] { "PD1 segment data missing." };
            }
            else if (myFields.Length > 23)
            {
                // 23 entries means the name plus fields 1 to 22. A split of 25 entries leaves
                // fields 23 and 24 unread, while fields 1 to 22 are still assigned below.
                this.parserErrors = new[] { "Data is being LOST: PD1 has too much data." };
            }
			// Each call passes the field's index and a matching "PD1.n" label. The generic array
			// helper already returns the typed array, so no cast is needed.
			LivingDependency = ParseTextAtPositionIntoDataArray<CWE>(myFields, 1, options, "PD1.1");
			// The cast requires the helper to return a CWE or null; any other object throws
			// InvalidCastException and ends the parse at this field.
			LivingArrangement = (CWE)ParseTextAtPositionIntoData(myFields, 2, options, typeof(CWE), "PD1.2");
			PatientPrimaryFacility = ParseTextAtPositionIntoDataArray<XON>(myFields, 3, options, "PD1.3");
			PatientPrimaryCareProviderNameIDNo = ParseTextAtPositionIntoDataArray<XCN>(myFields, 4, options, "PD1.4");
			StudentIndicator = (CWE)ParseTextAtPositionIntoData(myFields, 5, options, typeof(CWE), "PD1.5");
			Handicap = (CWE)ParseTextAtPositionIntoData(myFields, 6, options, typeof(CWE), "PD1.6");
			LivingWillCode = (CWE)ParseTextAtPositionIntoData(myFields, 7, options, typeof(CWE), "PD1.7");
			OrganDonorCode = (CWE)ParseTextAtPositionIntoData(myFields, 8, options, typeof(CWE), "PD1.8");
			// Fields 9 and 12 are requested as typeof(string), and GetER7 writes them back as they
			// are, without a helper.
			SeparateBill = (string)ParseTextAtPositionIntoData(myFields, 9, options, typeof(string), "PD1.9");
			DuplicatePatient = ParseTextAtPositionIntoDataArray<CX>(myFields, 10, options, "PD1.10");
			PublicityIndicator = (CWE)ParseTextAtPositionIntoData(myFields, 11, options, typeof(CWE), "PD1.11");
			ProtectionIndicator = (string)ParseTextAtPositionIntoData(myFields, 12, options, typeof(string), "PD1.12");
			ProtectionIndicatorEffectiveDate = (WelriFen.DataTypes.DT)ParseTextAtPositionIntoData(myFields, 13, options, typeof(WelriFen.DataTypes.DT), "PD1.13");
			PlaceofWorship = ParseTextAtPositionIntoDataArray<XON>(myFields, 14, options, "PD1.14");
			AdvanceDirectiveCode = ParseTextAtPositionIntoDataArray<CWE>(myFields, 15, options, "PD1.15");
			ImmunizationRegistryStatus = (CWE)ParseTextAtPositionIntoData(myFields, 16, options, typeof(CWE), "PD1.16");
			ImmunizationRegistryStatusEffectiveDate = (WelriFen.DataTypes.DT)ParseTextAtPositionIntoData(myFields, 17, options, typeof(WelriFen.DataTypes.DT), "PD1.17");
			PublicityCodeEffectiveDate = (WelriFen.DataTypes.DT)ParseTextAtPositionIntoData(myFields, 18, options, typeof(WelriFen.DataTypes.DT), "PD1.18");
			MilitaryBranch = (CWE)ParseTextAtPositionIntoData(myFields, 19, options, typeof(CWE), "PD1.19");
			MilitaryRankGrade = (CWE)ParseTextAtPositionIntoData(myFields, 20, options, typeof(CWE), "PD1.20");
			MilitaryStatus = (CWE)ParseTextAtPositionIntoData(myFields, 21, options, typeof(CWE), "PD1.21");
			AdvanceDirectiveLastVerifiedDate = (WelriFen.DataTypes.DT)ParseTextAtPositionIntoData(myFields, 22, options, typeof(WelriFen.DataTypes.DT), "PD1.22");
        }

        /// <summary>
        /// Returns is data as an ER7 string
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each entry's index equals its HL7 field number, with index 0 as the segment name.
            // The list therefore holds 23 entries that line up with the positions
            // ConsumeTextSegment reads.
            List<string> fields = new List<string>()
            {
				"PD1",
				GetER7TextForSegmentArrayPart(this.LivingDependency, options),
				GetER7TextForSegmentPart(this.LivingArrangement, options),
				GetER7TextForSegmentArrayPart(this.PatientPrimaryFacility, options),
				GetER7TextForSegmentArrayPart(this.PatientPrimaryCareProviderNameIDNo, options),
				GetER7TextForSegmentPart(this.StudentIndicator, options),
				GetER7TextForSegmentPart(this.Handicap, options),
				GetER7TextForSegmentPart(this.LivingWillCode, options),
				GetER7TextForSegmentPart(this.OrganDonorCode, options),
				this.SeparateBill,
				GetER7TextForSegmentArrayPart(this.DuplicatePatient, options),
				GetER7TextForSegmentPart(this.PublicityIndicator, options),
				this.ProtectionIndicator,
				GetER7TextForSegmentPart(this.ProtectionIndicatorEffectiveDate, options),
				GetER7TextForSegmentArrayPart(this.PlaceofWorship, options),
				GetER7TextForSegmentArrayPart(this.AdvanceDirectiveCode, options),
				GetER7TextForSegmentPart(this.ImmunizationRegistryStatus, options),
				GetER7TextForSegmentPart(this.ImmunizationRegistryStatusEffectiveDate, options),
				GetER7TextForSegmentPart(this.PublicityCodeEffectiveDate, options),
				GetER7TextForSegmentPart(this.MilitaryBranch, options),
				GetER7TextForSegmentPart(this.MilitaryRankGrade, options),
				GetER7TextForSegmentPart(this.MilitaryStatus, options),
				GetER7TextForSegmentPart(this.AdvanceDirectiveLastVerifiedDate, options)
            };
            // String.Join inserts 22 separators between the 23 entries and writes null entries as
            // empty text, so empty trailing fields still appear as separators.
            return String.Join(options.FieldSep.ToString(), fields.ToArray());
        }
    }
}
