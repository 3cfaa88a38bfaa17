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
	public class ORDER_DETAIL_SUPPLEMENT_RAS_O17 : AbstractGroup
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
		[DataMember]		[PropertyClassificationAttribute("38 RXR", 38)]		[HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		/// <summary>
		/// COMPONENTS
		/// </summary>
		[DataMember]		[PropertyClassificationAttribute("40 COMPONENTS", 40)]		[HL7Field(HL7Version.v24, 40, HL7Repeat.True, HL7Required.False, "COMPONENTS_RAS_O17")]		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "COMPONENTS_RAS_O17")]		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "COMPONENTS_RAS_O17")]		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "COMPONENTS_RAS_O17")]		[HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "COMPONENTS_RAS_O17")]		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "COMPONENTS_RAS_O17")]		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "COMPONENTS_RAS_O17")]
		public COMPONENTS_RAS_O17[] COMPONENTS { get; set; }

		/// <summary>
		/// This method is called when enough data is known about the entity to put it off to the side as part 
		///  of a parse group.
		/// </summary>
		/// <param name="availableData">A stack listing next to use is on top of the stack</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Process each component
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// RXR is read only after the NTE run is popped, so a note segment that sits after the
			// route segments is left on the stack for the component group or the parent; the order
			// here has to match the order of the segment list.
			this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
			// The component group is parsed last, after every NTE and RXR on top of the stack has
			// been taken, so its own check only sees segments that follow the routes.
			COMPONENTS = this.ProcessGroupArray<COMPONENTS_RAS_O17>(availableData, options, "COMPONENTS");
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
				// NTE is not required in any mapped version, so this branch is reached only when
				// the data starts with NTE and it then always returns true.
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			// RXR is marked required for every mapped version, so any data that does not start
			// with NTE stops here, and the component check below is reached only when the version
			// has no mapping for RXR.
			if (this.IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
			{
				// With RXR required, a segment that is neither NTE nor RXR returns false here even
				// if the component group could take it; a group may therefore start only with a
				// note or a route.
				return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			}

			// A throwaway instance is built only to ask whether the nested group would accept the
			// segment; it holds no parsed data.
			COMPONENTS_RAS_O17 inst = new COMPONENTS_RAS_O17();
			if (this.IsRequired("COMPONENTS", options.Version) || inst.CanConsume(availableData, options))
			{
				// CanConsume is called a second time with the same input; both calls give the same
				// answer, so the outer condition only decides whether false is returned here or
				// below.
				return inst.CanConsume(availableData, options);
			}

			return false;
		}

		/// <summary>
		/// Constructs the object and sets the required list
		/// </summary>
		static ORDER_DETAIL_SUPPLEMENT_RAS_O17()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The required flags come from the HL7Field attributes on this type, read once per
			// type, so a change to an attribute's required flag changes how CanConsume and parsing
			// behave.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_SUPPLEMENT_RAS_O17));
		}

		/// <summary>
		/// Return the version-required mapping from base class or use static instance
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			// All instances share the one static map filled by the static constructor.
			get { return ORDER_DETAIL_SUPPLEMENT_RAS_O17.SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Return the type for this object - could use type name directly in code.  Probably only needed for Group classes.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			// The entity type name is shared by every ORDER_DETAIL_SUPPLEMENT variant, so it does
			// not tell the message variants apart.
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
			// Segments come out in the order NTE, RXR, components, which keeps the parse order so
			// the output can be read back in.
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
			// Children whose text is empty are dropped, so a null or empty array adds no blank
			// segment line to the output.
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
