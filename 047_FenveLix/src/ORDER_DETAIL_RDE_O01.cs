/*
 * Models one order-detail group of an RDE_O01 message for versions v23 and v231. The group holds
 * an RXO segment, repeating NTE and RXR segments, and repeating COMPONENT groups. CanConsume
 * decides from a single segment line whether the group can start there.
 * ConsumeTextSegmentsForGroup then takes the segments from a shared stack in member order, and
 * GetER7 writes them back out in the same order. Required flags live in a static dictionary that
 * the static constructor builds once per class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class ORDER_DETAIL_RDE_O01 : AbstractGroup
	{
			/// <summary>
			/// This dictionary is filled once in the static constructor and shared by all
			/// instances.
			/// </summary>
			private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		/// <summary>
		/// RXO is marked required and non-repeating in both listed versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("46 RXO", 46)]
		[HL7FieldAttribute( HL7Version.v23, 46, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v231, 46, HL7Repeat.False, HL7Required.True, "RXO")]
		public RXO RXO { get; set; }
		/// <summary>
		/// NTE is optional and repeating, and it sits between RXO and RXR in both the parse and the
		/// export order.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 NTE", 4)]
		[HL7FieldAttribute( HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7FieldAttribute( HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		/// <summary>
		/// RXR is repeating and, unlike NTE, marked required.
		/// </summary>
		[DataMember]
		[PropertyClassification("53 RXR", 53)]
		[HL7FieldAttribute( HL7Version.v23, 53, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7FieldAttribute( HL7Version.v231, 53, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR { get; set; }
		/// <summary>
		/// COMPONENT is non-repeating under v23 and repeating under v231, but the property is an
		/// array for both.
		/// </summary>
		[DataMember]
		[PropertyClassification("55 COMPONENT", 55)]
		[HL7FieldAttribute( HL7Version.v23, 55, HL7Repeat.False, HL7Required.False, "COMPONENT_RDE_O01")]
		[HL7FieldAttribute( HL7Version.v231, 55, HL7Repeat.True, HL7Required.False, "COMPONENT_RDE_O01")]
		public COMPONENT_RDE_O01[] COMPONENT { get; set; }
		
			internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
			{
				// The order of these four calls matters: they all share one stack, and each call
				// sees only what the earlier calls left.
				this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
				this.COMPONENT = this.ProcessGroupArray<COMPONENT_RDE_O01>(availableData, options, "COMPONENT");
			}

			internal override bool CanConsume(string availableData, HL7ParserOptions options)
			{
				// Trace for the line "RXR|...": hasRXO is false. If RXO is required for the
				// version, the method returns false at once. Only when RXO and NTE are both
				// optional is RXR tested and true returned.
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
				// A throwaway instance is created only to ask the child group whether it could
				// start with this line.
				COMPONENT_RDE_O01 consumer4 = new COMPONENT_RDE_O01();
				bool canConsumeFromConsumer4 = consumer4.CanConsume(availableData, options);
				if(IsRequired("COMPONENT", options.Version) || canConsumeFromConsumer4)
				{
					return canConsumeFromConsumer4;
				}
				// The method gets here only when no member is required and none matches.
				return false;
			}

			protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
			{
				get 
				{
					return SEGMENT_VERSION_REQUIRED_MAP;
				}
			}

			static ORDER_DETAIL_RDE_O01()
			{
				SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
				SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RDE_O01));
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
	/// Segments come out in the order RXO, NTE, RXR, COMPONENT, joined by "\r". Null or empty
	/// arrays and entries whose text is empty add nothing.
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
		return String.Join("\r", segments.ToArray());
	}
#endregion

	}
}
