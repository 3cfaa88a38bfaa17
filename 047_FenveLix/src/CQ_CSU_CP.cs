/*
 * Defines the three HL7 composite data types CP, CQ and CSU. Each is a DataContract subclass of
 * AbstractDataType, and its public properties carry per-version HL7Field attributes giving a
 * component position, a repeat flag, a required flag and a type name. Each class overrides GetER7,
 * which reads its properties in component order. Composite members are rendered through the
 * inherited GetER7TextForDataPart, and string members are used as they are. The parts are joined
 * with options.ComponentSep and passed to CleanUpTrailingComponentSeps. The classes share no
 * state, but each GetER7 list must follow the attribute positions, because a part's place in the
 * join is its component position.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;

namespace FenveLix
{
    /// <summary>
    /// A six-component composite whose classification labels are Price, Price Type, From Value, To
    /// Value, Range Units and Range Type. Each component keeps the same position across all nine
    /// listed versions from v23 to v281, and only the type name reported for component 5 changes.
    /// </summary>
    [DataContract]
    public class CP : AbstractDataType
    {
        /// <summary>
        /// The attribute is written here in its short form, PropertyClassification. C# resolves
        /// that to the same PropertyClassificationAttribute class used on the other members, so the
        /// two spellings are interchangeable.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Price", 1)]
        //Regular Fields 
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "MO")]
        public MO Price { get; set; }

        /// <summary>
        /// Held as a plain string, so GetER7 adds it to the parts list verbatim, with no conversion
        /// or escaping in that method.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Price Type", 2)]
        //Regular Fields 
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [PriceType]
        public string PriceType { get; set; }

        /// <summary>
        /// Declared with type name NM in every version. Together with ToValue it forms the range
        /// that GetER7 emits as components 3 and 4, and nothing here checks how the two bounds
        /// compare.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 From Value", 3)]
        //Regular Fields 
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "NM")]
        public NM FromValue { get; set; }

        /// <summary>
        /// Like FromValue, this bound is rendered through GetER7TextForDataPart rather than added
        /// as text.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 To Value", 4)]
        //Regular Fields 
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "NM")]
        public NM ToValue { get; set; }

        /// <summary>
        /// The attributes report CE for v23 through v251 and CWE from v26 on, yet the property is
        /// always typed CWE. Only the reported type name changes with the version, not the object
        /// stored.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Range Units", 5)]
        //Regular Fields 
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        public CWE RangeUnits { get; set; }

        /// <summary>
        /// The last CP component is a string, so a null value becomes an empty final part in the
        /// join before trailing-separator cleanup runs.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 Range Type", 6)]
        //Regular Fields 
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [CPRangeType]
        public string RangeType { get; set; }

        /// <summary>
        /// Builds the six components in position order 1 to 6. For example, with '^' as the
        /// separator, if Price renders as "12.50", PriceType is "UP" and the rest are empty, the
        /// parts join to "12.50^UP^^^^" before CleanUpTrailingComponentSeps is applied.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each part's list index is its component position minus one. Adding, removing or
            // reordering an Add call therefore shifts every later component in the output.
            var er7Parts = new List<string>();

            // Composite members are passed to GetER7TextForDataPart with the same options object
            // the caller supplied, whereas string members are added directly.
            er7Parts.Add(GetER7TextForDataPart(this.Price, options));
            // String.Join treats a null entry as an empty string, so an unset PriceType still
            // occupies position 2 and keeps the later components in place.
            er7Parts.Add(this.PriceType);
            // Positions 3 and 4 are both composites and go through the same rendering call as
            // Price.
            er7Parts.Add(GetER7TextForDataPart(this.FromValue, options));
            er7Parts.Add(GetER7TextForDataPart(this.ToValue, options));
            // Rendered through GetER7TextForDataPart whatever type name the attributes report for
            // the active version.
            er7Parts.Add(GetER7TextForDataPart(this.RangeUnits, options));
            er7Parts.Add(this.RangeType);

            // Joins with the separator taken from options via ToString. With six parts there are
            // always five separators before cleanup, even when every part is empty.
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(),er7Parts.ToArray()), options);
        }
    }

    /// <summary>
    /// A two-component composite pairing Quantity with Units, mapped at positions 1 and 2 in every
    /// listed version from v23 to v281.
    /// </summary>
    [DataContract]
    public class CQ : AbstractDataType
    {
        /// <summary>
        /// Rendered as component 1. Its HL7Required.True flag is metadata only here, since GetER7
        /// emits whatever value is present without checking it.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("1 Quantity", 1)]
        //Regular Fields 
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
        public NM Quantity { get; set; }

        /// <summary>
        /// As with CP.RangeUnits, the attributes report CE up to v251 and CWE from v26, while the
        /// property itself stays CWE throughout. The notableforCE attribute is attached as well.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Units", 2)]
        //Regular Fields 
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [notableforCE]
        public CWE Units { get; set; }

        /// <summary>
        /// Joins the two rendered parts. For example, with '^', a quantity rendered as "5" and an
        /// empty units part give "5^" before CleanUpTrailingComponentSeps runs.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds exactly two entries, one per component, in position order.
            var er7Parts = new List<string>();

            er7Parts.Add(GetER7TextForDataPart(this.Quantity, options));
            // Units follows Quantity so that it lands in the second component slot.
            er7Parts.Add(GetER7TextForDataPart(this.Units, options));

            // Uses the same join-and-cleanup step as CP, so one separator always sits between the
            // two parts before cleanup.
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(),er7Parts.ToArray()), options);
        }
    }

    /// <summary>
    /// A twenty-component composite with no v23 mapping. Members 1 to 7 are mapped from v231
    /// onward, and members 8 to 20 carry attributes only for v27, v28 and v281.
    /// </summary>
    [DataContract]
    public class CSU : AbstractDataType
    {
        /// <summary>
        /// Apart from UnitofMeasureValueSetVersionID, this is the only member that GetER7 renders
        /// through GetER7TextForDataPart. Every other CSU member is a string added verbatim.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("1 Channel Sensitivity", 1)]
        //Regular Fields 
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
        public NM ChannelSensitivity { get; set; }

        /// <summary>
        /// Members 2 to 4 hold the primary unit's identifier, description and coding system,
        /// emitted in that order as components 2, 3 and 4.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Unit of Measure Identifier", 2)]
        //Regular Fields 
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string UnitofMeasureIdentifier { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("3 Unit of Measure Description", 3)]
        //Regular Fields 
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string UnitofMeasureDescription { get; set; }

        /// <summary>
        /// The reported type name changes from IS in v231 and v24 to ID from v25 onward. The
        /// property stays a string, so GetER7 adds it the same way in every case.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Unit of Measure Coding System", 4)]
        //Regular Fields 
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [CodingSystem]
        public string UnitofMeasureCodingSystem { get; set; }

        /// <summary>
        /// Members 5 to 7 repeat the identifier, description and coding-system pattern for an
        /// alternate unit, at positions 5, 6 and 7.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Alternate Unit of Measure Identifier", 5)]
        //Regular Fields 
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateUnitofMeasureIdentifier { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("6 Alternate Unit of Measure Description", 6)]
        //Regular Fields 
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateUnitofMeasureDescription { get; set; }

        /// <summary>
        /// Has the same IS-to-ID switch at v25 as member 4 and carries the same CodingSystem
        /// attribute.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Alternate Unit of Measure Coding System", 7)]
        //Regular Fields 
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [CodingSystem]
        public string AlternateUnitofMeasureCodingSystem { get; set; }

        /// <summary>
        /// The first of the members mapped only for v27 and later. GetER7 does not read a version
        /// from options, so it adds this slot in every case, including when the value is null.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 Unit of Measure Coding System Version ID", 8)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ST")]
        public string UnitofMeasureCodingSystemVersionID { get; set; }

        /// <summary>
        /// Position 9 pairs with position 8, holding the alternate coding system's version ID in
        /// the same string form.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 Alternate Unit of Measure Coding System Version ID", 9)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateUnitofMeasureCodingSystemVersionID { get; set; }

        /// <summary>
        /// Sits at position 10, between the alternate version ID and the second-alternate group, so
        /// its Add call in GetER7 must stay in that same place.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Original Text", 10)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ST")]
        public string OriginalText { get; set; }

        /// <summary>
        /// Members 11 to 14 hold the second alternate unit's identifier, text, coding-system name
        /// and coding-system version, at positions 11 to 14.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 Second Alternate Unit of Measure Identifier", 11)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateUnitofMeasureIdentifier { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("12 Second Alternate Unit of Measure Text", 12)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateUnitofMeasureText { get; set; }

        /// <summary>
        /// Like members 4 and 7, it carries the CodingSystem attribute with an ID type name, but it
        /// is stored and emitted as a plain string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 Name of Second Alternate Unit of Measure Coding Sy", 13)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ID")]
        [CodingSystem]
        public string NameofSecondAlternateUnitofMeasureCodingSy { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("14 Second Alternate Unit of Measure Coding System Ver", 14)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateUnitofMeasureCodingSystemVer { get; set; }

        /// <summary>
        /// Members 15 to 17 hold the OID and value-set fields for the primary unit.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("15 Unit of Measure Coding System OID", 15)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ST")]
        public string UnitofMeasureCodingSystemOID { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("16 Unit of Measure Value Set OID", 16)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "ST")]
        public string UnitofMeasureValueSetOID { get; set; }

        /// <summary>
        /// Typed DTM rather than string, so GetER7 renders it through GetER7TextForDataPart instead
        /// of adding it directly.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("17 Unit of Measure Value Set Version ID", 17)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM UnitofMeasureValueSetVersionID { get; set; }

        /// <summary>
        /// Carries two attributes in each of v27, v28 and v281, one for position 18 and one for
        /// position 21, both with type name ST. GetER7 places it as component 18.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 Alternate Unit of Measure Coding System OID", 18)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateUnitofMeasureCodingSystemOID { get; set; }

        /// <summary>
        /// Likewise carries attributes for positions 19 and 22 in each of the three later versions.
        /// GetER7 places it as component 19.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("19 Alternate Unit of Measure Value Set OID", 19)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateUnitofMeasureValueSetOID { get; set; }

        /// <summary>
        /// Has an attribute for position 20 with type name DTM and one for position 23 with ST. The
        /// property is declared as a string, so GetER7 adds it directly as the twentieth part.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("20 Alternate Unit of Measure Value Set Version ID", 20)]
        //Regular Fields 
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateUnitofMeasureValueSetVersionID { get; set; }
        /// <summary>
        /// Emits all twenty members in position order 1 to 20, giving nineteen separators before
        /// cleanup. For example, with '^', if only ChannelSensitivity (rendered "2") and
        /// UnitofMeasureIdentifier "uV" are set, the result is "2^uV" followed by eighteen
        /// separators, which is then passed to CleanUpTrailingComponentSeps.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Holds one entry per member, and each entry's index plus one is the position in that
            // member's classification label.
            var er7Parts = new List<string>();

            // Component 1 is rendered from the numeric composite with the caller's options.
            er7Parts.Add(GetER7TextForDataPart(this.ChannelSensitivity, options));
            // Strings from here through position 16 are added unchanged, and any null among them
            // becomes an empty component in the join.
            er7Parts.Add(this.UnitofMeasureIdentifier);
            er7Parts.Add(this.UnitofMeasureDescription);
            er7Parts.Add(this.UnitofMeasureCodingSystem);
            er7Parts.Add(this.AlternateUnitofMeasureIdentifier);
            er7Parts.Add(this.AlternateUnitofMeasureDescription);
            er7Parts.Add(this.AlternateUnitofMeasureCodingSystem);
            // Positions 8 onward exist only in the v27-and-later attributes, but they are added
            // here unconditionally.
            er7Parts.Add(this.UnitofMeasureCodingSystemVersionID);
            er7Parts.Add(this.AlternateUnitofMeasureCodingSystemVersionID);
            // OriginalText must stay between the two version IDs and the second-alternate group to
            // keep position 10.
            er7Parts.Add(this.OriginalText);
            er7Parts.Add(this.SecondAlternateUnitofMeasureIdentifier);
            er7Parts.Add(this.SecondAlternateUnitofMeasureText);
            er7Parts.Add(this.NameofSecondAlternateUnitofMeasureCodingSy);
            er7Parts.Add(this.SecondAlternateUnitofMeasureCodingSystemVer);
            er7Parts.Add(this.UnitofMeasureCodingSystemOID);
            er7Parts.Add(this.UnitofMeasureValueSetOID);
            // Position 17 is the only composite besides position 1, so it also goes through
            // GetER7TextForDataPart.
            er7Parts.Add(GetER7TextForDataPart(this.UnitofMeasureValueSetVersionID, options));
            er7Parts.Add(this.AlternateUnitofMeasureCodingSystemOID);
            er7Parts.Add(this.AlternateUnitofMeasureValueSetOID);
            // The last of the twenty parts; after this Add the list is complete and ready to join.
            er7Parts.Add(this.AlternateUnitofMeasureValueSetVersionID);

            // Performs the same join and cleanup as CP and CQ. The separator comes only from
            // options, and the string members are not escaped before the join.
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), er7Parts.ToArray()), options);
        }
    } 
}
