/*
 * Maps each ER7 node level to the level below it (Envelope, Root, Field, Component, SubComponent)
 * and to the text that delimits that lower level. Splitting, joining and fetching children all go
 * through GetChildType first and then through GetDelimiter or GetDelimiters. A level with no
 * child, or a level with no delimiter, throws in the helpers that need one. The only other member
 * builds display labels, and it does so just for Root-level segments.
 */
using WelriFen;
using System;

namespace WelriFen.SL
{
	public static class ER7TreeHelper
	{
		/// <summary>
		/// SubComponent is the lowest level, so it and any unlisted value return null, meaning "no
		/// child level".
		/// </summary>
		internal static ER7NodeTypeEnum? GetChildType(ER7NodeTypeEnum type)
		{
			switch (type)
			{
				case ER7NodeTypeEnum.Envelope:
					return ER7NodeTypeEnum.Root;
				case ER7NodeTypeEnum.Root:
					return ER7NodeTypeEnum.Field;
				case ER7NodeTypeEnum.Field:
					return ER7NodeTypeEnum.Component;
				case ER7NodeTypeEnum.Component:
					return ER7NodeTypeEnum.SubComponent;
			}
			return null;
		}

		/// <summary>
		/// Envelope has no case here, so it throws. Its children are therefore joined with the Root
		/// delimiter by AddChild, not with an Envelope one.
		/// </summary>
		internal static string GetDelimiter(ER7NodeTypeEnum type)
		{
			switch (type)
			{
				case ER7NodeTypeEnum.Root:
					return "\r\n";
				case ER7NodeTypeEnum.Field:
					return "|";
				case ER7NodeTypeEnum.Component:
					return "^";
				case ER7NodeTypeEnum.SubComponent:
					return "&";
			}
			throw new Exception("Unknown ER7 item type: " + type);
		}

		internal static string[] GetDelimiters(ER7NodeTypeEnum type)
		{
			switch (type)
			{
				// Root children are split with the shared separator list, which may hold more than
				// the single "\r\n" that GetDelimiter uses for joining.
				case ER7NodeTypeEnum.Root:
					return HL7ParserConstants.MESSAGE_SEPARATORS;
				case ER7NodeTypeEnum.Field:
					return new[] {"|"};
				case ER7NodeTypeEnum.Component:
					return new[] {"^"};
				case ER7NodeTypeEnum.SubComponent:
					return new[] {"&"};
			}
			throw new Exception("Unknown ER7 item type: " + type);
		}

		internal static string[] GetChildDelimiters(ER7NodeTypeEnum type)
		{
			var childType = GetChildType(type);
			if (childType == null) throw new Exception(string.Format("The child type for {0} is unknown", type));
			return GetDelimiters(childType.Value);
		}

		internal static string GetChildDelimiter(ER7NodeTypeEnum type)
		{
			var childType = GetChildType(type);
			if (childType == null) throw new Exception(string.Format("The child type for {0} is unknown", type));
			return GetDelimiter(childType.Value);
		}

		/// <summary>
		/// Joins through the child's delimiter. For example, AddChild("PID", Root, "1") gives child
		/// type Field and returns "PID|1".
		/// </summary>
		internal static string AddChild(string segment, ER7NodeTypeEnum type, string childSegment)
		{
			var childType = GetChildType(type);
			if (childType == null) throw new Exception(string.Format("The child type for {0} is unknown", type));
			return segment + GetDelimiter(childType.Value) + childSegment;
		}

		/// <summary>
		/// Splits the node on its child delimiter and returns piece i, or null when i is past the
		/// end or the level has no child. For example, GetChild("PID|1|X^Y", Root, 2) splits into
		/// ["PID","1","X^Y"] and returns "X^Y". Index 0 is the segment name.
		/// </summary>
		internal static string GetChild(string er7, ER7NodeTypeEnum itemType, int i)
		{
			var childType = GetChildType(itemType);
			if (childType != null)
			{
				var children = er7.Split(GetDelimiters(childType.Value), StringSplitOptions.None);
				if (children != null && children.Length > i) return children[i];
			}
			return null;
		}

		/// <summary>
		/// Only Root nodes (segments) get a label, and every other level returns null.
		/// </summary>
		internal static string GetLabel(string er7, ER7NodeTypeEnum type, bool showSegmentName = true)
		{
			switch (type)
			{
				case ER7NodeTypeEnum.Root:
					return GetSegmentLabel(er7, showSegmentName);
			}
			return null;
		}

		private static string GetSegmentLabel(string er7, bool showSegmentName)
		{
			// The first three characters are taken as the segment name. A string shorter than
			// three characters makes Substring throw.
			var type = er7.Substring(0, 3);
			string label;
			switch (type)
			{
				case "MSH":
					label = "Message header";
					break;
				case "EVN":
					label = "Event type";
					break;
				case "PID":
					label = "Patient identification";
					break;
				case "NK1":
					label = "Next of kin / associated parties";
					break;
				case "PV1":
					label = "Patient visit";
					break;
				case "AL1":
					label = "Patient allergy information";
					break;
				default:
					// An unlisted name such as "ZZZ" yields "ZZZ Segment", and with the name
					// suffix the result becomes "ZZZ Segment (ZZZ)".
					label = string.Format("{0} Segment", type);
					break;
			}

			return label + (showSegmentName ? string.Format(" ({0})", type) : string.Empty);
		}
	}
}
