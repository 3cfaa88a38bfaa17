/*
 * Converts an RDF segment between its delimited text form and typed properties. ConsumeTextSegment
 * splits the text on the field separator from the options. It fills the column count from part 1
 * and the column-description array from part 2. GetER7 goes the other way: it writes the
 * identifier and those same two values, joined with the same separator. Because both methods take
 * the separator from the options, text that GetER7 writes with a given options object has the part
 * layout that ConsumeTextSegment reads back with that object. The attributes on each property
 * record, per listed version, its field position, repetition, requirement and type code, plus a
 * classification label and ordinal.
 */
namespace FenveLix;

using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using WelriFen;


/// <summary>
/// Opting in with DataContract means a DataContractSerializer includes only members marked
/// DataMember. Every one of the twenty-two properties below carries that mark, so all of them
/// serialize, including the twenty string values that neither text method touches.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute]
public class RDF : WelriFen.DataTypes.AbstractSegment
{
    /// <summary>
    /// Field 1 is declared for the same nine versions, v23 through v281, each time as single,
    /// required and of type NM. ConsumeTextSegment fills it from part 1 of the split text, and
    /// GetER7 writes it as the first value after the identifier.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, @"NM")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, @"NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, @"NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, @"NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, @"NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, @"NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, @"NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, @"NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, @"NM")]
        [PropertyClassification("1 Number of Columns per Row", 1)]
    public WelriFen.DataTypes.NM NumberofColumnsperRow {
        get; set;
    }
    /// <summary>
    /// Field 2 is marked as repeating in all nine versions, which is why it is an array of RCD
    /// rather than a single value. DataTypesAttribute also tags it here and not on field 1.
    /// ConsumeTextSegment fills it from part 2 with the array parser, and GetER7 writes it through
    /// the array formatter.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
    [DataTypesAttribute()]
            [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, @"RCD")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, @"RCD")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, @"RCD")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.True, @"RCD")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.True, @"RCD")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.True, @"RCD")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.True, @"RCD")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.True, @"RCD")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.True, @"RCD")]
        [PropertyClassification("2 Column Description", 2)]
    public FenveLix.RCD[] ColumnDescription {
        get; set;
    }
    /// <summary>
    /// These string properties differ from the two fields above in their attributes. Their HL7Field
    /// list stops at v27, with no v28 or v281 entry. They give no type code and mark the value as
    /// not required. Their classification ordinals continue the sequence after 1 and 2, running
    /// from 3 here to 22 on AdditionalValue20.
    /// </summary>
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue1", 3)]
    public string AdditionalValue1 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue2", 4)]
    public string AdditionalValue2 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue3", 5)]
    public string AdditionalValue3 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue4", 6)]
    public string AdditionalValue4 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue5", 7)]
    public string AdditionalValue5 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue6", 8)]
    public string AdditionalValue6 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue7", 9)]
    public string AdditionalValue7 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue8", 10)]
    public string AdditionalValue8 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue9", 11)]
    public string AdditionalValue9 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue10", 12)]
    public string AdditionalValue10 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue11", 13)]
    public string AdditionalValue11 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue12", 14)]
    public string AdditionalValue12 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue13", 15)]
    public string AdditionalValue13 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue14", 16)]
    public string AdditionalValue14 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue15", 17)]
    public string AdditionalValue15 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue16", 18)]
    public string AdditionalValue16 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue17", 19)]
    public string AdditionalValue17 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue18", 20)]
    public string AdditionalValue18 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue19", 21)]
    public string AdditionalValue19 {
        get; set;
    }
    [System.Runtime.Serialization.DataMemberAttribute()]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [PropertyClassification("AdditionalValue20", 22)]
    public string AdditionalValue20 {
        get; set;
    }
    /// <summary>
    /// Overrides the base parsing hook. It reads only split parts 1 and 2, with part 0 left as the
    /// segment identifier. Either error branch replaces parserErrors with a new one-element array,
    /// discarding any earlier messages. When neither branch applies, parserErrors is left exactly
    /// as it was before the call. In every case, both properties are then assigned from the split
    /// parts.
    /// </summary>
    internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
    {
        // Splits on the separator from the options, the same one GetER7 joins with. With '|',
        // "RDF|3|a^b~c^d" becomes ["RDF", "3", "a^b~c^d"]. Part 0 is the identifier, part 1 feeds
        // the column count, and part 2 feeds the descriptions. Field text that contains the
        // separator would land in extra parts.
        string[] rdfSegmentParts = segmentTextData.Split(options.FieldSep);

        if (rdfSegmentParts == null || rdfSegmentParts.Length == 0)
        {
            // This message does not stop the method. Execution falls through to the two
            // assignments below with the same array, so the outcome for a too-short array depends
            // on how the base helpers handle a missing position.
            this.parserErrors = new string[] { "RDF segment data missing." };
        }
        else if (rdfSegmentParts.Length > 3)
        {
            // Set whenever the split yields more than three parts. The identifier counts as one of
            // those parts: "RDF|2|a" splits into three and does not take this branch. The message
            // is recorded, but both fields are still parsed below.
            this.parserErrors = new string[] { $"Data is being LOST: RDF has too much data." };
        }
        // Reads part 1, with the target type passed in, and the result is cast to NM. If the
        // helper returns an object of another non-null type, the cast throws InvalidCastException.
        // The label "RDF.1" follows the same numbering as the classification on the property. In
        // the example above, this call receives "3".
        this.NumberofColumnsperRow = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(rdfSegmentParts, 1, options, typeof(WelriFen.DataTypes.NM), "RDF.1");
        // The generic array helper reads part 2 as RCD items under the label "RDF.2". In the
        // example, it receives the whole "a^b~c^d", and splitting that into repetitions and
        // components is left to the helper. When parserErrors was set for more than three parts,
        // the parts beyond 2 are not read by either call.
        this.ColumnDescription = AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.RCD>(rdfSegmentParts, 2, options, "RDF.2");
    }
    /// <summary>
    /// Builds the segment text in the same part order that ConsumeTextSegment reads: identifier,
    /// then field 1, then field 2. Only these two fields are written, so values held in the
    /// AdditionalValue properties do not appear in the output.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        List<string> segmentParts = new List<string>();
        // The literal identifier goes in slot 0. This keeps the field values at indexes 1 and 2,
        // where ConsumeTextSegment expects them after a split.
        segmentParts.Add(@"RDF");
        // The base helper formats the single NM value. The list slot is added whatever the helper
        // returns, so the position of field 2 never shifts.
        segmentParts.Add(GetER7TextForSegmentPart(this.NumberofColumnsperRow, options));
        // The array counterpart formats every RCD entry as the text of field 2. This is the
        // inverse slot of the array parse in ConsumeTextSegment.
        segmentParts.Add(GetER7TextForSegmentArrayPart(this.ColumnDescription, options));
        // The list always has three entries, so the result always contains exactly two separators
        // added by this join. For example, with '|' and a column count of 3, the output begins
        // "RDF|3|", followed by the text from the array formatter. string.Join writes a null
        // element as empty, so a null result for either field yields "RDF||" around the empty part
        // instead of dropping a slot.
        return string.Join(options.FieldSep.ToString(), segmentParts.ToArray());
    }
}
