/*
 * Maps the HL7Group, HL7Message and HL7Segment enum values to classes in the FenveLix namespace,
 * building each map once on first use. Each lookup method fills its dictionary under a lock with a
 * second Count check, so only one thread scans an enum. Each member resolves to FenveLix. plus its
 * name through TypeUtilities.FindTypeByFullName. Members without a class are logged and left out,
 * so later lookups for them return null. Reads also take the lock, so a reader never sees a
 * dictionary that is still being filled.
 */
using System;
using System.Collections.Generic;
using FenveLix;
using TorveNor.Utilities;
using TorveNor;

namespace WelriFen.FlowSteps
{
    public static class StepUtils
    {
        /// <summary>
        /// Caches filled lazily from the enums, each enum member matched to the class
        /// FenveLix.&lt;member&gt;.
        /// </summary>
        static Dictionary<HL7Group, Type> groupToType = new Dictionary<HL7Group,Type>();
        static Dictionary<HL7Message, Type> messageToType = new Dictionary<HL7Message, Type>();
        static Dictionary<HL7Segment, Type> segmentToType = new Dictionary<HL7Segment, Type>();

        /// <summary>
        /// Check, lock, then check again. The outer test skips locking once the map is filled, and
        /// the inner one stops a second thread from rescanning after it waits on the lock. If no
        /// group resolves at all, Count stays 0 and every call scans the enum again.
        /// </summary>
        public static Type GetGroupType(HL7Group group)
        {
            if (groupToType.Count == 0)
            {
                lock (groupToType)
                {
                    if (groupToType.Count == 0)
                    {

                        foreach (HL7Group h in Enum.GetValues(typeof(HL7Group)))
                        {
                            // The full name is FenveLix. plus the member name, so a member named X
                            // must match a class FenveLix.X exactly.
                            Type t = TypeUtilities.FindTypeByFullName("FenveLix." + h, true);
                            if (t == null)
                            {
                                new Log("HL7").LogError(null, "could not find type FenveLix" + h);
                            }
                            else
                            {
                                // Writes go into the shared dictionary while other threads may
                                // already see Count > 0; they wait on the lock before reading.
                                groupToType[h] = t;
                            }
                        }
                    }
                }
            }

            lock (groupToType)
            {
                // Unmapped values return null rather than throwing. IsMessageOfType relies on this
                // by checking the message lookup for null.
                return groupToType.ContainsKey(group) ? groupToType[group] : null;
            }

        }

        /// <summary>
        /// Same lazy fill and locked read as GetGroupType, for message classes. The IsMessageOfType
        /// outcomes and SegmentRequired both use it.
        /// </summary>
        public static Type GetMessageType(HL7Message message)
        {
            if (messageToType.Count == 0)
            {
                lock (messageToType)
                {
                    if (messageToType.Count == 0)
                    {

                        foreach (HL7Message h in Enum.GetValues(typeof(HL7Message)))
                        {
                            Type t = TypeUtilities.FindTypeByFullName("FenveLix." + h, true);
                            if (t == null)
                            {
                                new Log("HL7").LogError(null, "could not find type FenveLix" + h);
                            }
                            else
                            {
                                messageToType[h] = t;
                            }
                        }
                    }
                }
            }

            lock (messageToType)
            {
                return messageToType.ContainsKey(message) ? messageToType[message] : null;
            }

        }

        /// <summary>
        /// Same pattern again, for segment classes.
        /// </summary>
        public static Type GetSegmentType(HL7Segment segment)
        {
            if (segmentToType.Count == 0)
            {
                lock (segmentToType)
                {
                    if (segmentToType.Count == 0)
                    {

                        foreach (HL7Segment h in Enum.GetValues(typeof(HL7Segment)))
                        {
                            Type t = TypeUtilities.FindTypeByFullName("FenveLix." + h, true);
                            if (t == null)
                            {
                                new Log("HL7").LogError(null, "could not find type FenveLix" + h);
                            }
                            else
                            {
                                segmentToType[h] = t;
                            }
                        }
                    }
                }
            }

            lock (segmentToType)
            {
                // Returns null for segments whose class was not found when the map was filled.
                return segmentToType.ContainsKey(segment) ? segmentToType[segment] : null;
            }

        }
    }
}
