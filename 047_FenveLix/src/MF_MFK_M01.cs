/*
 * Models a group holding only repeating MFA segments. CanConsume checks whether a line starts with
 * "MFA". ConsumeTextSegmentsForGroup reads the MFA array from the shared stack. GetER7 joins each
 * MFA's text with carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Schema;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class MF_MFK_M01 : AbstractGroup
    {
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// MFA repeats and is optional in every listed version; it is position 9 in v23 and v231, 6
		/// in v24 through v251, and 7 from v26 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 MFA", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "MFA")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "MFA")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "MFA")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "MFA")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "MFA")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "MFA")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "MFA")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "MFA")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "MFA")]
		public MFA[] MFA { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.MFA = this.PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
		}

		/// <summary>
		/// With one member both branches return the same test, so the result is always whether the
		/// line starts with "MFA", ignoring case, whatever the version says about requirement.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsume_MFA = availableData.StartsWith("MFA", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("MFA", options.Version) || canConsume_MFA  )
			{
				return canConsume_MFA ;
			}


			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				// Reports the name "MF" for this group, which is shorter than the class name.
				return "MF";
			}
		}

		static MF_MFK_M01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_MFK_M01));
		}

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> list = new List<string>();
			if (this.MFA != null && this.MFA.Length > 0)
			{
				for (int i = 0; i < this.MFA.Length; i++)
				{
					string value_MFA = this.MFA[i].GetER7(options);
					if (!string.IsNullOrEmpty(value_MFA))
					{
						list.Add(value_MFA);
					}
				}
			}


            // An empty or null MFA array gives an empty string; otherwise the segments are
            // separated by carriage returns with none after the last.
            string segmentDelim = "\r";
            return String.Join(segmentDelim, list.ToArray());
        }
    }
}
