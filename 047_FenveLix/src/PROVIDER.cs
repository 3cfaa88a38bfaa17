/*
 * Models a provider group of PRD, optional repeating CTD, PID, optional repeating NK1 and an
 * optional nested GUARANTOR_INSURANCE group. Its attributes describe v23 through v27, and each
 * member's numeric argument shifts between versions. Parsing, the CanConsume test and ER7 output
 * all walk the members in the same fixed order. The base class reads the per-type required map
 * from MAP_OF_SEGMENT_TO_REQUIRED and uses it in IsRequired checks.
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
	public  class PROVIDER : AbstractGroup
	{
		/// <summary>
		/// One map for the whole type, shared by all instances and built once in the static
		/// constructor.
		/// </summary>
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private PRD aro;
		/// <summary>
		/// PRD is marked required and non-repeating in all seven listed versions. Only the numeric
		/// argument changes: 4 in v23, v24 and v231, 5 in v25 and v251, and 6 in v26 and v27.
		/// PropertyClassification repeats the v23 number.
		/// </summary>
		[HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PRD" )]
		[HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PRD" )]
		[HL7Field( HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PRD" )]
		[HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PRD" )]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PRD" )]
		[HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PRD" )]
		[HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PRD" )]
		[PropertyClassification( "4 PRD", 4 )]
		[DataMember]
		public PRD PRD
		{
			get{return aro;} set{ aro = value;}
		}

		private CTD[] arp;
		/// <summary>
		/// CTD is repeating and optional in every listed version. Its number is 6 in v25 and v251
		/// and 7 in the others.
		/// </summary>
		[HL7Field( HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "CTD" )]
		[HL7Field( HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "CTD" )]
		[HL7Field( HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "CTD" )]
		[HL7Field( HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CTD" )]
		[HL7Field( HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD" )]
		[HL7Field( HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD" )]
		[HL7Field( HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD" )]
		[PropertyClassification( "7 CTD", 7 )]
		[DataMember]
		public CTD[] CTD
		{
			get {return arp;} set { arp = value;}
		}

		private PID arq;
		/// <summary>
		/// PID is required in every listed version. Its number moves from 11 in v23 to v231, to 8
		/// in v25 and v251, and to 9 in v26 and v27.
		/// </summary>
		[HL7Field( HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID" )]
		[PropertyClassification( "11 PID", 11 )]
		[DataMember]
		public PID PID
		{
			get{return arq;} set{ arq = value;}
		}

		private NK1[] arr;
		[HL7Field( HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "NK1" )]
		[HL7Field( HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "NK1" )]
		[HL7Field( HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "NK1" )]
		[HL7Field( HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "NK1" )]
		[HL7Field( HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "NK1" )]
		[HL7Field( HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "NK1" )]
		[HL7Field( HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NK1" )]
		[PropertyClassification( "14 NK1", 14 )]
		[DataMember]
		public NK1[] NK1
		{
			get {return arr;} set { arr = value;}
		}

		private GUARANTOR_INSURANCE ars;
		[HL7Field( HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE" )]
		[HL7Field( HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE" )]
		[HL7Field( HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE" )]
		[HL7Field( HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE" )]
		[HL7Field( HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE" )]
		[HL7Field( HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE" )]
		[HL7Field( HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE" )]
		[PropertyClassification( "17 GUARANTOR_INSURANCE", 17 )]
		[DataMember]
		public GUARANTOR_INSURANCE GUARANTOR_INSURANCE
		{
			get {return ars;} set { ars = value;}
		}


		/// <summary>
		/// The order PRD, CTD, PID, NK1, GUARANTOR_INSURANCE is fixed because every call reads from
		/// the same stack. Single segments, segment arrays and the nested group each go through a
		/// different base helper.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
			CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			GUARANTOR_INSURANCE = ProcessGroup<GUARANTOR_INSURANCE>(availableData, options, "GUARANTOR_INSURANCE");
		}
		/// <summary>
		/// Members are checked in declaration order, and the first one that is either required for
		/// options.Version or matches the text decides the answer. If PRD counts as required,
		/// "PID|x" returns false at once and the PID test is never reached. If PRD and CTD were
		/// both optional, the same text would fall through to the PID check and return true.
		/// </summary>
		internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
		{
			bool PRD_Eval = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRD", options.Version) || PRD_Eval)
			{
				return PRD_Eval;
			}
			bool CTD_Eval = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("CTD", options.Version) || CTD_Eval)
			{
				return CTD_Eval;
			}
			bool PID_Eval = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID", options.Version) || PID_Eval)
			{
				return PID_Eval;
			}
			bool NK1_Eval = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NK1", options.Version) || NK1_Eval)
			{
				return NK1_Eval;
			}
			// The nested group is asked through a fresh instance, so its own ordered checks decide
			// the result; the instance is then discarded.
			var GUARANTOR_INSURANCE_Inst = new GUARANTOR_INSURANCE();
			bool GUARANTOR_INSURANCE_Eval = GUARANTOR_INSURANCE_Inst.CanConsume(availableData, options);
			if (IsRequired("GUARANTOR_INSURANCE", options.Version) || GUARANTOR_INSURANCE_Eval)
			{
				return GUARANTOR_INSURANCE_Eval;
			}
			// This is reached only when no member is required and none matched.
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
				return "PROVIDER";
			}
		}
		
		
		/// <summary>
		/// static initializer
		/// </summary>
		static PROVIDER()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary   <System.String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER));
		}

		/// <summary>
		/// Output follows the parsing order. Null members, null or zero-length arrays and members
		/// that render to an empty string are left out, so no blank segments appear.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> data = new List<string>();
			string GetER7;
			if (PRD!= null)
			{
				GetER7 = PRD.GetER7(options);
				if (!String.IsNullOrEmpty(GetER7))
				{
					data.Add(GetER7);
				}
			}
			if (CTD!= null && CTD.Length >  0)
			{
				for (int i = 0; i < CTD.Length; i++)
				{
					GetER7 = CTD[i].GetER7(options);
					if (!String.IsNullOrEmpty(GetER7))
					{
						data.Add(GetER7);
					}
				}
			}
			if (PID!= null)
			{
				GetER7 = PID.GetER7(options);
				if (!String.IsNullOrEmpty(GetER7))
				{
					data.Add(GetER7);
				}
			}
			if (NK1!= null && NK1.Length >  0)
			{
				for (int i = 0; i < NK1.Length; i++)
				{
					GetER7 = NK1[i].GetER7(options);
					if (!String.IsNullOrEmpty(GetER7))
					{
						data.Add(GetER7);
					}
				}
			}
			if (GUARANTOR_INSURANCE!= null)
			{
				GetER7 = GUARANTOR_INSURANCE.GetER7(options);
				if (!String.IsNullOrEmpty(GetER7))
				{
					data.Add(GetER7);
				}
			}
			// Each kept piece becomes one carriage-return-separated part. For example, "PRD|a",
			// "PID|b" and "NK1|c" become "PRD|a\rPID|b\rNK1|c".
			return String.Join("\r", data.ToArray());
		}
	}
}
