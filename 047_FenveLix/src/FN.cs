/*
 * Represents a family name split into five string components and renders them as one ER7 component
 * string. Surname and OwnSurnamePrefix have HL7Field entries from v231, while the other three
 * start at v24, so v231 defines only positions 1 and 2. GetER7 adds all five strings directly,
 * without the base conversion helper used for object-typed parts. It joins them with
 * options.ComponentSep and passes the result to the base cleanup.
 */
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
    [DataContract]
    public class FN : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 Surname", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string Surname { get; set; }

        [DataMember]
        [PropertyClassification("2 Own Surname Prefix", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string OwnSurnamePrefix { get; set; }

        /// <summary>
        /// There is no v231 entry here; positions 3 to 5 are declared only from v24 onward.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Own Surname", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string OwnSurname { get; set; }

        [DataMember]
        [PropertyClassification("4 Surname Prefix from PartnerSpouse", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string SurnamePrefixfromPartnerSpouse { get; set; }

        [DataMember]
        [PropertyClassification("5 Surname from PartnerSpouse", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
        public string SurnamefromPartnerSpouse { get; set; }   
		
		

		/// <summary>
		/// All five properties are added regardless of version, so text rendered for v231 still
		/// carries slots 3 to 5 before cleanup.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> cmps = new List<string>();
			// Strings go straight into the list and string.Join turns a null into empty text.
			// Example with '^': Surname "S", OwnSurname "O" and the rest null join to "S^^O^^".
			cmps.Add(this.Surname);
			cmps.Add(this.OwnSurnamePrefix);
			cmps.Add(this.OwnSurname);
			cmps.Add(this.SurnamePrefixfromPartnerSpouse);
			cmps.Add(this.SurnamefromPartnerSpouse);
			// Component order equals the Add order above, matching positions 1 to 5. What callers
			// get is the joined text after CleanUpTrailingComponentSeps.
			return base.CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), cmps.ToArray()), options);
		}
    }
}
