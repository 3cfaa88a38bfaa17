/*
 * Holds four HL7 components, a policy type, an amount class, a quantity and a money-or-percentage
 * value, each as a typed object, and writes them out as one component-separated string. Each
 * property's HL7Field attributes give its position and type code per version, and the quantity is
 * declared as PTA itself. GetER7 sends every property through the inherited GetER7TextForDataPart
 * with the same options. It then joins the texts in position order and trims trailing separators.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;


using TorveNor.ServiceLayer.Actions;
using FenveLix;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor;
namespace FenveLix
{
    [DataContract]
    public class PTA : AbstractDataType
    {
        #region FIELDS
    
        /// <summary>
        /// 1 Policy Type
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Policy Type", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [PolicyType]
        public CWE PolicyType { get; set; }


        /// <summary>
        /// 2 Amount Class
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Amount Class", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [AmountClass]
        public CWE AmountClass { get; set; }


        /// <summary>
        /// 3 Money or Percentage Quantity
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Money or Percentage Quantity", 3)]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "PTA")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "PTA")]
        public PTA MoneyorPercentageQuantity { get; set; }


        /// <summary>
        /// 4 Money or Percentage
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Money or Percentage", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MOP")]
        public MOP MoneyorPercentage { get; set; }

        #endregion

        /// <summary>
        /// Always adds four parts, so the order of the Add calls alone sets each value's component
        /// number, and an unset middle value still keeps its slot between its neighbours.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {

            List<string> messageParts = new List<string>();
            messageParts.Add(GetER7TextForDataPart(this.PolicyType, options));
            messageParts.Add(GetER7TextForDataPart(this.AmountClass, options));
            // MoneyorPercentageQuantity is declared as PTA, the same type as this class, so it is
            // converted like the other parts and placed in component 3.
            messageParts.Add(GetER7TextForDataPart(this.MoneyorPercentageQuantity, options));
            messageParts.Add(GetER7TextForDataPart(this.MoneyorPercentage, options));
            // Join separates the four texts with options.ComponentSep and turns a null or empty
            // text into an empty component. With '^', an object with only PolicyType set would
            // join to "X^^^" if the other three texts come back empty, and the cleanup call then
            // trims the trailing separators.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), messageParts.ToArray()), options);
        }
    }
}
