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
    /// Patient group of the ORL_O42 message. It holds one PID and repeating PRT participants,
    /// defined only for v2.8.1.
    /// </summary>
    [DataContract]
    public class PATIENT_ORL_O42 : AbstractGroup
    {
        /// <summary>
        /// This map is filled once from the attributes by the static constructor and is shared by
        /// all instances.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

		/// <summary>
		/// PID is required at position 9, with an attribute only for v2.8.1.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 PID", 9)]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
 
		/// <summary>
		/// PRT is optional and repeats, at position 10, for v2.8.1 only.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PRT", 10)]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }


		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		static PATIENT_ORL_O42()
		{
			// This fills the required map before any IsRequired call.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORL_O42));
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => PATIENT_ORL_O42.SEGMENT_VERSION_REQUIRED_MAP;


		#region ER7 Extension Methods

		/// <summary>
		/// Gets the ER7 formatted string for this group.
		/// </summary>
		/// <returns>ER7 formatted string.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Encoded PID and PRT segments are collected in message order.
			List<string> subTypeList = new List<string>();

			if (this.PID != null)
			{
				string subTypeEncoded = this.PID.GetER7(options);
				// An empty encoding is skipped so no blank segment line is written.
				if (!string.IsNullOrEmpty(subTypeEncoded))
				{
					subTypeList.Add(subTypeEncoded);
				}
			}
			// A null or empty PRT array writes nothing.
			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string subTypeEncoded = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(subTypeEncoded))
					{
						subTypeList.Add(subTypeEncoded);
					}
				}
			}
			// Parts are joined with carriage returns. An empty group returns "".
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
			// PID must be popped before the PRT segments that follow it.
			PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			PRT = PopSegmentParseAndCheckRequiredArray<FenveLix.PRT>(availableData, options, "PRT");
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
			// This is reached only when PID is optional and absent. A leading PRT then decides the
			// result.
			if (IsRequired("PRT", options.Version) | (segmentResult = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase))) { return segmentResult; }
			return false;
		}

		#endregion //Abstract Class Imp
	}
}
