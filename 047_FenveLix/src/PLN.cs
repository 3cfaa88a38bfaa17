/*
 * Models an ID-number value with a type, a qualifying text and an expiration date. Each property
 * records its component position and data type for each HL7 version. Position 3 has two string
 * properties with disjoint version lists: stateotherqualifyinginfo for v231 and v24, and
 * StateotherQualifyingInformation from v25. GetER7 merges the two into one slot, joins the four
 * entries with the component separator, and passes the result to CleanUpTrailingComponentSeps.
 */
using TorveNor.Design.Properties;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class PLN: AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 ID Number", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string IDNumber { get; set; }
		/// <summary>
		/// The property is typed CWE even though v231 to v26 tag it IS; the tag becomes CWE from
		/// v27. GetER7 always converts it through GetER7TextForDataPart.
		/// </summary>
		[DataMember]
        [PropertyClassification("2 Type of ID Number", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [PractitionerIDNumberType]
        public CWE TypeofIDNumber { get; set; }
		/// <summary>
		/// Mapped for v231 and v24 only. GetER7 writes it only when StateotherQualifyingInformation
		/// is null.
		/// </summary>
		[DataMember]
        [PropertyClassification("3 stateother qualifying info", 3)]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string stateotherqualifyinginfo { get; set; }
		/// <summary>
		/// This is position 4 but is declared before the v25 position-3 property. GetER7 places it
		/// fourth regardless, because the Add order below sets the slots.
		/// </summary>
		[DataMember]
        [PropertyClassification("4 Expiration Date", 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "DT")]
        public DT ExpirationDate { get; set; }
		/// <summary>
		/// Position 3 from v25 onward. When non-null, it wins over stateotherqualifyinginfo at the
		/// ?? in GetER7.
		/// </summary>
		[DataMember]
        [PropertyClassification("3 Stateother Qualifying Information", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string StateotherQualifyingInformation { get; set; }

        /// <summary>
        /// Emits four entries in position order, with position 3 taken from whichever position-3
        /// property is set. A null string still occupies its slot after String.Join.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // One entry per position. Their order here, not declaration order, decides each
            // value's slot.
            var partsList = new List<string>();
            partsList.Add(this.IDNumber);
            partsList.Add(GetER7TextForDataPart(this.TypeofIDNumber, options));
            // The ?? operator tests only for null, so an empty string in the newer property still
            // counts as set. For example, "" here and "TX" in the older property yields an empty
            // third slot.
            partsList.Add(this.StateotherQualifyingInformation ?? this.stateotherqualifyinginfo);
            partsList.Add(GetER7TextForDataPart(this.ExpirationDate, options));
            // Example with ComponentSep '^' and only IDNumber "123" set: the join gives "123^^^"
            // before CleanUpTrailingComponentSeps.
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), partsList.ToArray()), options);
        }
    }
}
