/*
 * Models one order-detail group of an RDE_O11 message across versions v24 to v281. The group holds
 * an RXO segment, repeating NTE and RXR segments, and repeating COMPONENT groups. CanConsume tests
 * a single segment line to see whether this group can start there. ConsumeTextSegmentsForGroup
 * fills the members from a shared stack in declaration order, and GetER7 rebuilds
 * carriage-return-separated text in that same order. Which members are required for a version is
 * looked up in a static dictionary built once per class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class ORDER_DETAIL_RDE_O11 : AbstractGroup
	{
			/// <summary>
			/// This dictionary is built by the static constructor before the class is first used,
			/// and all instances share it.
			/// </summary>
			private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		/// <summary>
		/// RXO is marked required and non-repeating in every listed version, though its position
		/// differs from one version to the next.
		/// </summary>
		[DataMember]
		[PropertyClassification("46 RXO", 46)]
		[HL7FieldAttribute( HL7Version.v24, 46, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v25, 27, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v251, 27, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v26, 28, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v27, 30, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v28, 33, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v281, 33, HL7Repeat.False, HL7Required.True, "RXO")]
		public RXO RXO { get; set; }
		/// <summary>
		/// NTE is optional and repeating in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 NTE", 4)]
		[HL7FieldAttribute( HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7FieldAttribute( HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7FieldAttribute( HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7FieldAttribute( HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7FieldAttribute( HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7FieldAttribute( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7FieldAttribute( HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		/// <summary>
		/// RXR is marked required and repeating in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("53 RXR", 53)]
		[HL7FieldAttribute( HL7Version.v24, 53, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7FieldAttribute( HL7Version.v25, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7FieldAttribute( HL7Version.v251, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7FieldAttribute( HL7Version.v26, 30, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7FieldAttribute( HL7Version.v27, 32, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7FieldAttribute( HL7Version.v28, 36, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7FieldAttribute( HL7Version.v281, 36, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }
		/// <summary>
		/// Unlike the other members, COMPONENT lists no v28 attribute. It has entries for v24 to
		/// v27 and for v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("55 COMPONENT", 55)]
		[HL7FieldAttribute( HL7Version.v24, 55, HL7Repeat.True, HL7Required.False, "COMPONENT_RDE_O11")]
		[HL7FieldAttribute( HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "COMPONENT_RDE_O11")]
		[HL7FieldAttribute( HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "COMPONENT_RDE_O11")]
		[HL7FieldAttribute( HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "COMPONENT_RDE_O11")]
		[HL7FieldAttribute( HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "COMPONENT_RDE_O11")]
		[HL7FieldAttribute( HL7Version.v281, 37, HL7Repeat.True, HL7Required.False, "COMPONENT_RDE_O11")]
		public COMPONENT_RDE_O11[] COMPONENT { get; set; }
		
			internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
			{
				// RXO is read first. NTE must come before RXR, because they draw from the same
				// stack in sequence.
				this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
				// Repeating segments are returned as arrays, and the result is assigned directly,
				// whatever the helper returns.
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
				// The child groups see the stack only after RXO, NTE and RXR have taken from it.
				this.COMPONENT = this.ProcessGroupArray<COMPONENT_RDE_O11>(availableData, options, "COMPONENT");
			}

			internal override bool CanConsume(string availableData, HL7ParserOptions options)
			{
				// The line opens this group if it matches the first member that is required for
				// the version, or the first optional member it matches before reaching one. For
				// example, when RXO is optional, the line "NTE|..." returns true at the NTE test.
				bool hasRXO = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("RXO", options.Version) || hasRXO)
				{
					return hasRXO;
				}
				bool hasNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("NTE", options.Version) || hasNTE)
				{
					return hasNTE;
				}
				bool hasRXR = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("RXR", options.Version) || hasRXR)
				{
					return hasRXR;
				}
				// A new instance exists here only to run the child group's own CanConsume, and it
				// is not kept.
				COMPONENT_RDE_O11 consumer4 = new COMPONENT_RDE_O11();
				bool canConsumeFromConsumer4 = consumer4.CanConsume(availableData, options);
				if(IsRequired("COMPONENT", options.Version) || canConsumeFromConsumer4)
				{
					return canConsumeFromConsumer4;
				}
				// The method returns false only when every member is optional and none of them
				// matches the line.
				return false;
			}

			protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
			{
				get 
				{
					return SEGMENT_VERSION_REQUIRED_MAP;
				}
			}

			/// <summary>
			/// The dictionary is created empty and then handed to the helper together with this
			/// class's type.
			/// </summary>
			static ORDER_DETAIL_RDE_O11()
			{
				SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
				SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RDE_O11));
			}
			
			/// <summary>
			/// This name is the same for every order-detail group class shown here.
			/// </summary>
			public override string HL7ENTITY_TYPE_NAME
			{
				get
				{
					return "ORDER_DETAIL";
				}
			}
	
#region Typed ER7 Export
	/// <summary>
	/// Members are emitted in the order RXO, NTE, RXR, COMPONENT. Null members, empty arrays and
	/// entries that yield empty text are left out. For example, RXO "RXO|a" with a single RXR
	/// "RXR|b" gives "RXO|a\rRXR|b".
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
	{
		List<string> segments = new List<string>();
		if(this.RXO != null)
		{
			string segmentText = this.RXO.GetER7(options);
			if(!string.IsNullOrEmpty(segmentText))
			{
				segments.Add(segmentText);
			} 
		}
		if(this.NTE != null && this.NTE.Length > 0)
		{
			for(int idx = 0; idx < this.NTE.Length; idx++)
			{
				string segmentText = this.NTE[idx].GetER7(options);
				if(!string.IsNullOrEmpty(segmentText))
		 		{
					segments.Add(segmentText);
				}
			}
		}
		if(this.RXR != null && this.RXR.Length > 0)
		{
			for(int idx = 0; idx < this.RXR.Length; idx++)
			{
				string segmentText = this.RXR[idx].GetER7(options);
				if(!string.IsNullOrEmpty(segmentText))
		 		{
					segments.Add(segmentText);
				}
			}
		}
		if(this.COMPONENT != null && this.COMPONENT.Length > 0)
		{
			for(int idx = 0; idx < this.COMPONENT.Length; idx++)
			{
				string segmentText = this.COMPONENT[idx].GetER7(options);
				if(!string.IsNullOrEmpty(segmentText))
		 		{
					segments.Add(segmentText);
				}
			}
		}
		// String.Join returns "" when the list is empty, so an empty group produces empty text.
		return String.Join("\r", segments.ToArray());
	}
#endregion

	}
}
