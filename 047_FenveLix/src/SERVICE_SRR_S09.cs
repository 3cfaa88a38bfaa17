/*
 * Models a group of one AIS segment and any number of NTE segments, and converts it between parsed
 * objects and ER7 text. CanConsume tests the prefix of a segment line. ConsumeTextSegmentsForGroup
 * fills AIS and then NTE from the stack of lines it is given. GetER7 writes them back in that same
 * order.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// SERVICE_SRR_S09 (Group) - 
	/// [ AIS ] [ { NTE } ]
	/// </summary>
	[DataContract] 
	public class SERVICE_SRR_S09 : AbstractGroup
	{
		#region Class Static Data

		/// <summary>
		/// Built once by the static constructor and shared by every instance of this class; exposed
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "AIS")]
		[DataMember]
		[PropertyClassification(new string[]{"33 AIS"}, 33)]
		public AIS AIS
		{
			get;
			set;
		}

		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[DataMember]
		[PropertyClassification(new string[]{"10 NTE"}, 10)]
		public NTE[] NTE
		{
			get;
			set;
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// AIS is read before NTE, matching the segment order of the group.
			AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// Compares prefixes ignoring case. Returns true for a line starting with AIS, or for one
		/// starting with NTE when IsRequired does not report AIS as required for options.Version.
		/// For example, with AIS required, "NTE|1" returns false from the first branch, before NTE
		/// is ever checked.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var isAIS = (availableData.StartsWith("AIS", StringComparison.OrdinalIgnoreCase));
			if(IsRequired("AIS", options.Version) || isAIS)
				return isAIS;
			
			var isNTE = (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase));
			if(IsRequired("NTE", options.Version) || isNTE)
				return isNTE;
			
			return false;
		}

		#endregion

		#region Implementation of AbstractGroup

		/// <summary>
		/// Return the dictionary of this message structure where they KEY is the segement name and value is whether or not it is required.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// The HL7 type name that each class will have to  implement
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "SERVICE"; }
		}

		#endregion

		static SERVICE_SRR_S09()
		{
		  SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			 		  SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRR_S09));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
			if(AIS != null)
			{
				var temp = AIS.GetER7(options);
				if(!String.IsNullOrEmpty(temp))
				{
					strings.Add(temp);
				}

			}

			if(NTE != null && NTE.Length > 0)
			{
				for (int i = 0; i < NTE.Length; i++)
				{
					var temp = NTE[i].GetER7(options);
					if(!String.IsNullOrEmpty(temp))
					{
						strings.Add(temp);
					}
				}

			}

			// AIS comes first, then each NTE in array order, with null or empty parts already
			// dropped. For example, "AIS|1" with NTEs "NTE|1" and "" gives "AIS|1\rNTE|1"; an
			// empty group gives an empty string.
			return String.Join("\r", strings.ToArray());
		}
	}
}
