/*
 * Models a value of six numeric components, each held as a nested NM object. Positions 1 to 4
 * carry HL7Field attributes for versions 2.3 through 2.8.1, while positions 5 and 6 carry them
 * only for 2.3 through 2.5.1. Every property is a data-contract member. GetER7 renders each
 * property through GetER7TextForDataPart, joins the six results with the options' component
 * separator and passes the string to CleanUpTrailingComponentSeps.
 */
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// The class has no constructor and no validation. Each of the six properties is null until it
    /// is set.
    /// </summary>
    [DataContract]
    public class MA : AbstractDataType
    {
        /// <summary>
        /// The property type is written as the fully qualified WelriFen.DataTypes.NM, so the
        /// reference resolves to that namespace's NM whatever other namespaces are imported.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [PropertyClassification("1 Sample 1 From Channel 1", 1)]
        public WelriFen.DataTypes.NM Sample1FromChannel1 { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [PropertyClassification("2 Sample 1 From Channel 2", 2)]
        public WelriFen.DataTypes.NM Sample1FromChannel2 { get; set; }
        /// <summary>
        /// Property names differ in casing, for example sample1fromchannel3 versus
        /// Sample1FromChannel1. DataMember has no Name, so serialized member names keep this exact
        /// casing, and renaming a property changes the data contract.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [PropertyClassification("3 sample 1 from channel 3", 3)]
        public WelriFen.DataTypes.NM sample1fromchannel3 { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [PropertyClassification("4 Sample 2 From Channel 1", 4)]
        public WelriFen.DataTypes.NM Sample2FromChannel1 { get; set; }
        /// <summary>
        /// Positions 5 and 6 list no attributes for 2.6 and later. GetER7 still writes both,
        /// because it does not consult the version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [PropertyClassification("5 sample 2 from channel 2", 5)]
        public WelriFen.DataTypes.NM sample2fromchannel2 { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [PropertyClassification("6 sample 2 from channel 3", 6)]
        public WelriFen.DataTypes.NM sample2fromchannel3 { get; set; }

        /// <summary>
        /// Builds the ER7 text from six parts. The Add order matches positions 1 to 6.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var stringSet = new List<string>();
            // Every part goes through GetER7TextForDataPart with the same options. There is no
            // string branch, because no property here is a string.
            stringSet.Add(this.GetER7TextForDataPart(this.Sample1FromChannel1, options));
            stringSet.Add(this.GetER7TextForDataPart(this.Sample1FromChannel2, options));
            stringSet.Add(this.GetER7TextForDataPart(this.sample1fromchannel3, options));
            stringSet.Add(this.GetER7TextForDataPart(this.Sample2FromChannel1, options));
            stringSet.Add(this.GetER7TextForDataPart(this.sample2fromchannel2, options));
            stringSet.Add(this.GetER7TextForDataPart(this.sample2fromchannel3, options));
            // Example with ComponentSep '^': if the first two parts render as "5" and "7" and the
            // other four as empty text, the join yields "5^7^^^^", which is six parts and five
            // separators. CleanUpTrailingComponentSeps is then applied with the same options.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), stringSet.ToArray()), options);
        }

    }
}
