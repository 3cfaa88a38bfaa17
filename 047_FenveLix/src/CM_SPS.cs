/*
 * Describes a specimen source as a six-part v2.3 composite: a coded source, additives and free
 * text, followed by a coded body site, site modifier and collection method. GetER7 renders the
 * four CE parts through GetER7TextForDataPart and adds the two text parts as strings. It joins all
 * six in position order with the component separator, and the result then goes through the
 * trailing-separator cleanup.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class CM_SPS : WelriFen.DataTypes.AbstractDataType
    {
        #region Members

        [DataMember]
        [PropertyClassification(1, "1 specimen source name or code")]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE")]
        public FenveLix.CE specimensourcenameorcode
        {
            get;
            set;
        }

        /// <summary>
        /// The TX strings at positions 2 and 3 are added verbatim, with no escaping in this method,
        /// so a separator character inside them reaches the joined text unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassification(2, "2 additives")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "TX")]
        public string additives
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(3, "3 freetext")]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "TX")]
        public string freetext
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(4, "4 body site")]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE")]
        public FenveLix.CE bodysite
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(5, "5 site modifier")]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "CE")]
        public FenveLix.CE sitemodifier
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification(6, "6 collection modifier method code")]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "CE")]
        public FenveLix.CE collectionmodifiermethodcode
        {
            get;
            set;
        }


        #endregion

        #region Methods

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageParts = new List<string>();

            // Order matters here. The two strings sit between the first CE and the last three, so
            // reordering these calls would move body site out of position 4 and shift every later
            // component.
            messageParts.Add(GetER7TextForDataPart(specimensourcenameorcode, options));
            messageParts.Add(additives);
            messageParts.Add(freetext);
            messageParts.Add(GetER7TextForDataPart(bodysite, options));
            messageParts.Add(GetER7TextForDataPart(sitemodifier, options));
            messageParts.Add(GetER7TextForDataPart(collectionmodifiermethodcode, options));
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString()??"", messageParts.ToArray()), options);
        }

        #endregion
    }
}
