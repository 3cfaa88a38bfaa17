/*
 * Records a specialty name, its governing board, an eligible-or-certified flag and a certification
 * date as a four-part v2.3 composite. Three parts are plain strings, and the date is a DT rendered
 * through GetER7TextForDataPart. GetER7 joins the parts in attribute position order with the
 * component separator from the options.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CM_SPD : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        [DataMember]
        [PropertyClassification(1, "1 specialty name")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public String specialtyname
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(2, "2 governing board")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public String governingboard
        {
            get;
            set;
        }

        /// <summary>
        /// This part is tagged with type code "ID" but held as a string, and no check on its value
        /// is made here. Whatever is stored is written to the output verbatim.
        /// </summary>
        [DataMember]
        [PropertyClassification(3, "3 eligible or certified")]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ID")]
        public String eligibleorcertified
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(4, "4 date of certification")]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "DT")]
        public WelriFen.DataTypes.DT dateofcertification
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            messageParts.Add(specialtyname);
            messageParts.Add(governingboard);
            messageParts.Add(eligibleorcertified);
            // The date goes last, at position 4. Joining the texts "S", "B", "C" and "D" with '^'
            // gives "S^B^C^D".
            messageParts.Add(GetER7TextForDataPart(dateofcertification, options));
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
