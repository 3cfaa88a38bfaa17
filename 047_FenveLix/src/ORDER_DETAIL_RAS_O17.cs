/*
 * Models one order-detail group of an RAS_O17 message: an RXO segment followed by any number of
 * supplement groups, with per-version field metadata on each property. CanConsume looks at the
 * next segment line and decides whether it can begin this group. ConsumeTextSegmentsForGroup then
 * fills the members from a shared stack in declaration order. GetER7 works the other way, joining
 * each member's own text into carriage-return-separated segments. Required flags come from one
 * static dictionary per class, which the static constructor fills once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class ORDER_DETAIL_RAS_O17 : AbstractGroup
	{
			/// <summary>
			/// This dictionary is shared by every instance of this class and is read through
			/// MAP_OF_SEGMENT_TO_REQUIRED.
			/// </summary>
			private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		/// <summary>
		/// Each HL7FieldAttribute gives one version a position, a repeat flag and a required flag.
		/// RXO is marked required in every version listed.
		/// </summary>
		[DataMember]
		[PropertyClassification("32 RXO", 32)]
		[HL7FieldAttribute( HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "RXO")]
		[HL7FieldAttribute( HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "RXO")]
		public RXO RXO { get; set; }
		/// <summary>
		/// The property is always an array, even though v251, v27 and v281 mark it as
		/// non-repeating.
		/// </summary>
		[DataMember]
		[PropertyClassification("33 ORDER_DETAIL_SUPPLEMENT", 33)]
		[HL7FieldAttribute( HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RAS_O17")]
		[HL7FieldAttribute( HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RAS_O17")]
		[HL7FieldAttribute( HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RAS_O17")]
		[HL7FieldAttribute( HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RAS_O17")]
		[HL7FieldAttribute( HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RAS_O17")]
		[HL7FieldAttribute( HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RAS_O17")]
		[HL7FieldAttribute( HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RAS_O17")]
		public ORDER_DETAIL_SUPPLEMENT_RAS_O17[] ORDER_DETAIL_SUPPLEMENT { get; set; }
		
			internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
			{
				// RXO is taken first, so the supplement groups only see the stack as RXO's parse
				// left it.
				this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
				this.ORDER_DETAIL_SUPPLEMENT = this.ProcessGroupArray<ORDER_DETAIL_SUPPLEMENT_RAS_O17>(availableData, options, "ORDER_DETAIL_SUPPLEMENT");
			}

			internal override bool CanConsume(string availableData, HL7ParserOptions options)
			{
				// The members are checked in order, and the first one that is required or present
				// decides the result. A line starting "rxo|" matches because the test ignores
				// case. When RXO is present, or is required for the version, the supplement check
				// is never reached.
				bool hasRXO = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
				if(IsRequired("RXO", options.Version) || hasRXO)
				{
					return hasRXO;
				}
				// A new, empty instance is created only to ask whether this line could open a
				// supplement group, and it is then dropped.
				ORDER_DETAIL_SUPPLEMENT_RAS_O17 consumer2 = new ORDER_DETAIL_SUPPLEMENT_RAS_O17();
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

			static ORDER_DETAIL_RAS_O17()
			{
				SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
				// The helper receives the empty dictionary together with this class's type.
				SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RAS_O17));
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
	/// Null members and members whose text is empty are skipped, so no blank segments appear. For
	/// example, RXO giving "RXO|a" and two supplements giving "" and "X" yields "RXO|a\rX". If no
	/// member gives any text, the result is "".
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
		if(this.ORDER_DETAIL_SUPPLEMENT != null && this.ORDER_DETAIL_SUPPLEMENT.Length > 0)
		{
			for(int idx = 0; idx < this.ORDER_DETAIL_SUPPLEMENT.Length; idx++)
			{
				string segmentText = this.ORDER_DETAIL_SUPPLEMENT[idx].GetER7(options);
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
