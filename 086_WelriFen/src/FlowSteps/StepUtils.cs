/*
 * Three lazily built tables map HL7 group, message and segment enum members to types, and each
 * getter answers lookups from its own table. Each getter has the same shape: if its table is
 * empty, it takes a lock, checks again, fills a new dictionary and then publishes it in one
 * assignment. Members with no matching type are logged and left out, so a lookup for them returns
 * null. ProcessingSteps.SegmentRequired depends on GetMessageType to build message instances.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Data.DataTypes;
using System.ServiceModel;
using TorveNor.Design.Flow;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using Create = TorveNor.Design.Flow.CoreSteps;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.Interface;
using WelriFen.DataTypes;

using FenveLix;

namespace WelriFen.FlowSteps
{
    /// <summary>
    /// Maps HL7 enum members to classes in FenveLix whose names match the member name
    /// exactly. Each map is built on first use.
    /// </summary>
    public static class StepUtils
    {
        /// <summary>
        /// Volatile so that a thread reading the field sees the fully built dictionary once another
        /// thread has assigned it.
        /// </summary>
        private static volatile Dictionary<HL7Group, Type> groupToType = new Dictionary<HL7Group, Type>();
        private static volatile Dictionary<HL7Message, Type> messageToType = new Dictionary<HL7Message, Type>();
        private static volatile Dictionary<HL7Segment, Type> segmentToType = new Dictionary<HL7Segment, Type>();

        public static Type GetGroupType(HL7Group group)
        {
            if (groupToType.Count == 0)
            {
                // The lock is taken on the dictionary instance currently in the field. The inner
                // check repeats the test so that a thread that waited does not rebuild a map
                // another thread has just finished.
                lock (groupToType)
                {
                    if (groupToType.Count == 0) // double lock pattern
                    {
                        // Filled in a local first and assigned at the end, so readers outside the
                        // lock never see a half-filled table.
                        Dictionary<HL7Group, Type> map = new Dictionary<HL7Group, Type>();
                        foreach (HL7Group g in Enum.GetValues(typeof(HL7Group)))
                        {
                            // For a member named PID, this searches for the full type name
                            // "FenveLix.PID".
                            Type t = TypeUtilities.FindTypeByFullName(string.Concat("FenveLix.", g.ToString()), true);
                            if (t == null)
                            {
                                new Log("HL7").Error("could not find type FenveLix" + g.ToString());
                            }
                            else
                            {
                                map[g] = t;
                            }
                        }
                        groupToType = map;
                    }
                }
            }
            // Returns null for members that were not found when the table was built, rather than
            // throwing.
            if (!groupToType.ContainsKey(group))
            {
                return null;
            }
            else
            {
                return groupToType[group];
            }
        }

        public static Type GetMessageType(HL7Message message)
        {
            if (messageToType.Count == 0)
            {
                lock (messageToType)
                {
                    if (messageToType.Count == 0) // double lock pattern
                    {
                        Dictionary<HL7Message, Type> map = new Dictionary<HL7Message, Type>();
                        foreach (HL7Message m in Enum.GetValues(typeof(HL7Message)))
                        {
                            // Concatenating a string with an enum member uses the member's name,
                            // the same as the ToString calls in the other getters.
                            Type t = TypeUtilities.FindTypeByFullName(string.Concat("FenveLix.", m), true);
                            if (t == null)
                            {
                                new Log("HL7").Error("could not find type FenveLix" + m);
                            }
                            else
                            {
                                map[m] = t;
                            }
                        }
                        messageToType = map;
                    }
                }
            }
            if (!messageToType.ContainsKey(message))
            {
                return null;
            }
            else
            {
                return messageToType[message];
            }
        }

        public static Type GetSegmentType(HL7Segment segment)
        {
            if (segmentToType.Count == 0)
            {
                lock (segmentToType)
                {
                    if (segmentToType.Count == 0) // double lock pattern
                    {
                        Dictionary<HL7Segment, Type> map = new Dictionary<HL7Segment, Type>();
                        foreach (HL7Segment s in Enum.GetValues(typeof(HL7Segment)))
                        {
                            Type t = TypeUtilities.FindTypeByFullName(string.Concat("FenveLix.", s.ToString()), true);
                            if (t == null)
                            {
                                new Log("HL7").Error("could not find type FenveLix" + segment.ToString());
                            }
                            else
                            {
                                map[s] = t;
                            }
                        }
                        segmentToType = map;
                    }
                }
            }
            // Same null-for-unknown rule as the other getters.
            if (!segmentToType.ContainsKey(segment))
            {
                return null;
            }
            else
            {
                return segmentToType[segment];
            }
        }
    }
}
