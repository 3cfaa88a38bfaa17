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
    /// Patient group of the ORL_O22 message. It holds one PID followed by repeating GENERAL_ORDER
    /// groups.
    /// </summary>
    [DataContract]
    public class PATIENT_ORL_O22 : AbstractGroup
    {
        /// <summary>
        /// This map is filled once, by the static constructor, from the HL7Field attributes below.
        /// All instances share it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

		/// <summary>
		/// PID is required in every listed version. Its position is 13 in v2.4 and 8 in the later
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("13 PID", 13)]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
 
		/// <summary>
		/// GENERAL_ORDER has an attribute only for v2.4, where it is required and repeats. The
		/// required map holds no other versions for it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("14 GENERAL_ORDER", 14)]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.True, "GENERAL_ORDER_ORL_O22")]
		public GENERAL_ORDER_ORL_O22[] GENERAL_ORDER { get; set; }


		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		static PATIENT_ORL_O22()
		{
			// This must run before IsRequired is used, so the map is filled from the attributes at
			// first use of the type.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORL_O22));
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => PATIENT_ORL_O22.SEGMENT_VERSION_REQUIRED_MAP;


		#region ER7 Extension Methods

		/// <summary>
		/// Gets the ER7 formatted string for this group.
		/// </summary>
		/// <returns>ER7 formatted string.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Collects the encoded PID and order groups. They are joined with carriage returns in
			// the order they are added.
			List<string> subTypeList = new List<string>();

			if (this.PID != null)
			{
				string subTypeEncoded = this.PID.GetER7(options);
				// An empty encoding is dropped, so no blank segment is written.
				if (!string.IsNullOrEmpty(subTypeEncoded))
				{
					subTypeList.Add(subTypeEncoded);
				}
			}
			// A null or empty order array writes nothing.
			if (this.GENERAL_ORDER != null && this.GENERAL_ORDER.Length > 0)
			{
				for (int i = 0; i < this.GENERAL_ORDER.Length; i++)
				{
					// Each order group returns its own multi-segment text, which is already joined
					// inside that group.
					string subTypeEncoded = this.GENERAL_ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(subTypeEncoded))
					{
						subTypeList.Add(subTypeEncoded);
					}
				}
			}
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
			// PID must be popped before the orders, because the message lists it first.
			PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			// Order groups keep being read while the next data fits GENERAL_ORDER_ORL_O22.
			GENERAL_ORDER = ProcessGroupArray<GENERAL_ORDER_ORL_O22>(availableData, options, "GENERAL_ORDER");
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
			// A throwaway instance is created only to ask whether the data starts a general order
			// group.
			GENERAL_ORDER_ORL_O22 childGENERAL_ORDER = new GENERAL_ORDER_ORL_O22();
			// This is reached only if PID is optional and absent. The answer then rests on the
			// child group's own CanConsume.
			if (IsRequired("GENERAL_ORDER", options.Version) | (segmentResult = childGENERAL_ORDER.CanConsume(availableData, options))) { return segmentResult; }
			return false;
		}

		#endregion //Abstract Class Imp
	}
}
