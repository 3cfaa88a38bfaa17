using System;
using System.Runtime.Serialization;
using FenveLix;
using WelriFen.Parser;

namespace WelriFen.DataTypes
{
    [DataContract]
    public abstract class AbstractDataType : IParseable
    {
        public abstract string GetER7(HL7ParserOptions options);

        /// <summary>
        /// Writes the value for a version, its components joined with the given delimiter.
        /// </summary>
        public virtual string Output(HL7Version version, string delimiter)
        {
            HL7ParserOptions options = new HL7ParserOptions() { Version = version };
            if (!string.IsNullOrEmpty(delimiter))
            {
                options.ComponentSep = delimiter[0];
            }
            return GetER7(options);
        }

        /// <summary>
        ///  Looks for any user-defined properties on the class (or subclass) and parses all of them
        /// </summary>
        public virtual void Parse(string value, HL7ParserOptions options, string dataName, char? whichSep)
        {
            // whichSep takes precedence; when it is null, the component separator is used. A null
            // value throws here.
            var components = value.Split(((char?)whichSep ?? options.ComponentSep));
            var myProps = ReflectionUtility.GetPropertiesForClass(GetType());
            for(int loop = 0; loop < myProps.Length; loop++)
            {
                if(loop >= myProps.Length)
                    break;
                // Surplus components are ignored, and when there are fewer components the
                // remaining properties keep their current values.
                if (loop >= components.Length)
                    break;
                if(typeof(IParseable).IsAssignableFrom(myProps[loop].DataType))
                {
                    // Nested types need a public parameterless constructor and are split on the
                    // subcomponent separator. Their label looks like "XPN-1 Family" for the first
                    // property named Family.
                    var obj = Activator.CreateInstance(myProps[loop].DataType);
                    ((IParseable)obj).Parse(components[loop], options, string.Format("{0}-{1} {2}", dataName, loop + 1, myProps[loop].Name), options.SubComponentSep);
                    myProps[loop].SetValue(this, obj);
                }
                else
                {
                    // Non-parseable properties receive the raw component text, so they must accept
                    // a string.
                    myProps[loop].SetValue(this, components[loop]);
                }
            }
        }

        protected string GetER7TextForDataPart(AbstractDataType pieceOfData, HL7ParserOptions options)
        {
            // A null part yields null instead of throwing.
            if (pieceOfData == null)
            {
                return null;
            }
            // A part inside a component is written with the subcomponent separator, as Parse reads it.
            char componentSep = options.ComponentSep;
            options.ComponentSep = options.SubComponentSep;
            try
            {
                return pieceOfData.GetER7(options);
            }
            finally
            {
                options.ComponentSep = componentSep;
            }
        }

        public string CleanUpTrailingComponentSeps(string sourceER7, HL7ParserOptions options)
        {
            // Trims the component and repeat separators of the options from the end; for example,
            // "A^B^^~" becomes "A^B".
            sourceER7= sourceER7.TrimEnd(options.ComponentSep, options.FieldRepeatSep);
            return sourceER7;
        }
    }
}
