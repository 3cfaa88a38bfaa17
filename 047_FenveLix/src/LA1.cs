/*
 * Models a location value with nine HL7 component positions. Position 4, the facility, is held by
 * two HD properties: facilityHD is tagged for versions 2.3.1 and 2.4, and Facility for 2.5 through
 * 2.7. The simple components are plain strings, and Address is a nested AD object. DataContract
 * and DataMember expose every property to a data-contract serializer. GetER7 turns the object into
 * one text value: it collects ten parts in a fixed order, joins them with the component separator
 * from the supplied options and passes the result to CleanUpTrailingComponentSeps from the base
 * class.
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
    /// The class has no constructor and no checks. Every property stays null until it is assigned,
    /// and GetER7 is the only method it adds.
    /// </summary>
    [DataContract]
    public class LA1 : AbstractDataType
    {
        /// <summary>
        /// Each HL7Field attribute pairs a version with a position number, repeat and required
        /// flags and a type code. PointofCare sits at position 1 in all six listed versions.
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
        /// <summary>
        /// DataMember has no explicit Name here, so this property is serialized under the name
        /// PatientLocationType. Renaming it changes the data-contract member name.
        /// </summary>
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
        /// Address is a nested AD object rather than a string. GetER7 therefore renders it through
        /// GetER7TextForDataPart instead of the null-to-empty check used for the string components.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "AD")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "AD")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "AD")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "AD")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "AD")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "AD")]
        [PropertyClassification("9 Address", 9)]
        public AD Address { get; set; }

        //2.5+ only
        [DataMember]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [PropertyClassification("4 Facility", 4)]
        public HD Facility { get; set; }

        /// <summary>
        /// The order of the Add calls alone decides where each part lands in the output. The
        /// HL7Field position numbers are not read here. As a result, facilityHD is written as the
        /// fourth part and Facility as the tenth, after Address.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // One entry is kept per part, even when it is empty, so the separators between entries
            // keep each later part at its own index.
            var stringSet = new List<string>();
            // A null string becomes String.Empty so that string.Join still writes a separator for
            // its slot. Non-null values are added exactly as they are.
            stringSet.Add(this.PointofCare == null ? String.Empty : (this.PointofCare));
            stringSet.Add(this.Room == null ? String.Empty : (this.Room));
            stringSet.Add(this.Bed == null ? String.Empty : (this.Bed));
            // Nested objects are rendered by GetER7TextForDataPart, which is passed the same
            // options object the caller supplied.
            stringSet.Add(this.GetER7TextForDataPart(this.facilityHD, options));
            stringSet.Add(this.LocationStatus == null ? String.Empty : (this.LocationStatus));
            stringSet.Add(this.PatientLocationType == null ? String.Empty : (this.PatientLocationType));
            stringSet.Add(this.Building == null ? String.Empty : (this.Building));
            stringSet.Add(this.Floor == null ? String.Empty : (this.Floor));
            stringSet.Add(this.GetER7TextForDataPart(this.Address, options));
            stringSet.Add(this.GetER7TextForDataPart(this.Facility, options));
            // Example with ComponentSep '^': PointofCare "A", Room "B" and every other part
            // rendering as empty text join to "A^B^^^^^^^^", which is ten parts and nine
            // separators. That string is then handed to CleanUpTrailingComponentSeps together with
            // the options.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), stringSet.ToArray()),options);
        }

    }
}
