/*
 * Models a group made of one PSS segment followed by repeating PRODUCT_SERVICE_GROUP entries,
 * declared for v26 and v27 only. CanConsume looks at the leading text of a segment string and
 * decides whether this group can start there. ConsumeTextSegmentsForGroup fills both members from
 * a shared stack of segment strings, and GetER7 writes them back out in the same order. A static
 * map built once per type reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
	public  class PRODUCT_SERVICE_SECTION : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance of this class; the static constructor fills it once and nothing
		/// here replaces it afterwards.
		/// </summary>
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private PSS arm;
		[DataMember]
		[HL7Field( HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "PSS" )]
		[HL7Field( HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "PSS" )]
		[PropertyClassification( "12 PSS", 12 )]
		public PSS PSS
		{
			get{return arm;} set{ arm = value;}
		}

		private PRODUCT_SERVICE_GROUP[] arn;
		[DataMember]
		[HL7Field( HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP" )]
		[HL7Field( HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_GROUP" )]
		[PropertyClassification( "13 PRODUCT_SERVICE_GROUP", 13 )]
		public PRODUCT_SERVICE_GROUP[] PRODUCT_SERVICE_GROUP
		{
			get {return arn;} set { arn = value;}
		}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PSS is read before the group array. Both calls work on the same stack, so swapping
			// them would change which entry each one sees.
			PSS = PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
			PRODUCT_SERVICE_GROUP = ProcessGroupArray<PRODUCT_SERVICE_GROUP>(availableData, options, "PRODUCT_SERVICE_GROUP");
		}
		internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is a case-insensitive prefix test, so "pss|1" and "PSSX|1" both count as a
			// match.
			bool PSS_Eval = availableData.StartsWith("PSS", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PSS", options.Version) || PSS_Eval)
			{
				return PSS_Eval;
			}
			// A throwaway child instance exists only to ask its own CanConsume; nothing from it is
			// kept.
			var PRODUCT_SERVICE_GROUP_Inst = new PRODUCT_SERVICE_GROUP();
			bool PRODUCT_SERVICE_GROUP_Eval = PRODUCT_SERVICE_GROUP_Inst.CanConsume(availableData, options);
			if (IsRequired("PRODUCT_SERVICE_GROUP", options.Version) || PRODUCT_SERVICE_GROUP_Eval)
			{
				return PRODUCT_SERVICE_GROUP_Eval;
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
				return "PRODUCT_SERVICE_SECTION";
			}
		}
		
		
		/// <summary>
		/// static initializer
		/// </summary>
		static PRODUCT_SERVICE_SECTION()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary   <System.String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_SERVICE_SECTION));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> data = new List<string>();
			string GetER7;
			if (PSS!= null)
			{
				GetER7 = PSS.GetER7(options);
				if (!String.IsNullOrEmpty(GetER7))
				{
					data.Add(GetER7);
				}
			}
			if (PRODUCT_SERVICE_GROUP!= null && PRODUCT_SERVICE_GROUP.Length >  0)
			{
				for (int i = 0; i < PRODUCT_SERVICE_GROUP.Length; i++)
				{
					GetER7 = PRODUCT_SERVICE_GROUP[i].GetER7(options);
					if (!String.IsNullOrEmpty(GetER7))
					{
						data.Add(GetER7);
					}
				}
			}
			// The parts are joined with carriage returns. With PSS giving "PSS|a" and two groups
			// giving "X" and "", the result is "PSS|a\rX"; a group with nothing set gives "".
			return String.Join("\r", data.ToArray());
		}
	}
}
