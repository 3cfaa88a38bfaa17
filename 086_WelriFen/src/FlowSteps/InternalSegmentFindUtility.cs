/*
 * Collects the segments of one type from a parsed HL7 message. A generic message is asked for its
 * segments by name. A typed message is walked by reflection: PopulateSegments gathers the segments
 * nested in its groups and arrays depth first, and only those whose class name starts with the
 * requested name are kept.
 */
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace WelriFen.FlowSteps
{
    internal static class InternalSegmentFindUtility
    {
        public static List<AbstractSegment> FindSegmentsInMessage(AbstractMessage messageToSearch, HL7Segment segmentToFind)
        {
            List<AbstractSegment> segments = new List<AbstractSegment>();

            // A null message yields an empty list, never null.
            if (messageToSearch != null)
            {
                if (messageToSearch is GenericMessage)
                {
                    segments.AddRange(((GenericMessage)messageToSearch).GetSegmentsByName(segmentToFind.ToString()));
                }
                else
                {
                    List<AbstractSegment> allSegments = new List<AbstractSegment>();
                    PopulateSegments(allSegments, messageToSearch);

                    foreach (AbstractSegment segment in allSegments)
                    {
                        // This is a prefix test, not equality, so any segment class whose name
                        // begins with the requested name is kept as well.
                        if (segment.GetType().Name.StartsWith(segmentToFind.ToString()))
                        {
                            segments.Add(segment);
                        }
                    }
                }
            }

            return segments;
        }

        /// <summary>
        /// Appends to the caller's list instead of returning one, so every recursion level adds to
        /// the same list in visiting order.
        /// </summary>
        private static void PopulateSegments(List<AbstractSegment> allSegments, object objectToCheck)
        {
            if (objectToCheck != null)
            {
                PropertyInfo[] properties = objectToCheck.GetType().GetProperties();
                foreach (PropertyInfo property in properties)
                {
                    // Properties of System types, such as strings and numbers, cannot hold
                    // segments and are skipped without being read.
                    if (!property.PropertyType.FullName.StartsWith("System") &&
                        property.PropertyType != typeof(bool))
                    {
                        object o = property.GetValue(objectToCheck);
                        if (o != null)
                        {
                            // Array elements are recursed into when they are groups and added when
                            // they are segments; any other element is ignored.
                            if (o is Array)
                            {
                                foreach (object item in (Array)o)
                                {
                                    if (item is AbstractGroup)
                                    {
                                        PopulateSegments(allSegments, item);
                                    }

                                    if (item is AbstractSegment)
                                    {
                                        allSegments.Add((AbstractSegment)item);
                                    }
                                }
                            }
                            if (o is AbstractGroup)
                            {
                                PopulateSegments(allSegments, o);
                            }
                            if (o is AbstractSegment)
                            {
                                allSegments.Add((AbstractSegment)o);
                            }
                        }
                    }
                }
            }
        }
    }
}
