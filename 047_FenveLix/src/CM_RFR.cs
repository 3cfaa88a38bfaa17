/*
 * Describes the conditions a reference range applies to, as a seven-part v2.3 composite: the range
 * itself, sex, age range, gestational age, species, race or subspecies, and free-text conditions.
 * GetER7 walks the properties in the positions given by their attributes. It renders the three CM
 * parts through GetER7TextForDataPart, adds the four string parts directly, and then joins all
 * seven with the component separator.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CM_RFR : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        /// <summary>
        /// The attribute's type code is "CM", and the property type is the generic WelriFen CM
        /// rather than one of the specific CM_ classes in this namespace.
        /// </summary>
        [DataMember]
        [PropertyClassification(1, "1 reference range")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CM")]
        public WelriFen.DataTypes.CM referencerange
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(2, "2 sex")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
        public String sex
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(3, "3 age range")]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "CM")]
        public WelriFen.DataTypes.CM agerange
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(4, "4 age gestation")]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CM")]
        public WelriFen.DataTypes.CM agegestation
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(5, "5 species")]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "TX")]
        public String species
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(6, "6 racesubspecies")]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ST")]
        public String racesubspecies
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(7, "7 conditions")]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "TX")]
        public String conditions
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            // All seven parts are added, even empty ones, so that later components keep their
            // positions. If every part's text is empty except sex "F", a '^' separator gives
            // "^F^^^^^", and that string then passes through CleanUpTrailingComponentSeps.
            messageParts.Add(GetER7TextForDataPart(referencerange, options));
            messageParts.Add(sex);
            messageParts.Add(GetER7TextForDataPart(agerange, options));
            messageParts.Add(GetER7TextForDataPart(agegestation, options));
            messageParts.Add(species);
            messageParts.Add(racesubspecies);
            messageParts.Add(conditions);
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
