/*
 * Models an eight-component address as plain string properties and renders it to ER7 text. Each
 * property carries a DataMember mark for data-contract serialization and a PropertyClassification
 * label with a numbered order. It also has one HL7Field entry per listed HL7 version, giving its
 * component position, repeat and required flags, and type code. GetER7 reads the properties in
 * component order, joins them with the separator from the supplied HL7ParserOptions, and passes
 * the joined text to CleanUpTrailingComponentSeps before returning it. The attribute positions and
 * the order of the Add calls must stay in step.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Under the DataContract mark, only members marked DataMember take part in data-contract
    /// serialization. All eight properties here carry that mark, so a new property needs it too in
    /// order to be serialized.
    /// </summary>
    [DataContract]
    public class AD : AbstractDataType
    {
        /// <summary>
        /// In this class every property has one HL7Field entry for each of the nine versions from
        /// v23 through v281, all with the same position, repeat False and required True. Supporting
        /// another version means adding a line to each property.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Street Address", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string StreetAddress { get; set; }

        [DataMember]
        [PropertyClassification("2 Other Designation", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string OtherDesignation { get; set; }

        [DataMember]
        [PropertyClassification("3 City", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string City { get; set; }

        [DataMember]
        [PropertyClassification("4 State or Province", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string StateorProvince { get; set; }

        [DataMember]
        [PropertyClassification("5 Zip or Postal Code", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
        public string ZiporPostalCode { get; set; }

        /// <summary>
        /// Component 6 is typed ID rather than ST in each listed version and carries an extra
        /// CountryCode attribute beside its HL7Field entries. The value is still held and emitted
        /// as a plain string.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Country", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [CountryCode]
        public string Country { get; set; }

        /// <summary>
        /// Like Country, this component is typed ID in every listed version and carries its own
        /// AddressType attribute alongside the HL7Field entries.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Address Type", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [AddressType]
        public string AddressType { get; set; }

        /// <summary>
        /// Position 8 is the highest in this type, and GetER7 adds it last, so the output holds at
        /// most eight components.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Other Geographic Designation", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ST")]
        public string OtherGeographicDesignation { get; set; }

        /// <summary>
        /// Builds the ER7 form from the current property values. It reads no version from options,
        /// so it produces the same eight components whichever HL7 version is in use.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects the components in position order. Each list index plus one must equal that
            // property's HL7Field position, so reordering these Add calls would move values into
            // the wrong components.
            List<string> parts = new List<string>();
            // Null properties are added as they are. String.Join writes a null element as an empty
            // string, so an unset component still takes its slot and keeps the later ones in
            // place.
            parts.Add(StreetAddress);
            parts.Add(OtherDesignation);
            parts.Add(City);
            parts.Add(StateorProvince);
            parts.Add(ZiporPostalCode);
            parts.Add(Country);
            parts.Add(AddressType);
            parts.Add(OtherGeographicDesignation);
            // With a separator of '^', StreetAddress "A", City "B" and all else null, the join
            // gives "A^^B^^^^^": eight parts and seven separators. That text and the same options
            // go to CleanUpTrailingComponentSeps, whose result is returned.
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
    }
}
