/*
 * Maps an "ORDER" group made of ORC, RXE, RXR and RXC segments to typed properties and converts it
 * to and from ER7 text. Parsing, the CanConsume start check and ER7 output all walk the members in
 * the same order. A static dictionary, filled once from this type and passed to the base class,
 * supplies the required flags for each version.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public partial class ORDER_RER_RER : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance. It is filled only by the static constructor and read through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// ORC and RXE are single segments flagged required in all six versions listed. Their
		/// positions move from 20 and 21 in v23 to 13 and 14 in v25.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("20 ORC", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("21 RXE", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "RXE")]
		public RXE RXE
		{
			get;
			set;
		}

		/// <summary>
		/// RXR repeats and is required. RXC below repeats but is optional in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("23 RXR", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("27 RXC", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "RXC")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "RXC")]
		public RXC[] RXC
		{
			get;
			set;
		}

		/// <summary>
		/// This fixed order has to match the segment order in the text, because all four calls read
		/// from the same stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
		{
			ORC = PopSegmentParseAndCheckRequired<ORC>( availableData, options, "ORC");
			RXE = PopSegmentParseAndCheckRequired<RXE>( availableData, options, "RXE");
			RXR = PopSegmentParseAndCheckRequiredArray<RXR>( availableData, options, "RXR");
			RXC = PopSegmentParseAndCheckRequiredArray<RXC>( availableData, options, "RXC");
		}
		/// <summary>
		/// The scan goes in declaration order. The first match returns true, and the first required
		/// member that does not match returns false. For example, "RXE|..." returns false when ORC
		/// is required for the version, because the check stops at ORC.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool matchesORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if (matchesORC || IsRequired("ORC", options.Version))
			{
				return matchesORC;
			}
			bool matchesRXE = availableData.StartsWith("RXE", StringComparison.OrdinalIgnoreCase);
			if (matchesRXE || IsRequired("RXE", options.Version))
			{
				return matchesRXE;
			}
			bool matchesRXR = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			if (matchesRXR || IsRequired("RXR", options.Version))
			{
				return matchesRXR;
			}
			bool matchesRXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
			if (matchesRXC || IsRequired("RXC", options.Version))
			{
				return matchesRXC;
			}
			// This point is reached only when no segment matched and none was required for
			// options.Version.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// Runs once per type, before first use, to fill the shared map from this class.
		/// </summary>
		static ORDER_RER_RER()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RER_RER));
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

		/// <summary>
		/// Writes the members in the same order as parsing. Null members, empty arrays and empty
		/// segment strings are left out. Array elements are called without a null check.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			if (ORC != null)
			{
				string data0 = ORC.GetER7(options);
				if (!string.IsNullOrEmpty(data0))
				{
					msg.Add(data0);
				}
			}
			if (RXE != null)
			{
				string data3 = RXE.GetER7(options);
				if (!string.IsNullOrEmpty(data3))
				{
					msg.Add(data3);
				}
			}
			if (RXR != null && RXR.Length > 0)
			{
				for (int i = 0; i < RXR.Length; i++)
				{
					string data6 = RXR[i].GetER7(options);
					if (!string.IsNullOrEmpty(data6))
					{
						msg.Add(data6);
					}
				}
			}
			if (RXC != null && RXC.Length > 0)
			{
				for (int i = 0; i < RXC.Length; i++)
				{
					string data9 = RXC[i].GetER7(options);
					if (!string.IsNullOrEmpty(data9))
					{
						msg.Add(data9);
					}
				}
			}
			// Lines are joined with "\r" and there is no trailing separator. When nothing is set,
			// the result is "".
			return string.Join("\r", msg.ToArray());
		}
	}
}
