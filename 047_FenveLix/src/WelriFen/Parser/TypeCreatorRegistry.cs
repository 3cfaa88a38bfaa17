/*
 * Keeps the process-wide ITypeCreator, which falls back to a new DefaultHL7TypeCreator whenever it
 * is unset or set to null. It also defines a serializable text-parsing option that is copied onto
 * HL7ParserOptions.
 */
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;

namespace WelriFen.Parser
{
    public static class TypeCreatorRegistry
    {
        private static ITypeCreator internalCreator;

        public static ITypeCreator Creator
        {
            get
            {
                if (internalCreator == null)
                {
                    internalCreator = new DefaultHL7TypeCreator();
                }
                return internalCreator;
            }
            set { TypeCreatorRegistry.internalCreator = value; }
        }
    }

    [DataContract]
    public class TextParsingOptions
    {
        [DataMember]
        [PropertyClassification("Remove Milliseconds from Date Times", 0)]
        public bool RemoveMillisFromDateTimes { get; set; }

        public void ApplyToParserOptions(HL7ParserOptions options)
        {
            if (options != null)
            {
                // Overwrites the existing flag, including any default taken from
                // GlobalStripMillis; a null options object is left unchanged.
                options.DateTimeOutputWithoutMillis = this.RemoveMillisFromDateTimes;
            }
        }
    }
}
