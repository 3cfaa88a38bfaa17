/*
 * Models a group of one OBX segment and any number of PRT segments, and converts it between parsed
 * objects and ER7 text for the v27, v28 and v281 versions named on its properties. CanConsume
 * tests the prefix of a segment line. ConsumeTextSegmentsForGroup fills OBX and then PRT from the
 * stack of lines it is given. GetER7 writes them back in that same order.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// SHIPMENT_OBSERVATION_OML_O39 (Group) - 
	/// OBX [ PRT ]
	/// </summary>
	[DataContract] 
	public class SHIPMENT_OBSERVATION_OML_O39 : AbstractGroup
	{
		#region Class Static Data

		/// <summary>
		/// Built once by the static constructor and shared by every instance of this class; exposed
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Declared once for each version it applies to; in each of those versions OBX is a single,
		/// required segment.
		/// </summary>
		[HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "OBX")]
		[DataMember]
		[PropertyClassification(new string[]{"39 OBX"}, 39)]
		public OBX OBX
		{
			get;
			set;
		}

		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[DataMember]
		[PropertyClassification(new string[]{"8 PRT"}, 8)]
		public PRT[] PRT
		{
			get;
			set;
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// OBX is read before PRT, matching the segment order of the group.
			OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary>
		/// Compares prefixes ignoring case. Returns true for a line starting with OBX, or for one
		/// starting with PRT when IsRequired does not report OBX as required for options.Version.
		/// For example, with OBX required, "PRT|1" returns false from the first branch, before PRT
		/// is ever checked.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var isOBX = (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase));
			if(IsRequired("OBX", options.Version) || isOBX)
				return isOBX;
			
			var isPRT = (availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase));
			if(IsRequired("PRT", options.Version) || isPRT)
				return isPRT;
			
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
			get { return "SHIPMENT_OBSERVATION"; }
		}

		#endregion

		static SHIPMENT_OBSERVATION_OML_O39()
		{
		  SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			 		  SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SHIPMENT_OBSERVATION_OML_O39));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
			if(OBX != null)
			{
				var temp = OBX.GetER7(options);
				if(!String.IsNullOrEmpty(temp))
				{
					strings.Add(temp);
				}

			}

			if(PRT != null && PRT.Length > 0)
			{
				for (int i = 0; i < PRT.Length; i++)
				{
					var temp = PRT[i].GetER7(options);
					if(!String.IsNullOrEmpty(temp))
					{
						strings.Add(temp);
					}
				}

			}

			// OBX comes first, then each PRT in array order, with null or empty parts already
			// dropped. For example, "OBX|1" with PRTs "PRT|1" and "" gives "OBX|1\rPRT|1"; an
			// empty group gives an empty string.
			return String.Join("\r", strings.ToArray());
		}
	}
}
