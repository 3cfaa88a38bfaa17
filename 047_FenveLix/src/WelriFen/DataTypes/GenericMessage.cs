/*
 * Message type that keeps every known segment it meets, in input order, with no fixed structure.
 * ConsumeTextSegments creates a segment class from each segment's first three letters and lets it
 * parse the text, and GetER7 joins the segments' own ER7 with carriage returns. Lookups match
 * segments by runtime class name. Nothing in this class adds entries to its requirement map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using WelriFen.Parser;
using FenveLix;

namespace WelriFen.DataTypes
{
    [DataContract]
    public class GenericMessage : AbstractMessage
    {
        private List<AbstractSegment> segments = new List<AbstractSegment>();
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        public override string HL7ENTITY_TYPE_NAME 
        { 
            get
            {
                return "HL7MSG";
            }
        }
        /// <summary>
        /// There is no fixed segment list, since segments are taken as they come.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            return new string[0];
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Computed from the parsed segments; this setter and the SegmentTypeList setter ignore
        /// assigned values.
        /// </summary>
        [DataMember]
        public int SegmentCount 
        { 
            get
            {
                return segments.Count;
            }
            set
            { }
        }

        [DataMember]
        public string[] SegmentTypeList 
        { 
            get
            {
                return segments.Select(x => x.GetType().Name).ToArray();
            }
            set
            { }
        }

        public AbstractSegment GetSegmentByName(string segmentName)
        {
            if (segments != null)
            {
                // Exact, case-sensitive match on the segment's class name; the first in input
                // order wins.
                return segments.FirstOrDefault(x => x.GetType().Name == segmentName);
            }
            return null;
        }

        public AbstractSegment[] GetSegmentsByName(string segmentName)
        {
            if (segments != null)
            {
                return segments.Where(x => x.GetType().Name == segmentName).ToArray();
            }
            return null;
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> toReturn = new List<string>();
            foreach (var segment in segments)
            {
                toReturn.Add(segment.GetER7(options));
            }
            return string.Join("\r", toReturn.ToArray());
        }

        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Pops until the stack is empty or its top is null; the remaining stack is returned.
            while (availableData.Count > 0 && availableData.Peek() != null)
            {
                var data = availableData.Pop();

                // Entries of three characters or fewer are skipped, so a bare segment name with no
                // fields adds no segment.
                if (string.IsNullOrEmpty(data) || data.Length <= 3)
                {
                    LOG.Debug("HL7 Parser, parsing Generic Message found an empty segment in message.");
                    continue;
                }

                var segmentType = data.Substring(0, 3);
                // The segment class is found by name in FenveLix; a type that exists
                // but is not an AbstractSegment is dropped without a message.
                var type = TypeUtilities.FindTypeByFullName("FenveLix." + segmentType, true);
                if (type != null)
                {
                    var newe = Activator.CreateInstance(type);
                    if (newe is AbstractSegment)
                    {
                        var newSegment = newe as AbstractSegment;
                        newSegment.ConsumeTextSegment(data, options);
                        segments.Add(newSegment);
                    }
                }
                else
                {
                    // Unknown names only add a parser message; HadParserError is not set.
                    AddParserMessage($"Segment Type {segmentType} not found and not created.");
                }
            }
            return availableData;
        }
    }
}
