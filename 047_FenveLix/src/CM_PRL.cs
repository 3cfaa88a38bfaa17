/*
 * Holds the three components of a v2.3 composite that refers back to a parent result and writes
 * them out as one ER7 text value. Each component is a data-contract property tagged with its
 * position and type code, and GetER7 emits the components in that same position order, joined by
 * the component separator taken from the parser options.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CM_PRL : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        [DataMember]
        [PropertyClassification(1, "1 OBX3 observation identifier of parent result")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE")]
        public FenveLix.CE OBX3observationidentifierofparentresult
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(2, "2 OBX4 subID of parent result")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string OBX4subIDofparentresult
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(3, "3 part of OBX5 observation result from parent")]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "TX")]
        public string partofOBX5observationresultfromparent
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            // The CE component is rendered through GetER7TextForDataPart with the same options, so
            // its own text is nested at position 1. The two string parts are added as they are,
            // and String.Join writes a null one as an empty slot.
            messageParts.Add(GetER7TextForDataPart(OBX3observationidentifierofparentresult, options));
            messageParts.Add(OBX4subIDofparentresult);
            messageParts.Add(partofOBX5observationresultfromparent);
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
