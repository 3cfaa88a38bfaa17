/*
 * Models one order-detail group of an RDS_O01 message for v23 and v231: an RXO segment followed by
 * at most one supplement group. CanConsume decides from one segment line whether this group can
 * start there. ConsumeTextSegmentsForGroup fills both members from a shared stack, and GetER7
 * joins their text back together with carriage returns. Required flags come from a static
 * dictionary that is built once for the class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class ORDER_DETAIL_RDS_O01 : AbstractGroup
	{
			/// <summary>
			/// This dictionary is shared by all instances and filled by the static constructor.
			/// </summary>
			private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		[DataMember]
		[PropertyClassification("32 RXO", 32)]
		[HL7FieldAttribute( HL7Version.v23, 32, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v231, 32, HL7Repeat.False, HL7Required.True, "RXO")]
		public RXO RXO { get; set; }
		/// <summary>
		/// Here the supplement is a single group rather than an array, and it is non-repeating in
		/// both versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("33 ORDER_DETAIL_SUPPLEMENT", 33)]
		[HL7FieldAttribute( HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RDS_O01")]
		[HL7FieldAttribute( HL7Version.v231, 33, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RDS_O01")]
		public ORDER_DETAIL_SUPPLEMENT_RDS_O01 ORDER_DETAIL_SUPPLEMENT { get; set; }
		
			internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
			{
				this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
				// ProcessGroup is used, not ProcessGroupArray, so at most one supplement is kept.
				this.ORDER_DETAIL_SUPPLEMENT = this.ProcessGroup<ORDER_DETAIL_SUPPLEMENT_RDS_O01>(availableData, options, "ORDER_DETAIL_SUPPLEMENT");
			}

			internal override bool CanConsume(string availableData, HL7ParserOptions options)
			{
				// If RXO is present, or required for the version, its presence alone decides the
				// result. Otherwise the supplement group is asked.
				bool hasRXO = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("RXO", options.Version) || hasRXO)
				{
					return hasRXO;
				}
				// This temporary instance exists only to run the supplement's own CanConsume.
				ORDER_DETAIL_SUPPLEMENT_RDS_O01 consumer2 = new ORDER_DETAIL_SUPPLEMENT_RDS_O01();
				bool canConsumeFromConsumer2 = consumer2.CanConsume(availableData, options);
				if(IsRequired("ORDER_DETAIL_SUPPLEMENT", options.Version) || canConsumeFromConsumer2)
				{
					return canConsumeFromConsumer2;
				}
				return false;
			}

			protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
			{
				get 
				{
					return SEGMENT_VERSION_REQUIRED_MAP;
				}
			}

			static ORDER_DETAIL_RDS_O01()
			{
				SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
				SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RDS_O01));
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
	/// When both members give text, the result is RXO's text followed by "\r" and the supplement's
	/// text. Members that are null or empty are left out.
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
		if(this.ORDER_DETAIL_SUPPLEMENT != null)
		{
			string segmentText = this.ORDER_DETAIL_SUPPLEMENT.GetER7(options);
			if(!string.IsNullOrEmpty(segmentText))
	 		{
				segments.Add(segmentText);
			}
		}
		return String.Join("\r", segments.ToArray());
	}
#endregion

	}
}
