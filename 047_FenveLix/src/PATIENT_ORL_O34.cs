using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;
using System.Runtime.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    /// <summary>
    /// Patient group of the ORL_O34 message. It holds one PID and optional or required repeating
    /// SPECIMEN groups, depending on version.
    /// </summary>
    [DataContract]
    public class PATIENT_ORL_O34 : AbstractGroup
    {
        /// <summary>
        /// This map is filled once from the attributes by the static constructor and is shared by
        /// all instances.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

		/// <summary>
		/// PID is required at position 8 in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 PID", 8)]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
 
		/// <summary>
		/// Whether SPECIMEN is required varies by version. It is optional in v2.5, v2.6 and v2.7,
		/// and required in v2.5.1, v2.8 and v2.8.1. Its position moves from 9 to 10 to 11.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 SPECIMEN", 9)]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O34")]
		public SPECIMEN_ORL_O34[] SPECIMEN { get; set; }


		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		static PATIENT_ORL_O34()
		{
			// This fills the required map before any instance can call IsRequired.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORL_O34));
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => PATIENT_ORL_O34.SEGMENT_VERSION_REQUIRED_MAP;


		#region ER7 Extension Methods

		/// <summary>
		/// Gets the ER7 formatted string for this group.
		/// </summary>
		/// <returns>ER7 formatted string.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Encoded PID and specimen groups are gathered here and joined with carriage returns.
			List<string> subTypeList = new List<string>();

			if (this.PID != null)
			{
				string subTypeEncoded = this.PID.GetER7(options);
				// Parts that encode to empty are left out, so the output has no blank segments.
				if (!string.IsNullOrEmpty(subTypeEncoded))
				{
					subTypeList.Add(subTypeEncoded);
				}
			}
			// A null or empty specimen array adds nothing.
			if (this.SPECIMEN != null && this.SPECIMEN.Length > 0)
			{
				for (int i = 0; i < this.SPECIMEN.Length; i++)
				{
					string subTypeEncoded = this.SPECIMEN[i].GetER7(options);
					if (!string.IsNullOrEmpty(subTypeEncoded))
					{
						subTypeList.Add(subTypeEncoded);
					}
				}
			}
			// The join leaves no trailing separator. With no parts the result is "".
			return string.Join("\r", subTypeList.ToArray());
		}

		#endregion


		#region Abstract Class Imp

		/// <summary>
		/// Method to consume the text segment and use reflection to analyze and load data into this instance of the object.
		/// </summary>
		/// <param name="availableData">Stack of data that still needs to be consumed.</param>
		/// <param name="options">Options to controll the encoding.</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Order matters. PID is popped first, then specimen groups are read while the data
			// matches SPECIMEN_ORL_O34.
			PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			SPECIMEN = ProcessGroupArray<SPECIMEN_ORL_O34>(availableData, options, "SPECIMEN");
		}

		/// <summary>
		/// Determines if this group can consume the availableData.
		/// IE does the input match the defination of the group.
		/// </summary>
		/// <param name="availableData">Data left to be consumed</param>
		/// <param name="options">Options that might contain Message defintion</param>
		/// <returns>True if the availableData begins with this group</returns>
		/// <remarks>
		/// This method by default based on RequiredSegment to test for required ones.
		/// Subsequence test are based on the start of the availableData matching any 
		/// non-required segment that the group has.
		/// </remarks>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool segmentResult;
			// Test if required, if so return directly the match.  Else we test any optional and return directly
			// if any segment can be consumed.  Otherwise return false to indicate we can't fit this data into the model.
			if (IsRequired("PID", options.Version) | (segmentResult = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))) { return segmentResult; }
			// This instance is used only to test whether the data begins a specimen group.
			SPECIMEN_ORL_O34 childSPECIMEN = new SPECIMEN_ORL_O34();
			// This is reached only when PID is optional and absent. If SPECIMEN is required for
			// the version, its match is returned as is.
			if (IsRequired("SPECIMEN", options.Version) | (segmentResult = childSPECIMEN.CanConsume(availableData, options))) { return segmentResult; }
			return false;
		}

		#endregion //Abstract Class Imp
	}
}
