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
	public class ORDER_DETAIL_SUPPLEMENT_RGV_O01 : AbstractGroup
	{
		// Map for version-required by segment
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		/// <summary>
		/// NTE
		/// </summary>
		[DataMember]		[PropertyClassification("4 NTE", 4)]		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// RXR
		/// </summary>
		[DataMember]		[PropertyClassificationAttribute("34 RXR", 34)]		[HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.True, "RXR")]		[HL7Field(HL7Version.v231, 35, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }

		/// <summary>
		/// COMPONENTS
		/// </summary>
		[DataMember]		[PropertyClassificationAttribute("36 COMPONENTS", 36)]		[HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "COMPONENTS_RGV_O01")]		[HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "COMPONENTS_RGV_O01")]
		public COMPONENTS_RGV_O01 COMPONENTS { get; set; }

		/// <summary>
		/// This method is called when enough data is known about the entity to put it off to the side as part 
		///  of a parse group.
		/// </summary>
		/// <param name="availableData">A stack listing next to use is on top of the stack</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Process each component
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// RXR follows the NTE run on the stack, so the pop order here has to match the segment
			// order in the message.
			this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
			// Unlike the array variants, only one component group is parsed here, to match the
			// non-repeating attribute in both mapped versions; a second component block stays on
			// the stack.
			COMPONENTS = this.ProcessGroup<COMPONENTS_RGV_O01>(availableData, options, "COMPONENTS");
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
			// RXR is required in both mapped versions, so data starting with anything other than
			// NTE or RXR is refused and the component check is not reached.
			if (this.IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			}

			COMPONENTS_RGV_O01 inst = new COMPONENTS_RGV_O01();
			// Reached only when no mapped entry marks RXR required for the given version.
			if (this.IsRequired("COMPONENTS", options.Version) || inst.CanConsume(availableData, options))
			{
				return inst.CanConsume(availableData, options);
			}

			return false;
		}

		/// <summary>
		/// Constructs the object and sets the required list
		/// </summary>
		static ORDER_DETAIL_SUPPLEMENT_RGV_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The required flags are filled from this type's HL7Field attributes when the type is
			// first used.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_SUPPLEMENT_RGV_O01));
		}

		/// <summary>
		/// Return the version-required mapping from base class or use static instance
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			// All instances share the one static map.
			get { return ORDER_DETAIL_SUPPLEMENT_RGV_O01.SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Return the type for this object - could use type name directly in code.  Probably only needed for Group classes.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			// The same entity type name is used by all ORDER_DETAIL_SUPPLEMENT variants.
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
			// The single component group adds one item, which may itself span several segments,
			// and only when its encoded text is not empty.
			if (this.COMPONENTS != null)
			{
				string child_content = this.COMPONENTS.GetER7(options);
				if (!string.IsNullOrEmpty(child_content))
				{
					content.Add(child_content);
				}
			}

			// Return es a single string with new segments for each list
			return string.Join("\r", content.ToArray());
		}

	}
}
