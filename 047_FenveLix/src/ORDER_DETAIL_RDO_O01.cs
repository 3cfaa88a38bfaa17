/*
 * Models one order-detail group of an RDO_O01 message for v23 and v231. The group holds an RXO
 * segment, repeating NTE and RXR segments, and repeating COMPONENT and OBSERVATION child groups.
 * CanConsume tests one segment line to see whether it can start the group.
 * ConsumeTextSegmentsForGroup fills the five members from a shared stack in declaration order, and
 * GetER7 emits them back in the same order, separated by carriage returns. Required flags per
 * version come from a static dictionary that is built once per class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class ORDER_DETAIL_RDO_O01 : AbstractGroup
	{
			/// <summary>
			/// This dictionary is shared across instances and filled only in the static
			/// constructor.
			/// </summary>
			private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		/// <summary>
		/// RXO is marked required in both versions, but its position differs between v23 and v231.
		/// </summary>
		[DataMember]
		[PropertyClassification("51 RXO", 51)]
		[HL7FieldAttribute( HL7Version.v23, 51, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v231, 46, HL7Repeat.False, HL7Required.True, "RXO")]
		public RXO RXO { get; set; }
		/// <summary>
		/// NTE is optional and repeating in both versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 NTE", 4)]
		[HL7FieldAttribute( HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7FieldAttribute( HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		/// <summary>
		/// RXR is marked required and repeating in both versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("55 RXR", 55)]
		[HL7FieldAttribute( HL7Version.v23, 55, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7FieldAttribute( HL7Version.v231, 53, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }
		/// <summary>
		/// COMPONENT is optional and repeating, and it is held as an array of child groups.
		/// </summary>
		[DataMember]
		[PropertyClassification("62 COMPONENT", 62)]
		[HL7FieldAttribute( HL7Version.v23, 62, HL7Repeat.True, HL7Required.False, "COMPONENT_RDO_O01")]
		[HL7FieldAttribute( HL7Version.v231, 55, HL7Repeat.True, HL7Required.False, "COMPONENT_RDO_O01")]
		public COMPONENT_RDO_O01[] COMPONENT { get; set; }
		/// <summary>
		/// OBSERVATION is the last member. It is parsed, probed and exported after COMPONENT.
		/// </summary>
		[DataMember]
		[PropertyClassification("77 OBSERVATION", 77)]
		[HL7FieldAttribute( HL7Version.v23, 77, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDO_O01")]
		[HL7FieldAttribute( HL7Version.v231, 65, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDO_O01")]
		public OBSERVATION_RDO_O01[] OBSERVATION { get; set; }
		
			internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
			{
				// Each call takes from the same stack, so this order (RXO, NTE, RXR, COMPONENT,
				// OBSERVATION) is the order in which segments must appear.
				this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
				// The two child-group arrays come last, after all the plain segments have been
				// taken.
				this.COMPONENT = this.ProcessGroupArray<COMPONENT_RDO_O01>(availableData, options, "COMPONENT");
				this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_RDO_O01>(availableData, options, "OBSERVATION");
			}

			internal override bool CanConsume(string availableData, HL7ParserOptions options)
			{
				// The members are tested in order, and the first one that is required or present
				// settles the answer. For example, when RXO, NTE and RXR are all optional, the
				// line "RXR|..." returns true at the RXR test, and neither child group is probed.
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
				// An instance is created only to run the child group's check, and it is discarded
				// afterwards.
				COMPONENT_RDO_O01 consumer4 = new COMPONENT_RDO_O01();
				bool canConsumeFromConsumer4 = consumer4.CanConsume(availableData, options);
				if(IsRequired("COMPONENT", options.Version) || canConsumeFromConsumer4)
				{
					return canConsumeFromConsumer4;
				}
				// The observation probe runs only when no earlier member was required or matched.
				OBSERVATION_RDO_O01 consumer5 = new OBSERVATION_RDO_O01();
				bool canConsumeFromConsumer5 = consumer5.CanConsume(availableData, options);
				if(IsRequired("OBSERVATION", options.Version) || canConsumeFromConsumer5)
				{
					return canConsumeFromConsumer5;
				}
				// The method gets here only when all five members are optional and none matches.
				return false;
			}

			protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
			{
				get 
				{
					return SEGMENT_VERSION_REQUIRED_MAP;
				}
			}

			static ORDER_DETAIL_RDO_O01()
			{
				SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
				SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RDO_O01));
			}
			
			public override string HL7ENTITY_TYPE_NAME
			{
				get
				{
					return "ORDER_DETAIL";
				}
			}
	
#region Typed ER7 Export
	/// <summary>
	/// The output follows the member order. Nulls, empty arrays and empty segment text are skipped,
	/// so a group with only RXO "RXO|a" gives "RXO|a".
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
		if(this.OBSERVATION != null && this.OBSERVATION.Length > 0)
		{
			for(int idx = 0; idx < this.OBSERVATION.Length; idx++)
			{
				string segmentText = this.OBSERVATION[idx].GetER7(options);
				if(!string.IsNullOrEmpty(segmentText))
		 		{
					segments.Add(segmentText);
				}
			}
		}
		return String.Join("\r", segments.ToArray());
	}
#endregion

	}
}
