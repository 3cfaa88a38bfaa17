/*
 * String-level helpers for HL7 text, registered as flow methods by the class attribute and also
 * called directly from a static instance in ForEachSegmentArrayInTextEnvelope. Text is taken apart
 * in three layers: envelopes into messages on MESSAGE_SEPARATORS, messages into segments on CR or
 * newline, and segments into fields on '|'; the Join methods rebuild with "\r" between segments
 * and "\r\n" between messages. Segments are found by a case-insensitive prefix match on the type
 * name. Field positions are zero-based indexes into the '|' split, so position 0 is the segment
 * name itself.
 */
using TorveNor.Design.Flow;
using WelriFen.Parser;
using System;
using System.Collections.Generic;
using System.Linq;

using static WelriFen.HL7ParserConstants;

namespace WelriFen.FlowSteps {
    [AutoRegisterMethodsOnClass(true, new string[] { "HL7/Pre Processing" })]
    public class HL7TextParsingSteps {
        public string GetFirstSegmentByType(string[] allSegments, string segmentTypeToFind) {
            string[] found = GetSegmentsByType(allSegments, segmentTypeToFind);
            // Returns the first match in input order, or null when none matches.
            return found.Length > 0 ? found[0] : null;
        }

        public string[] GetSegmentsByType(string[] allSegments, string segmentTypeToFind) {
            List<string> segments = new List<string>();
            foreach (string s in allSegments) {
                // Prefix match, case ignored: "pid" matches "PID|1|..." and also any longer
                // segment name that begins with those letters.
                if (s.StartsWith(segmentTypeToFind, StringComparison.OrdinalIgnoreCase))
                    segments.Add(s);
            }
            return segments.ToArray();
        }

        public string GetDataFromSegmentByPosition(string segment, int position) {
            string[] parts = segment.Split(new char[] { '|' });
            // Zero-based, e.g. "PID|1|A" at position 2 gives "A"; a position past the last field
            // throws IndexOutOfRangeException.
            return parts[position];
        }

        public string GetDataFromSegmentByPositionInMessage(string message, string segmentName, int position) {
            string segment = GetFirstSegmentByType(SplitMessageIntoSegments(message), segmentName);
            // A message without the segment, or with an empty match, returns null instead of
            // throwing.
            if (!string.IsNullOrEmpty(segment))
                return GetDataFromSegmentByPosition(segment, position);
            return null;
        }

        public string ReplaceDataInSegmentByPosition(string segment, int position, string newData) {
            string[] parts = segment.Split(new char[] { '|' });
            // Split keeps empty fields, so Join restores the same separators: "PID||X" at position
            // 1 with "Y" gives "PID|Y|X".
            parts[position] = newData;
            return String.Join("|", parts);
        }

        public string ReplaceDataInSegmentByPositionInMessage(string message, string segmentName, int position, string newData, bool allMatchingSegments) {
            string[] segments = SplitMessageIntoSegments(message);
            List<string> toReturn = new List<string>();
            bool modified = false;
            foreach (string segment in segments) {
                // After the first replacement, and with allMatchingSegments false, every later
                // segment is copied unchanged.
                if (!modified || allMatchingSegments) {
                    if (segment.StartsWith(segmentName, StringComparison.OrdinalIgnoreCase)) {
                        toReturn.Add(ReplaceDataInSegmentByPosition(segment, position, newData));
                        modified = true;
                    }
                    else {
                        toReturn.Add(segment);
                    }
                }
                else {
                    toReturn.Add(segment);
                }
            }
            // Rejoined with "\r" only, so newline separators in the input come back as "\r".
            return JoinSegmentsIntoMessage(toReturn.ToArray());
        }

        public int GetSegmentPosition(string[] allSegments, string segmentTypeToFind) {
            for (int i = 0; i < allSegments.Length; i++) {
                if (allSegments[i].StartsWith(segmentTypeToFind, StringComparison.OrdinalIgnoreCase)) {
                    return i;
                }
            }
            // -1 signals that no segment matches.
            return -1;
        }

        public string[] RemoveAllSegmentsByType(string[] allSegments, string typeToRemove) {
            List<string> toReturn = new List<string>();
            for (int j = 0; j < allSegments.Length; j++) {
                if (!allSegments[j].StartsWith(typeToRemove, StringComparison.OrdinalIgnoreCase)) {
                    toReturn.Add(allSegments[j]);
                }
            }
            return toReturn.ToArray();
        }

        public string[] AddSegmentAtPosition(string[] allSegments, string newSegment, int position) {
            List<string> toReturn = new List<string>();
            for (int j = 0; j < allSegments.Length; j++) {
                // The new segment goes before the one at the index; a negative position, or one
                // equal to or past the length, adds nothing, e.g. three segments with position 3
                // return them unchanged.
                if (j == position) {
                    toReturn.Add(newSegment);
                }
                toReturn.Add(allSegments[j]);
            }
            return toReturn.ToArray();
        }

        public string[] SplitEnvelopeIntoMessages(string message) {
            // Empty entries are dropped, so blank stretches between messages yield no empty
            // messages.
            return message.Split(MESSAGE_SEPARATORS, StringSplitOptions.RemoveEmptyEntries);
        }

        public string[] SplitMessageIntoSegments(string message) {
            // "\r" is what is usually used, but Environment.NewLine is accepted as well
            var segments = message.Split(new string[] { Environment.NewLine, "\r" }, StringSplitOptions.RemoveEmptyEntries);

            // Remove the special characters at the beginning here:
            for (int i = 0; i < segments.Length; i++) {
                // Each segment is overwritten in the array that Split returned, after its leading
                // characters are cleaned.
                segments[i] = this.CleanSpecialCharsBeforeSegmentStart(segments[i]);
            }

            return segments;
        }

        public string JoinSegmentsIntoMessage(string[] segments) {
            return String.Join("\r", segments);
        }

        public string JoinMessagesIntoEnvelope(string[] segments) {
            // Joins whole messages; "\r\n" between them still splits apart again, since
            // SplitMessageIntoSegments also breaks on "\r".
            return String.Join("\r\n", segments);
        }

        public string CleanSpecialCharsBeforeSegmentStart(string segment) {
            return HL7Parser.CleanLineStart(segment);
        }
    }
}
