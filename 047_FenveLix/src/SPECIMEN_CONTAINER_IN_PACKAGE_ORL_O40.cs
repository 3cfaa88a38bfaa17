/*
 * Models a specimen container inside a package that holds only one SAC segment, marked required at
 * position 28 under v27 and 29 under v28 and v281. CanConsume checks for SAC,
 * ConsumeTextSegmentsForGroup pops it from the shared stack, and GetER7 writes it back.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
				
		#region Static Constructor
		static SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40));
		}
		#endregion
		[DataMember]
		[PropertyClassification("28 SAC", 28)]

		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "SAC")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "SAC")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "SAC")]
		public SAC SAC
		{
			get; set;
		}

		#region Abstract Methods

		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// SAC is the only member, so this single pop consumes the whole group.
			this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// With SAC as the only member, the result always equals whether the data starts with
			// "SAC", ignoring case. When SAC is not reported required and does not match, the
			// fallthrough returns that same false.
			bool isSAC = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SAC", options.Version) || isSAC)
				return isSAC;
		

			return false;
		}
		#endregion
#region Abstract Properties

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "SPECIMEN_CONTAINER_IN_PACKAGE"; }
		}

		#endregion

		#region Write ER7

		/// <summary>
		/// This yields SAC's own ER7 text, or an empty string when SAC is null or renders empty;
		/// with one item, no carriage return is ever added.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> resultsList = new List<string>();

			if (this.SAC != null)
			{
				string segmentString = this.SAC.GetER7(options);
				if (!String.IsNullOrEmpty(segmentString))
				{
					resultsList.Add(segmentString);
				}
			}

			return String.Join("\r", resultsList.ToArray());
		}

		#endregion
	}
}
