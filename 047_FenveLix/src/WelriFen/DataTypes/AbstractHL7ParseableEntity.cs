/*
 * Shared base for parsed HL7 messages and groups. It takes segment strings off a stack whose top
 * is the next unread segment, builds typed segments or groups from them, and records what went
 * wrong. The Pop and Process helpers match by the first three letters of a name and check
 * IsRequired against a per-class map, which SetupStaticPropertyMap can fill from HL7Field
 * attributes. Strict mode then throws SegmentRequiredException; other modes set HadParserError
 * and/or add text to ParserMessages. Tolerant mode can also pull a single segment from deeper in
 * the stack, and subclasses supply the map, an entity type name and ER7 output.
 */
using FenveLix;
using WelriFen.Parser;
using TorveNor;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime.Serialization;

namespace WelriFen.DataTypes
{
    /// <summary>
    /// Defines behavior for both messages and segments
    /// so that the parser can assume all of the HL7 data
    /// things it parses have these methods defined.
    /// 
    /// Since Messages are just another Segment
    /// this only has one real method: GetER7, which
    /// now has the HL7 csharp properties build into the object
    /// and so this method needs to be implemented in Message
    /// and Segment to return the ER7 text given the
    /// actual values of the csharp properties.
    /// ConsumeTextSegment deals with the same thing -> it
    /// explodes the values given to the properties of the
    /// actual HL7 structure.
    /// </summary>
    [DataContract]
    public abstract class AbstractHL7ParseableEntity
    {
        public AbstractHL7ParseableEntity()
        {
            HadParserError = false;
        }

        /// <summary>
        /// Backing list for ParserMessages. The getter hands out a fresh array copy, so callers
        /// change the list only through the setter and the Add methods.
        /// </summary>
        private List<string> parserMessages = new List<string>();
        [DataMember]
        public bool HadParserError { get; set; }
        [DataMember]
        public string[] ParserMessages
        {
            get
            {
                return parserMessages.ToArray();
            }
            set
            {
                // A null assignment empties the messages; any other array replaces the whole
                // content instead of appending to it.
                if (value == null)
                {
                    parserMessages = new List<string>();
                }
                else
                {
                    if (parserMessages == null)
                    {
                        parserMessages = new List<string>();
                    }
                    parserMessages.Clear();
                    parserMessages.AddRange(value);
                }
            }
        }

        public void AddParserMessage(string message)
        {
            parserMessages.Add(message);
        }
        public void AddParserMessageList(string[] messages)
        {
            parserMessages.AddRange(messages);
        }

        /// <summary>
        /// Keys are a segment or group name followed by the HL7Version enum name, the same way
        /// IsRequired builds them.
        /// </summary>
        protected abstract Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get; }
        /// <summary>
        /// Entity type name passed into SegmentRequiredException when a required piece is missing.
        /// </summary>
        public abstract string HL7ENTITY_TYPE_NAME { get; }

        /// <summary>
        /// Reads one segment of type T. Only the first three letters of name are compared,
        /// case-insensitively, so name needs at least three characters. Returns the parsed segment,
        /// or null when it is absent; a stack that is empty at entry records nothing.
        /// </summary>
        protected T PopSegmentParseAndCheckRequired<T>(Stack<string> availableData, HL7ParserOptions options, string name) where T : AbstractSegment, new()
        {
            if (availableData.Count > 0)
            {
                // Normal path: the next segment matches, so it is popped and parsed, and later
                // segments stay in place.
                if (availableData.Peek() != null && availableData.Peek().StartsWith(name.Substring(0, 3), StringComparison.OrdinalIgnoreCase))
                {
                    T segment = new T();
                    segment.ConsumeTextSegment(availableData.Pop(), options);
                    return segment;
                }
                else if (options.ParserMode == ParserMode.Tolerant)
                {
                    //Look for the segment through the rest of the data. This is a tolerant parse.
                    string matched = availableData.FirstOrDefault(x => x.StartsWith(name.Substring(0, 3), StringComparison.OrdinalIgnoreCase));
                    // Tolerant mode takes the first match anywhere in the stack. ToList lists
                    // entries top first; after the match is removed, Reverse puts them bottom
                    // first, so pushing them back restores the old order. Example: top-first EVN,
                    // PID, PV1 while seeking PID leaves EVN, PV1 with EVN still on top.
                    if (matched != null)
                    {
                        var matchedSegments = availableData.ToList();
                        matchedSegments.Remove(matched);
                        matchedSegments.Reverse();
                        availableData.Clear();
                        matchedSegments.ForEach(x => availableData.Push(x));

                        T segment = new T();
                        segment.ConsumeTextSegment(matched, options);
                        return segment;
                    }
                }

                // No match was taken, so the stack is unchanged and Peek shows the segment
                // actually found; a null top is reported as NO MORE DATA.
                if (IsRequired(name, options.Version))
                {
                    HadParserError = true;
                    string foundSegmentType = availableData.Peek() != null ? availableData.Peek().Substring(0, 3) : "NO MORE DATA";
                    var msg = $"Looking for REQUIRED {name.Substring(0, 3)} but found {foundSegmentType}.  This segment might be discarded if it is out of order.";
                    AddParserMessage(msg);
                    if (LogRegistry.Logger.IsDebugEnabled())
                    {
                        LogRegistry.Logger.LogWarn(msg);
                    }

                    // Strict mode throws after the message has been recorded; other modes return
                    // null and parsing goes on.
                    if (options.ParserMode == ParserMode.Strict)
                    {
                        throw new WelriFen.Generated.AbstractMessage.SegmentRequiredException(name, HL7ENTITY_TYPE_NAME, availableData.Peek());
                    }
                }
                else
                {
                    // A missing optional segment only adds a note; HadParserError is left as it
                    // was.
                    AddParserMessage($"Could not find segment {name}.  Message might be out of order.");
                }
            }
            return null;
        }

        /// <summary>
        /// Pops consecutive segments from the top whose first three letters match name, stopping at
        /// the first non-match, a null entry or an empty stack. Matches further down are never
        /// searched, even in Tolerant mode.
        /// </summary>
        protected T[] PopSegmentParseAndCheckRequiredArray<T>(Stack<string> availableData, HL7ParserOptions options, string name) where T : AbstractSegment, new()
        {
            if (availableData.Count > 0)
            {
                var returnList = new List<T>();
                while (availableData.Count > 0 && availableData.Peek() != null && availableData.Peek().StartsWith(name.Substring(0, 3), StringComparison.OrdinalIgnoreCase))
                {
                    T segment = new T();
                    segment.ConsumeTextSegment(availableData.Pop(), options);
                    returnList.Add(segment);
                }

                // Nothing matched, so nothing was popped and the stack still has a top to report.
                if (returnList.Count == 0)
                {
                    if (IsRequired(name, options.Version))
                    {
                        HadParserError = true;
                        string foundSegmentType = availableData.Peek() != null ? availableData.Peek().Substring(0, 3) : "NO MORE DATA";
                        var msg = $"Looking for REQUIRED {name.Substring(0, 3)} but found {foundSegmentType}.  This segment might be discarded if it is out of order.";
                        AddParserMessage(msg);
                        if (LogRegistry.Logger.IsDebugEnabled())
                        {
                            LogRegistry.Logger.LogWarn(msg);
                        }

                        if (options.ParserMode == ParserMode.Strict)
                        {
                            throw new WelriFen.Generated.AbstractMessage.SegmentRequiredException(name, HL7ENTITY_TYPE_NAME, availableData.Peek());
                        }
                    }
                    else
                    {
                        AddParserMessage($"Could not find segment {name}.  Message might be out of order.");
                    }
                }
                // An empty array means none were found; null comes back only when the stack was
                // empty at entry.
                return returnList.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Lets a new group of type T1 consume what it can from the stack. Comparing the stack size
        /// before and after shows whether it took anything.
        /// </summary>
        protected T1 ProcessGroup<T1>(Stack<string> availableData, HL7ParserOptions options, string segmentGroupName) where T1 : AbstractGroup, new()
        {
            if (availableData.Count > 0)
            {
                T1 group = new T1();
                int dataCount = availableData.Count;
                try
                {
                    group.ConsumeTextSegmentsForGroup(availableData, options);
                    // A required group that consumed nothing sets HadParserError but adds no
                    // parser message. Outside Strict mode the empty group is still returned, not
                    // null.
                    if ((dataCount == availableData.Count) && (IsRequired(segmentGroupName, options.Version)))
                    {
                        HadParserError = true;
                        if (options.ParserMode == ParserMode.Strict)
                        {
                            // This is thrown inside the try, so the catch below sees it; because
                            // the group is required, it is rethrown to the caller.
                            throw new WelriFen.Generated.AbstractMessage.SegmentRequiredException(segmentGroupName, HL7ENTITY_TYPE_NAME, availableData.Peek());
                        }
                    }
                    return group;
                }
                catch (WelriFen.Generated.AbstractMessage.SegmentRequiredException) //Group could not find the required segments, but it wasn't required so just go on
                {
                    // A SegmentRequiredException from inside the group, or raised just above, is
                    // swallowed and null is returned only when the group itself is not required.
                    if (!IsRequired(segmentGroupName, options.Version))
                    {
                        LOG.Debug("Required segment error swallowed because owning group {0} not required.", segmentGroupName);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            // Null when the stack is empty at entry or when a non-required group's
            // SegmentRequiredException was swallowed.
            return null;
        }

        protected T[] ProcessGroupArray<T>(Stack<string> availableData, HL7ParserOptions options, string segmentGroupName) where T : AbstractGroup, new()
        {
            if (availableData.Count > 0)
            {
                var returnList = new List<T>();
                // A fresh T is built for each round and used while the stack top is non-null and
                // that T reports it CanConsume the top. Each group pops its own segments.
                for (T group = new T(); availableData.Count > 0 && availableData.Peek() != null && group.CanConsume(availableData.Peek(), options); group = new T())
                {
                    group.ConsumeTextSegmentsForGroup(availableData, options);
                    returnList.Add(group);
                }

                // As with single groups, a required miss sets HadParserError without a parser
                // message, and only Strict mode throws.
                if (returnList.Count == 0)
                {
                    if (IsRequired(segmentGroupName, options.Version))
                    {
                        HadParserError = true;
                        if (options.ParserMode == ParserMode.Strict)
                        {
                            throw new WelriFen.Generated.AbstractMessage.SegmentRequiredException(segmentGroupName, HL7ENTITY_TYPE_NAME, availableData.Peek());
                        }
                    }
                }

                // An empty array when no group matched; null only for a stack that was empty at
                // entry.
                return returnList.ToArray();
            }
            return null;
        }

        //This returns false by default because the subclasses (Segment and Message)
        //have documentation annotations and can tell us explicitly what is required.
        public bool IsRequired(string segmentInQuestion, HL7Version version)
        {
            // Example: name PID with HL7Version.v27 gives the key PIDv27. A name missing from the
            // map for that version counts as optional.
            var key = segmentInQuestion + version.ToString();
            if (MAP_OF_SEGMENT_TO_REQUIRED.ContainsKey(key))
            {
                return MAP_OF_SEGMENT_TO_REQUIRED[key];
            }
            else
            {
                return false; //Default to false for now...  who requires a segment with no configured version?
            }
        }

        /// <summary>
        /// Fills a requirement map from the public properties of messageType. Each
        /// HL7FieldAttribute, inherited ones included, adds a key of property name plus its
        /// Version, true only when Required is HL7Required.True. A property with several versions
        /// gets one entry per version, and a repeated version overwrites the earlier entry.
        /// </summary>
        protected static void SetupStaticPropertyMap(Dictionary<string, bool> segmentRequirementMap, Type messageType)
        {
            foreach (var propInfo in messageType.GetProperties())
            {
                var attrs = propInfo.GetCustomAttributes(typeof(HL7FieldAttribute), true);
                foreach (HL7FieldAttribute attr in attrs)
                {
                    segmentRequirementMap[propInfo.Name + attr.Version.ToString()] = attr.Required == HL7Required.True;
                }
            }
        }
        /// <summary>
        /// Shared logger, used here when a group's required-segment error is swallowed.
        /// </summary>
        public static Log LOG = new Log("HL7 Engine");
        /// <summary>
        /// Subclasses render their current property values as ER7 text.
        /// </summary>
        public abstract string GetER7(HL7ParserOptions options);
    }
}
