/*
 * Turns one OBX segment line into typed field values and back into ER7 text. ConsumeTextSegment
 * splits the line on the field separator and fills each property from its position, and it records
 * an error when there are more fields than the segment defines. GetER7 rebuilds the line from the
 * same properties in the same order, so a segment that is parsed and then written keeps each field
 * at its original position. Both methods take their separators from the HL7ParserOptions they are
 * given.
 */
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Parsing and ER7 writing for the OBX segment, whose properties stand in the client copy of the
    /// class. Element 0 of the split is the segment name, so index n holds OBX-n.
    /// </summary>
    public partial class OBX
    {
        /// <summary>
        /// Fills every OBX property from one raw segment line; each field's position, target type
        /// and "OBX.n" label are handed to the shared AbstractSegment helpers, which do the
        /// per-type conversion.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Every field separator is split on, with no limit on the count, so for "OBX|1|NM|..."
            // parsedData[0] is "OBX", parsedData[1] is "1" (OBX.1) and parsedData[2] is "NM"
            // (OBX.2).
            string[] parsedData = segmentTextData.Split(new char[1] { options.FieldSep });
            // The segment name plus OBX.1 to OBX.28 makes 29 elements, so any higher element is
            // never read below; this is reported, and any earlier value of parserErrors is
            // replaced rather than added to.
            if (parsedData.Length > 29)
                this.parserErrors = new string[1] { "Data is being LOST: OBX has too much data." };
            this.SetIDOBX = (string) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 1, options, typeof(string), "OBX.1");
            this.ValueType = (string) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 2, options, typeof(string), "OBX.2");
            this.ObservationIdentifier = (CWE) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 3, options, typeof(CWE), "OBX.3");
            this.ObservationSubID = (string) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 4, options, typeof(string), "OBX.4");
            // OBX.5 is read as an array of varies, so repeated observation values are kept apart
            // instead of being forced into one fixed type.
            this.ObservationValue = AbstractSegment.ParseTextAtPositionIntoDataArray<varies>(parsedData, 5, options, "OBX.5");
            this.Units = (CWE) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 6, options, typeof(CWE), "OBX.6");
            this.ReferencesRange = (string) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 7, options, typeof(string), "OBX.7");
            this.AbnormalFlags = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(parsedData, 8, options, "OBX.8");
            this.Probability = AbstractSegment.ParseTextAtPositionIntoDataArray<NM>(parsedData, 9, options, "OBX.9");
            // OBX.10 is kept as a string array, which is why GetER7 writes it with
            // ConvertStringArray rather than the segment-part helpers.
            this.NatureofAbnormalTest = AbstractSegment.ParseTextAtPositionIntoDataArray<string>(parsedData, 10, options, "OBX.10");
            this.ObservationResultStatus = (string) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 11, options, typeof(string), "OBX.11");
            this.DateLastObsNormalValues = (DTM) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 12, options, typeof(DTM), "OBX.12");
            this.UserDefinedAccessChecks = (string) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 13, options, typeof(string), "OBX.13");
            this.DateTimeoftheObservation = (DTM) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 14, options, typeof(DTM), "OBX.14");
            this.ProducersID = (CWE) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 15, options, typeof(CWE), "OBX.15");
            this.ResponsibleObserver = AbstractSegment.ParseTextAtPositionIntoDataArray<XCN>(parsedData, 16, options, "OBX.16");
            this.ObservationMethod = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(parsedData, 17, options, "OBX.17");
            this.EquipmentInstanceIdentifier = AbstractSegment.ParseTextAtPositionIntoDataArray<EI>(parsedData, 18, options, "OBX.18");
            this.DateTimeoftheAnalysis = (DTM) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 19, options, typeof(DTM), "OBX.19");
            this.ObservationSite = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(parsedData, 20, options, "OBX.20");
            this.ObservationInstanceIdentifier = (EI) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 21, options, typeof(EI), "OBX.21");
            this.MoodCode = (CNE) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 22, options, typeof(CNE), "OBX.22");
            this.PerformingOrganizationName = (XON) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 23, options, typeof(XON), "OBX.23");
            this.PerformingOrganizationAddress = (XAD) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 24, options, typeof(XAD), "OBX.24");
            this.PerformingOrganizationMedicalDirector = (XCN) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 25, options, typeof(XCN), "OBX.25");
            this.PatientResultsReleaseCategory = (string) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 26, options, typeof(string), "OBX.26");
            this.RootCause = (CWE) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 27, options, typeof(CWE), "OBX.27");
            this.LocalProcessControl = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(parsedData, 28, options, "OBX.28");
        }

        /// <summary>
        /// Builds the ER7 text in the reverse order of ConsumeTextSegment: the literal segment
        /// name, then OBX.1 to OBX.28, each at the same list index it was read from.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The order in which parts are added must stay the same as the parse indexes, because
            // the position in the list alone decides which OBX field a value becomes.
            List<string> partsData = new List<string>();
            partsData.Add("OBX");
            // Plain string fields are added as they are; a null one becomes an empty string in
            // string.Join, so the separator count and the positions after it are unchanged.
            partsData.Add(SetIDOBX);
            partsData.Add(ValueType);
            partsData.Add(GetER7TextForSegmentPart(ObservationIdentifier, options));
            partsData.Add(ObservationSubID);
            partsData.Add(GetER7TextForSegmentArrayPart(ObservationValue, options));
            partsData.Add(GetER7TextForSegmentPart(Units, options));
            partsData.Add(ReferencesRange);
            partsData.Add(GetER7TextForSegmentArrayPart(AbnormalFlags, options));
            partsData.Add(GetER7TextForSegmentArrayPart(Probability, options));
            partsData.Add(ConvertStringArray(NatureofAbnormalTest, options));
            partsData.Add(ObservationResultStatus);
            partsData.Add(GetER7TextForSegmentPart(DateLastObsNormalValues, options));
            partsData.Add(UserDefinedAccessChecks);
            partsData.Add(GetER7TextForSegmentPart(DateTimeoftheObservation, options));
            partsData.Add(GetER7TextForSegmentPart(ProducersID, options));
            partsData.Add(GetER7TextForSegmentArrayPart(ResponsibleObserver, options));
            partsData.Add(GetER7TextForSegmentArrayPart(ObservationMethod, options));
            partsData.Add(GetER7TextForSegmentArrayPart(EquipmentInstanceIdentifier, options));
            partsData.Add(GetER7TextForSegmentPart(DateTimeoftheAnalysis, options));
            partsData.Add(GetER7TextForSegmentArrayPart(ObservationSite, options));
            partsData.Add(GetER7TextForSegmentPart(ObservationInstanceIdentifier, options));
            partsData.Add(GetER7TextForSegmentPart(MoodCode, options));
            partsData.Add(GetER7TextForSegmentPart(PerformingOrganizationName, options));
            partsData.Add(GetER7TextForSegmentPart(PerformingOrganizationAddress, options));
            partsData.Add(GetER7TextForSegmentPart(PerformingOrganizationMedicalDirector, options));
            partsData.Add(PatientResultsReleaseCategory);
            partsData.Add(GetER7TextForSegmentPart(RootCause, options));
            partsData.Add(GetER7TextForSegmentArrayPart(LocalProcessControl, options));
            // Trailing empty fields are not trimmed, so the result always has 28 separators; an
            // OBX with only OBX.1 set writes "OBX|1" followed by 27 more "|" when the separator is
            // "|".
            return string.Join(options.FieldSep.ToString(), partsData.ToArray());
        }
    }
}
