/*
 * Base for HL7 segments: turns the field strings of a split segment into typed values and turns
 * typed values back into ER7 field text. Each value is parsed by an IParseable type's own Parse,
 * by a parser from ParserRegistry, or kept as the raw string, and repetitions are split on the
 * options' repeat separator. Subclasses implement ConsumeTextSegment and GetER7 on top of these
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using WelriFen.Parser;

namespace WelriFen.DataTypes
{
    [DataContract]
    public abstract class AbstractSegment
    {
        [DataMember]
        public string ExcessData { get; set; }
        internal string[] parserErrors;

        /// <summary>
        /// Returns null when index is past the last field, so absent trailing fields stay null
        /// instead of becoming empty arrays.
        /// </summary>
        protected static T[] ParseTextAtPositionIntoDataArray<T>(string[] segmentTextParts, int index, HL7ParserOptions options, string dataName)
        {
            if (index >= segmentTextParts.Length)
            {
                return null;
            }
            List<T> toReturn = new List<T>();
            string[] repetitions = segmentTextParts[index].Split(options.FieldRepeatSep);

            //Handle for bracket separators (because there's no way to parse for arrays on the component level) in this.
            if (repetitions.Length == 1
                && segmentTextParts[index].Contains(options.ComponentSep)
                && options.ParserMode == ParserMode.Tolerant)
            {
                // In Tolerant mode, a single unrepeated value that holds component separators is
                // split on those instead, but only when T has exactly one public property.
                // Example: with ^ as component separator, a^b becomes the two elements a and b.
                if (typeof(T).GetProperties().Length == 1) //This should not happen for complex things - only used with string arrays generally
                {
                    repetitions = segmentTextParts[index].Split(options.ComponentSep);
                }
            }
            if (repetitions != null)
            {
                foreach (var parsedElementRepetitions in repetitions)
                {
                    // Each repetition goes through the same per-value rules, so an empty
                    // repetition still yields an element.
                    toReturn.Add((T)ParseSingleDataElementFromText(parsedElementRepetitions, options, typeof(T), dataName));
                }
            }
            return toReturn.ToArray();
        }

        protected static object ParseTextAtPositionIntoData(string[] segmentTextParts, int index, HL7ParserOptions options, Type type, string dataName)
        {
            if (index >= segmentTextParts.Length)
            {
                return null;
            }

            object obj = null;
            try
            {
                obj = ParseSingleDataElementFromText(segmentTextParts[index], options, type, dataName);
            }
            catch (Exception ex)
            {
                // Parse failures are logged and give null, unless the parser mode is Strict, in
                // which case the exception is rethrown.
                LogRegistry.Logger.LogWarn("Error during parsing: {0}", ex.ToString());
                if (options.ParserMode == ParserMode.Strict)
                {
                    throw ex;
                }
            }
            return obj;
        }

        private static object ParseSingleDataElementFromText(string segmentData, HL7ParserOptions options, Type type, string dataName)
        {
            // IParseable types are created with their parameterless constructor and parse
            // themselves, given the component separator.
            if (typeof(IParseable).IsAssignableFrom(type))
            {
                var newIt = Activator.CreateInstance(type);
                ((IParseable)newIt).Parse(segmentData, options, dataName, options.ComponentSep);
                return newIt;
            }
            else if (ParserRegistry.ParserFor(type))
            {
                // Types with a registered parser are converted by ParserRegistry; for any other
                // type the raw text is returned unchanged.
                return ParserRegistry.RunParser(type, segmentData);
            }
            return segmentData;
        }

        internal string GetER7TextForSegmentPart(AbstractDataType segmentData, HL7ParserOptions options)
        {
            // A null value renders as an empty field.
            if (segmentData == null)
            {
                return String.Empty;
            }
            return segmentData.GetER7(options);
        }

        internal string GetER7TextForSegmentArrayPart(AbstractDataType[] segmentDataArray, HL7ParserOptions options)
        {
            StringBuilder toReturn = new StringBuilder();
            if(segmentDataArray != null && segmentDataArray.Length > 0)
            {
                // A repeat separator is appended after every element, and TrimEnd then strips all
                // trailing separators, including those after empty final elements.
                for(var i = 0; i < segmentDataArray.Length; i++)
                {
                    toReturn.Append(GetER7TextForSegmentPart(segmentDataArray[i], options));
                    if (i != segmentDataArray.Length)
                    {
                        toReturn.Append(options.FieldRepeatSep);
                    }
                }
            }
            return toReturn.ToString().TrimEnd(options.FieldRepeatSep);
        }

        internal string ConvertStringArray(string[] bits, HL7ParserOptions options)
        {
            StringBuilder toReturn = new StringBuilder();
            if (bits != null && bits.Length > 0)
            {
                // Separators go only between elements here, so nothing needs trimming.
                for (var i = 0; i < bits.Length; i++)
                {
                    toReturn.Append(bits[i]);
                    if (i != bits.Length - 1)
                    {
                        toReturn.Append(options.FieldRepeatSep);
                    }
                }
            }
            return toReturn.ToString();
        }

        internal string GetER7TextForSegmentPart(string segmentData)
        {
            return segmentData;
        }

        public abstract string GetER7(HL7ParserOptions options);
        internal abstract void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options);
    }
}
