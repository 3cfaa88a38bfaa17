/*
 * Models an item group made of a PSL segment, an optional AUT segment and optional repeating
 * PAYER_ADJUSTMENT groups, with attributes for v26 and v27. CanConsume tests the members in
 * declaration order and stops at the first one that is required or matches.
 * ConsumeTextSegmentsForGroup reads the members in that same order from one shared stack. GetER7
 * joins the members' own ER7 output with carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;

using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public  class PSL_ITEM_INFO : AbstractGroup
	{
		/// <summary>
		/// This map is shared by every instance and is built once by the static constructor for
		/// this type.
		/// </summary>
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private PSL arv;
		/// <summary>
		/// PSL is required and non-repeating. Its number is 9 in v26 and 10 in v27, and
		/// PropertyClassification follows v26.
		/// </summary>
		[DataMember]
		[HL7Field( HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PSL" )]
		[HL7Field( HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PSL" )]
		[PropertyClassification( "9 PSL", 9 )]
		public PSL PSL
		{
			get{return arv;} set{ arv = value;}
		}

		private AUT arw;
		/// <summary>
		/// AUT is optional and single in both versions, again numbered one higher in v27 than in
		/// v26.
		/// </summary>
		[HL7Field( HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "AUT" )]
		[HL7Field( HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "AUT" )]
		[PropertyClassification( "10 AUT", 10 )]
		[DataMember]
		public AUT AUT
		{
			get {return arw;} set { arw = value;}
		}

		private PAYER_ADJUSTMENT[] arx;
		/// <summary>
		/// PAYER_ADJUSTMENT is a repeating, optional nested group, numbered 11 in v26 and 12 in
		/// v27.
		/// </summary>
		[HL7Field( HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "PAYER_ADJUSTMENT" )]
		[HL7Field( HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "PAYER_ADJUSTMENT" )]
		[PropertyClassification( "11 PAYER_ADJUSTMENT", 11 )]
		[DataMember]
		public PAYER_ADJUSTMENT[] PAYER_ADJUSTMENT
		{
			get{return arx;} set{ arx = value;}
		}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// AUT goes through the same single-segment helper as PSL, even though its attributes
			// mark it optional. PAYER_ADJUSTMENT uses the array helper for groups.
			PSL = PopSegmentParseAndCheckRequired<PSL>(availableData, options, "PSL");
			AUT = PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT");
			PAYER_ADJUSTMENT = ProcessGroupArray<PAYER_ADJUSTMENT>(availableData, options, "PAYER_ADJUSTMENT");
		}
		/// <summary>
		/// If PSL counts as required, only a "PSL" prefix returns true. Otherwise "AUT|x" returns
		/// true at the second test, and other text falls through to the nested group's own
		/// CanConsume.
		/// </summary>
		internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
		{
			bool PSL_Eval = availableData.StartsWith("PSL", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PSL", options.Version) || PSL_Eval)
			{
				return PSL_Eval;
			}
			bool AUT_Eval = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("AUT", options.Version) || AUT_Eval)
			{
				return AUT_Eval;
			}
			// The fresh instance exists only to run the child group's checks and is discarded
			// afterwards.
			var PAYER_ADJUSTMENT_Inst = new PAYER_ADJUSTMENT();
			bool PAYER_ADJUSTMENT_Eval = PAYER_ADJUSTMENT_Inst.CanConsume(availableData, options);
			if (IsRequired("PAYER_ADJUSTMENT", options.Version) || PAYER_ADJUSTMENT_Eval)
			{
				return PAYER_ADJUSTMENT_Eval;
			}
			return false;
		}
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP;}
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "PSL_ITEM_INFO";
			}
		}
		
		
		/// <summary>
		/// static initializer
		/// </summary>
		static PSL_ITEM_INFO()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary   <System.String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PSL_ITEM_INFO));
		}

		/// <summary>
		/// The order is PSL, then AUT, then each PAYER_ADJUSTMENT group. Null members, null or
		/// empty arrays and empty renderings are skipped.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> data = new List<string>();
			string GetER7;
			if (PSL!= null)
			{
				GetER7 = PSL.GetER7(options);
				if (!String.IsNullOrEmpty(GetER7))
				{
					data.Add(GetER7);
				}
			}
			if (AUT!= null)
			{
				GetER7 = AUT.GetER7(options);
				if (!String.IsNullOrEmpty(GetER7))
				{
					data.Add(GetER7);
				}
			}
			if (PAYER_ADJUSTMENT!= null && PAYER_ADJUSTMENT.Length >  0)
			{
				for (int i = 0; i < PAYER_ADJUSTMENT.Length; i++)
				{
					GetER7 = PAYER_ADJUSTMENT[i].GetER7(options);
					if (!String.IsNullOrEmpty(GetER7))
					{
						data.Add(GetER7);
					}
				}
			}
			// For example, "PSL|1" with no AUT and one adjustment group giving "ADJ" becomes
			// "PSL|1\rADJ".
			return String.Join("\r", data.ToArray());
		}
	}
}
