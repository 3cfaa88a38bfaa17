/*
 * Models a specimen-container group in a second message structure: one SAC segment followed by
 * repeating SPM segments, described for versions v24 through v281. CanConsume decides whether the
 * next segment can start the group. ConsumeTextSegmentsForGroup then pops SAC and the SPMs from
 * the shared stack in that order. GetER7 writes them back as carriage-return separated ER7. Its
 * entity name matches the EAC_U07 variant's, but its field positions differ.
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
	public class SPECIMEN_CONTAINER_EAR_U08 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
				
		#region Static Constructor
		static SPECIMEN_CONTAINER_EAR_U08()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_CONTAINER_EAR_U08));
		}
		#endregion
		/// <summary>
		/// SAC is marked optional under v24 and required from v25 on. Its position runs 6 (v24),
		/// then 7 (v25, v251), then 8 (v26 onward).
		/// </summary>
		[DataMember]
		[PropertyClassification("6 SAC", 6)]

		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "SAC")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "SAC")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "SAC")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "SAC")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "SAC")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "SAC")]
		public SAC SAC
		{
			get; set;
		}

		/// <summary>
		/// No v24 attribute exists for SPM, and its position moves from 8 (v25, v251) to 9 (v26
		/// onward).
		/// </summary>
		[DataMember]
		[PropertyClassification("8 SPM", 8)]

		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "SPM")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "SPM")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "SPM")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "SPM")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "SPM")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "SPM")]
		public SPM[] SPM
		{
			get; set;
		}

		#region Abstract Methods

		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// Order matters: SAC is taken first, and SPM then reads whatever is left on top of the
			// same stack.
			this.SAC = this.PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
			this.SPM = this.PopSegmentParseAndCheckRequiredArray<SPM>(availableData, options, "SPM");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The first member reported required or found matching settles the answer. Under a
			// version where SAC is required, data such as "SPM|..." returns false without reaching
			// the SPM test. Where SAC is optional, the same data returns true.
			bool isSAC = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SAC", options.Version) || isSAC)
				return isSAC;

			bool isSPM = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SPM", options.Version) || isSPM)
				return isSPM;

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
			get { return "SPECIMEN_CONTAINER"; }
		}

		#endregion

		#region Write ER7

		/// <summary>
		/// Members are written in parse order, dropping null members and empty renderings. For
		/// example, SAC with one SPM gives "SAC...\rSPM...", and an empty group gives an empty
		/// string.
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

			if (this.SPM != null && this.SPM.Length > 0)
			{
				for (int i = 0; i < this.SPM.Length; i++)
				{
					string segmentString = this.SPM[i].GetER7(options);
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
