namespace WelriFen
{
    using System;
    using System.Linq;
    using DataTypes;
    using Parser;

    /// <summary>
    /// This is the abstract data type for an HL7 data type that has
    /// subcomponents that can be parsed
    /// </summary>
    public abstract partial class AbstractParsableData : IParseable
    {
        /// <summary>
        /// Takes a string value and sets its properties 
        /// to the corresponding subcomponents.
        /// </summary>
        /// <param name="value">The string value to be parsed.</param>
        /// <param name="options">The options that define the HL7 parser</param>
        /// <param name="dataName">The name of this HL7 data type, for example PN as the name of the Person Name data type</param>
        /// <param name="whichSep">The separator used to actually parse this data</param>
        public void Parse(string value, HL7ParserOptions options, string dataName, char? whichSep) 
        {
            // A null value with OutputEmptyStringAsNull set leaves every property untouched; with
            // the option off, a null value goes on to the data-name check below.
            if (value == null && options.OutputEmptyStringAsNull)
            {
                return;
            }
            // Without a data name an empty value carries nothing to assign, so parsing stops here.
            if (string.IsNullOrEmpty(value) && string.IsNullOrEmpty(dataName)) // With a data name, we need to bother processing empty - we will assign a default value to it
            {
                return;
            }
            
            // When no separator is given or the value does not contain it, the whole value becomes
            // a single element, so "Smith" with '^' yields ["Smith"].
            string[] valueArray;
            if (whichSep.HasValue && value != null && value.Contains(whichSep.Value))
            {
                valueArray = value.Split(whichSep.Value);
            }
            else
            {
                valueArray = new[] { value };
            }
            // The split pieces are handed on together with the separator and data name so nested
            // types can split again on the next level.
            HL7Parser.ConsumeValuesIntoData(valueArray, this, options, whichSep, dataName);
        }

        public string Output(FenveLix.HL7Version version, string delimiter)
        {
            return GetHL7DataForVersion(version, delimiter);
        }
    }
}
