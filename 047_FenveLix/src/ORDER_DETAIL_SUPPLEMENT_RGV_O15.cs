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
	public class ORDER_DETAIL_SUPPLEMENT_RGV_O15 : AbstractGroup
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
		[DataMember]		[PropertyClassificationAttribute("35 RXR", 35)]		[HL7Field(HL7Version.v24, 35, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		/// <summary>
		/// COMPONENTS
		/// </summary>
		[DataMember]		[PropertyClassificationAttribute("37 COMPONENTS", 37)]		[HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "COMPONENTS_RGV_O15")]		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "COMPONENTS_RGV_O15")]		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "COMPONENTS_RGV_O15")]		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "COMPONENTS_RGV_O15")]		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "COMPONENTS_RGV_O15")]		[HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "COMPONENTS_RGV_O15")]		[HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "COMPONENTS_RGV_O15")]
		public COMPONENTS_RGV_O15[] COMPONENTS { get; set; }

		/// <summary>
		/// This method is called when enough data is known about the entity to put it off to the side as part 
		///  of a parse group.
		/// </summary>
		/// <param name="availableData">A stack listing next to use is on top of the stack</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Process each component
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// Routes are popped after the notes, so the pop order must follow the order in which
			// the segments arrive.
			this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
			// Components are read as an array in every version, though the first mapped version
			// flags the group as not repeating.
			COMPONENTS = this.ProcessGroupArray<COMPONENTS_RGV_O15>(availableData, options, "COMPONENTS");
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
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			// RXR is required in every mapped version, so a leading segment that is neither NTE
			// nor RXR makes this return false before the components are checked.
			if (this.IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			}

			COMPONENTS_RGV_O15 inst = new COMPONENTS_RGV_O15();
			// The test instance holds no data; its answer is evaluated twice with the same input,
			// so both calls agree.
			if (this.IsRequired("COMPONENTS", options.Version) || inst.CanConsume(availableData, options))
			{
				return inst.CanConsume(availableData, options);
			}

			return false;
		}

		/// <summary>
		/// Constructs the object and sets the required list
		/// </summary>
		static ORDER_DETAIL_SUPPLEMENT_RGV_O15()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The required flags are read from the attributes above; the field number differs by
			// version but only the required flag affects parsing here.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_SUPPLEMENT_RGV_O15));
		}

		/// <summary>
		/// Return the version-required mapping from base class or use static instance
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			// The static map is shared across all instances.
			get { return ORDER_DETAIL_SUPPLEMENT_RGV_O15.SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Return the type for this object - could use type name directly in code.  Probably only needed for Group classes.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			// The type name does not tell this variant apart from the other
			// ORDER_DETAIL_SUPPLEMENT groups.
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
			// Segments are written in the order notes, routes, components, joined by carriage
			// return; a null array or empty child output adds nothing.
			if (this.COMPONENTS != null && this.COMPONENTS.Length > 0)
			{
				for (int i = 0; i < this.COMPONENTS.Length; i++)
				{
					string child_content = this.COMPONENTS[i].GetER7(options);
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
