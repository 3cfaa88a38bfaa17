/*
 * Models a specimen container inside a package: one SAC segment followed by repeating nested
 * container-observation groups. CanConsume tests SAC first and then asks a throwaway
 * container-observation instance whether it could start at the segment.
 * ConsumeTextSegmentsForGroup pops SAC and then hands the rest of the shared stack to the nested
 * groups. GetER7 writes the members back in the same order, separated by carriage returns.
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
	public class SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
				
		#region Static Constructor
		static SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_CONTAINER_IN_PACKAGE_OML_O39));
		}
		#endregion
		/// <summary>
		/// SAC sits at position 59 under v27 and at 60 under v28 and v281, and is marked required
		/// in all three.
		/// </summary>
		[DataMember]
		[PropertyClassification("59 SAC", 59)]

		[HL7Field(HL7Version.v27, 59, HL7Repeat.False, HL7Required.True, "SAC")]
		[HL7Field(HL7Version.v28, 60, HL7Repeat.False, HL7Required.True, "SAC")]
		[HL7Field(HL7Version.v281, 60, HL7Repeat.False, HL7Required.True, "SAC")]
		public SAC SAC
		{
			get; set;
		}

		/// <summary>
		/// The nested observations are marked optional. Their position shifts from 60 (v27) to 61
		/// (v28, v281).
		/// </summary>
		[DataMember]
		[PropertyClassification("60 CONTAINER_OBSERVATION", 60)]

		[HL7Field(HL7Version.v27, 60, HL7Repeat.True, HL7Required.False, "CONTAINER_OBSERVATION_OML_O39")]
		[HL7Field(HL7Version.v28, 61, HL7Repeat.True, HL7Required.False, "CONTAINER_OBSERVATION_OML_O39")]
		[HL7Field(HL7Version.v281, 61, HL7Repeat.True, HL7Required.False, "CONTAINER_OBSERVATION_OML_O39")]
		public CONTAINER_OBSERVATION_OML_O39[] CONTAINER_OBSERVATION
		{
			get; set;
		}

		#region Abstract Methods

		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// SAC must come off the stack before the nested groups are processed, since they read
			// from the same stack.
			this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");

			CONTAINER_OBSERVATION = this.ProcessGroupArray<CONTAINER_OBSERVATION_OML_O39>(availableData, options, "CONTAINER_OBSERVATION");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// If IsRequired reports SAC as required, data not starting with "SAC" returns false
			// without probing the nested group.
			bool isSAC = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SAC", options.Version) || isSAC)
				return isSAC;
		
			// The probe instance only answers through its own CanConsume; it consumes nothing and
			// is discarded.
			var obj_CONTAINER_OBSERVATION = new CONTAINER_OBSERVATION_OML_O39();
		bool isCONTAINER_OBSERVATION = obj_CONTAINER_OBSERVATION.CanConsume(availableData, options);
		if (IsRequired("CONTAINER_OBSERVATION", options.Version) || isCONTAINER_OBSERVATION)
				return isCONTAINER_OBSERVATION;
		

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
		/// Null members and empty renderings are skipped. For example, SAC plus two observation
		/// groups yields "SAC...\r" followed by each group's own text, and an empty group yields an
		/// empty string.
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

			if (this.CONTAINER_OBSERVATION != null && this.CONTAINER_OBSERVATION.Length > 0)
			{
				for (int i = 0; i < this.CONTAINER_OBSERVATION.Length; i++)
				{
					string segmentString = this.CONTAINER_OBSERVATION[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString))
					{
						resultsList.Add(segmentString);
					}
				}
			}

			return String.Join("\r", resultsList.ToArray());
		}

		#endregion
	}
}
