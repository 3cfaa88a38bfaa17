/*
 * Models a purchasing vendor group: one VND segment followed by optional repeating PACKAGING
 * groups, with attributes for v26 and v27. CanConsume tests VND's prefix first and then asks a
 * throwaway PACKAGING instance. ConsumeTextSegmentsForGroup reads VND and then the PACKAGING array
 * from the shared stack. GetER7 writes them back in that same order.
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
	public  class PURCHASING_VENDOR : AbstractGroup
	{
		/// <summary>
		/// All instances share this static map, which the static constructor fills once.
		/// </summary>
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private VND ary;
		/// <summary>
		/// VND is required and non-repeating in both versions, with the same number, 14, in each.
		/// </summary>
		[HL7Field( HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "VND" )]
		[HL7Field( HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "VND" )]
		[PropertyClassification( "14 VND", 14 )]
		[DataMember]
		public VND VND
		{
			get{return ary;} set{ ary = value;}
		}

		private PACKAGING[] arz;
		[HL7Field( HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "PACKAGING" )]
		[HL7Field( HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "PACKAGING" )]
		[PropertyClassification( "15 PACKAGING", 15 )]
		[DataMember]
		public PACKAGING[] PACKAGING
		{
			get {return arz;} set { arz = value;}
		}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// VND is read first, so the PACKAGING groups see the stack as it stands after VND is
			// taken.
			VND = PopSegmentParseAndCheckRequired<VND>(availableData, options, "VND");
			PACKAGING = ProcessGroupArray<PACKAGING>(availableData, options, "PACKAGING");
		}
		internal override Boolean CanConsume(string availableData, HL7ParserOptions options)
		{
			// A case-insensitive prefix match means "vnd|..." also counts. If VND is required, any
			// other text returns false before PACKAGING is tried.
			bool VND_Eval = availableData.StartsWith("VND", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VND", options.Version) || VND_Eval)
			{
				return VND_Eval;
			}
			var PACKAGING_Inst = new PACKAGING();
			bool PACKAGING_Eval = PACKAGING_Inst.CanConsume(availableData, options);
			if (IsRequired("PACKAGING", options.Version) || PACKAGING_Eval)
			{
				return PACKAGING_Eval;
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
				return "PURCHASING_VENDOR";
			}
		}
		
		
		/// <summary>
		/// static initializer
		/// </summary>
		static PURCHASING_VENDOR()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary   <System.String, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PURCHASING_VENDOR));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> data = new List<string>();
			string GetER7;
			if (VND!= null)
			{
				GetER7 = VND.GetER7(options);
				if (!String.IsNullOrEmpty(GetER7))
				{
					data.Add(GetER7);
				}
			}
			if (PACKAGING!= null && PACKAGING.Length >  0)
			{
				for (int i = 0; i < PACKAGING.Length; i++)
				{
					GetER7 = PACKAGING[i].GetER7(options);
					if (!String.IsNullOrEmpty(GetER7))
					{
						data.Add(GetER7);
					}
				}
			}
			// Empty or null pieces are dropped before joining, so a vendor group with nothing set
			// yields "".
			return String.Join("\r", data.ToArray());
		}
	}
}
