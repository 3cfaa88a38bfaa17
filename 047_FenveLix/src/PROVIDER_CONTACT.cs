/*
 * Models a provider contact group: one PRD segment followed by optional repeating CTD segments,
 * with attributes for v24 through v27. CanConsume checks PRD first and CTD second.
 * ConsumeTextSegmentsForGroup reads them in that same order from the shared stack, and GetER7
 * writes them back in that order. The required map is static, built once, and exposed to the base
 * class.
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
	public  class PROVIDER_CONTACT : AbstractGroup
	{
		/// <summary>
		/// This map is static and filled once by the static constructor, so all instances see the
		/// same required flags.
		/// </summary>
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private PRD art;
		/// <summary>
		/// PRD is required and non-repeating in each listed version. Its PropertyClassification
		/// number, 12, matches only the v24 attribute.
		/// </summary>
		[DataMember]
		[HL7Field( HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PRD" )]
		[HL7Field( HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PRD" )]
		[HL7Field( HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PRD" )]
		[HL7Field( HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PRD" )]
		[HL7Field( HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PRD" )]
		[PropertyClassification( "12 PRD", 12 )]
		public PRD PRD
		{
			get{return art;} set{ art = value;}
		}

		private CTD[] aru;
		/// <summary>
		/// CTD repeats and is optional in every listed version. Its number is 15 in v24, 10 in v25
		/// and v251, and 11 in v26 and v27.
		/// </summary>
		[HL7Field( HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "CTD" )]
		[HL7Field( HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "CTD" )]
		[HL7Field( HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "CTD" )]
		[HL7Field( HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "CTD" )]
		[HL7Field( HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CTD" )]
		[PropertyClassification( "15 CTD", 15 )]
		[DataMember]
		public CTD[] CTD
		{
			get {return aru;} set { aru = value;}
		}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PRD must come first because CTD is taken from whatever the stack holds after PRD has
			// been read.
			PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
			CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
		}
		/// <summary>
		/// The result comes from at most two prefix tests. For example, "ctd|1" returns true only
		/// when PRD is not required for the version; if PRD is required, any text not starting with
		/// "PRD" returns false immediately.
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
				return "PROVIDER_CONTACT";
			}
		}
		
		
		/// <summary>
		/// static initializer
		/// </summary>
		static PROVIDER_CONTACT()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary   <System.String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_CONTACT));
		}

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
			// With no PRD and an empty CTD array the list stays empty, and the join returns "".
			return String.Join("\r", data.ToArray());
		}
	}
}
