using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenveLix;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	///<summary>
	///Represents the ORDER_DETAIL_SUPPLEMENT group
	///</summary>
	[DataContract]
	public class ORDER_DETAIL_SUPPLEMENT_RDS_O13 : AbstractGroup
	{
		// Map for version-required by segment
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		/// <summary>
		/// NTE
		/// </summary>
		[DataMember]		[PropertyClassification("4 NTE", 4)]		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// RXR
		/// </summary>
		[DataMember]		[PropertyClassificationAttribute("38 RXR", 38)]		[HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		/// <summary>
		/// COMPONENT
		/// </summary>
		[DataMember]		[PropertyClassificationAttribute("40 COMPONENT", 40)]		[HL7Field(HL7Version.v24, 40, HL7Repeat.False, HL7Required.False, "COMPONENT_RDS_O13")]		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "COMPONENT_RDS_O13")]		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "COMPONENT_RDS_O13")]		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "COMPONENT_RDS_O13")]		[HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "COMPONENT_RDS_O13")]		[HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "COMPONENT_RDS_O13")]		[HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "COMPONENT_RDS_O13")]
		public COMPONENT_RDS_O13[] COMPONENT { get; set; }

		/// <summary>
		/// This method is called when enough data is known about the entity to put it off to the side as part 
		///  of a parse group.
		/// </summary>
		/// <param name="availableData">A stack listing next to use is on top of the stack</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Process each component
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// The NTE run must be popped first; swapping these lines would leave leading notes
			// unparsed in front of the routes.
			this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
			// Components are parsed as an array in every version, including one whose attribute
			// marks it as not repeating, so the repeat flag does not limit how many are read here.
			COMPONENT = this.ProcessGroupArray<COMPONENT_RDS_O13>(availableData, options, "COMPONENT");
		}

		/// <summary>
		/// Allows child components within a group to check the version and data to see if the casting
		/// for this component is valid.  This is a pre-check before the attempt is made to parse and
		/// only needs to check that the data conforms to this version.  It is valid for now to fail validation
		/// and then allow a parent group to check if it is allowed to contain this entity.  This allows groups
		/// nested in groups to get and handle the child items.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// RULE: If a segment is required or present in the group, use that segment.
			// Priority is: 1. If required and present use this entity, 2. If no required segment in group, find first match
			if (this.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
			{
				// NTE is optional in all mapped versions, so this returns true only when the data
				// starts with NTE.
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			// RXR is required in all mapped versions, so the component check below is reached only
			// for a version that has no entry in the map.
			if (this.IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			}

			COMPONENT_RDS_O13 inst = new COMPONENT_RDS_O13();
			// A fresh nested group is used only to test the segment; its result decides the
			// answer, and the second call repeats the first.
			if (this.IsRequired("COMPONENT", options.Version) || inst.CanConsume(availableData, options))
			{
				return inst.CanConsume(availableData, options);
			}

			return false;
		}

		/// <summary>
		/// Constructs the object and sets the required list
		/// </summary>
		static ORDER_DETAIL_SUPPLEMENT_RDS_O13()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The map is filled once per type from the HL7Field attributes, and those flags drive
			// IsRequired in CanConsume and the required checks while parsing.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_SUPPLEMENT_RDS_O13));
		}

		/// <summary>
		/// Return the version-required mapping from base class or use static instance
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			// Shared static map; it is not built per instance.
			get { return ORDER_DETAIL_SUPPLEMENT_RDS_O13.SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Return the type for this object - could use type name directly in code.  Probably only needed for Group classes.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			// The entity type name is the same for every ORDER_DETAIL_SUPPLEMENT class whatever
			// the message.
			get { return "ORDER_DETAIL_SUPPLEMENT"; }
		}

		/// <summary>
		/// Return the ER7-encoded string of THIS object's content
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Build the conents as a list so they can be joined with carriage return
			List<string> content = new List<string>();

			// Try to add child classes
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string child_content = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(child_content))
					{
						content.Add(child_content);
					}
				}
			}
			if (this.RXR != null && this.RXR.Length > 0)
			{
				for (int i = 0; i < this.RXR.Length; i++)
				{
					string child_content = this.RXR[i].GetER7(options);
					if (!string.IsNullOrEmpty(child_content))
					{
						content.Add(child_content);
					}
				}
			}
			// Segments are joined in parse order, NTE then RXR then components, and empty child
			// output is skipped so no blank lines appear.
			if (this.COMPONENT != null && this.COMPONENT.Length > 0)
			{
				for (int i = 0; i < this.COMPONENT.Length; i++)
				{
					string child_content = this.COMPONENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(child_content))
					{
						content.Add(child_content);
					}
				}
			}

			// Return es a single string with new segments for each list
			return string.Join("\r", content.ToArray());
		}

	}
}
