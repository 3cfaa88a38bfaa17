/*
 * Models a location value whose address is spread over flat string components rather than one
 * nested object. Positions 1 to 8 carry the same attributes as in LA1. Positions 9 to 16 hold
 * street address, other designation, city, state or province, postal code, country, address type
 * and other geographic designation. As in LA1, position 4 is held by one HD property tagged for
 * 2.3.1 and 2.4 and another tagged for 2.5 through 2.7. GetER7 gathers seventeen parts in a fixed
 * order, joins them with the options' component separator and passes the result to
 * CleanUpTrailingComponentSeps.
 */
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// The class has no constructor and no checks. Properties are null until assigned, and nothing
    /// in this class acts on the HL7Required.True flags in the attributes.
    /// </summary>
    [DataContract]
    public class LA2 : AbstractDataType
    {
        /// <summary>
        /// PointofCare through Floor repeat LA1's attributes exactly, so both types expect the same
        /// string at the same position.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [PropertyClassification("1 Point of Care", 1)]
        [PointofCare]
        public string PointofCare { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [PropertyClassification("2 Room", 2)]
        [Room]
        public string Room { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [PropertyClassification("3 Bed", 3)]
        [Bed]
        public string Bed { get; set; }

        //2.3.1 and 2.4 only
        [DataMember]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [PropertyClassification("4 facility HD", 4)]
        public HD facilityHD { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [PropertyClassification("5 Location Status", 5)]
        [LocationStatus]
        public string LocationStatus { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [PropertyClassification("6 Patient Location Type", 6)]
        [PersonLocationType]
        public string PatientLocationType { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [PropertyClassification("7 Building", 7)]
        [Building]
        public string Building { get; set; }
        /// <summary>
        /// Floor is the last component shared with LA1. From the next property on, this type
        /// differs, because LA1 has a single AD object at position 9.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [PropertyClassification("8 Floor", 8)]
        [Floor]
        public string Floor { get; set; }
        /// <summary>
        /// From position 9 onward every component is a plain string with the ST or ID type code.
        /// GetER7 therefore treats each one with the null-to-empty check and makes no nested call.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("9 Street Address", 9)]
        public string StreetAddress { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("10 Other Designation", 10)]
        public string OtherDesignation { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("11 City", 11)]
        public string City { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("12 State or Province", 12)]
        public string StateorProvince { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("13 Zip or Postal Code", 13)]
        public string ZiporPostalCode { get; set; }
        /// <summary>
        /// Country and AddressType carry the ID type code and one extra attribute each. GetER7
        /// still writes them as raw strings, without comparing them to any list of values.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ID")]
        [PropertyClassification("14 Country", 14)]
        [CountryCode]
        public string Country { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "ID")]
        [PropertyClassification("15 Address Type", 15)]
        [AddressType]
        public string AddressType { get; set; }
        /// <summary>
        /// Position 16 is the highest position number declared. GetER7 emits it as the sixteenth
        /// part, immediately before Facility.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "ST")]
        [PropertyClassification("16 Other Geographic Designation", 16)]
        public string OtherGeographicDesignation { get; set; }

        //2.5+ only
        [DataMember]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [PropertyClassification("4 Facility", 4)]
        public HD Facility { get; set; }

        /// <summary>
        /// Produces the ER7 text and does not look at which HL7 version applies. Both facilityHD
        /// and Facility are always written, in the fourth and seventeenth slots. The Add order, not
        /// the attribute positions, fixes each part's place.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Keeping one entry per part, empty ones included, fixes the separator count at
            // sixteen.
            var stringSet = new List<string>();
            // A null string maps to String.Empty so that its slot still exists in the joined text.
            // Non-null values are added unchanged.
            stringSet.Add(this.PointofCare == null ? String.Empty : (this.PointofCare));
            stringSet.Add(this.Room == null ? String.Empty : (this.Room));
            stringSet.Add(this.Bed == null ? String.Empty : (this.Bed));
            // facilityHD is the only nested object among the first nine slots, so it is the one
            // part there whose text comes from GetER7TextForDataPart.
            stringSet.Add(this.GetER7TextForDataPart(this.facilityHD, options));
            stringSet.Add(this.LocationStatus == null ? String.Empty : (this.LocationStatus));
            stringSet.Add(this.PatientLocationType == null ? String.Empty : (this.PatientLocationType));
            stringSet.Add(this.Building == null ? String.Empty : (this.Building));
            stringSet.Add(this.Floor == null ? String.Empty : (this.Floor));
            // The eight address strings follow in their declared position order, 9 through 16,
            // each with the same null check.
            stringSet.Add(this.StreetAddress == null ? String.Empty : (this.StreetAddress));
            stringSet.Add(this.OtherDesignation == null ? String.Empty : (this.OtherDesignation));
            stringSet.Add(this.City == null ? String.Empty : (this.City));
            stringSet.Add(this.StateorProvince == null ? String.Empty : (this.StateorProvince));
            stringSet.Add(this.ZiporPostalCode == null ? String.Empty : (this.ZiporPostalCode));
            stringSet.Add(this.Country == null ? String.Empty : (this.Country));
            stringSet.Add(this.AddressType == null ? String.Empty : (this.AddressType));
            stringSet.Add(this.OtherGeographicDesignation == null ? String.Empty : (this.OtherGeographicDesignation));
            // Facility is declared for position 4 in 2.5 and later, but it is appended here after
            // position 16 as the seventeenth part.
            stringSet.Add(this.GetER7TextForDataPart(this.Facility, options));
            // Example with ComponentSep '^': Room "101", City "Town" and every other part
            // rendering as empty text join to "^101^^^^^^^^^Town^^^^^^". Room fills slot 1, City
            // fills slot 10, and there are sixteen separators in total. That string is then passed
            // to CleanUpTrailingComponentSeps with the options.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), stringSet.ToArray()), options);
        }

    }
}
