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
    /// Patient group of the ORI_O24 message. It holds one PID and any number of NTE notes, read and
    /// written in that order.
    /// </summary>
    [DataContract]
    public class PATIENT_ORI_O24 : AbstractGroup
    {
        /// <summary>
        /// This map is filled once, by the static constructor, from the HL7Field attributes on this
        /// type. It is shared by every instance, so it must not be changed per message.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

		/// <summary>
		/// The version list decides which versions carry PID. Here PID is required in every listed
		/// version. The field position is 8 in v2.5 and v2.5.1 and 9 from v2.6 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 PID", 8)]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
 
		/// <summary>
		/// NTE is optional and repeats in every listed version. Its position shifts from 5 to 6
		/// between v2.5.1 and v2.6.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 NTE", 5)]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }


		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PATIENT"; }
		}

		static PATIENT_ORI_O24()
		{
			// This runs before any instance exists, so IsRequired always sees a filled map.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORI_O24));
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => PATIENT_ORI_O24.SEGMENT_VERSION_REQUIRED_MAP;


		#region ER7 Extension Methods

		/// <summary>
		/// Gets the ER7 formatted string for this group.
		/// </summary>
		/// <returns>ER7 formatted string.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Encoded segments are collected here so each can be joined with a carriage return.
			// That keeps the HL7 segment separator.
			List<string> subTypeList = new List<string>();

			if (this.PID != null)
			{
				string subTypeEncoded = this.PID.GetER7(options);
				// A part that encodes to empty is skipped, so no blank segment lines appear in the
				// output.
				if (!string.IsNullOrEmpty(subTypeEncoded))
				{
					subTypeList.Add(subTypeEncoded);
				}
			}
			// A null or empty NTE array writes no lines.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string subTypeEncoded = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(subTypeEncoded))
					{
						subTypeList.Add(subTypeEncoded);
					}
				}
			}
			// No separator is left at the end. An empty group returns "".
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
			// Pop order must match segment order in the message. PID is taken first, then the NTE
			// lines that follow it.
			PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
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
			// This line is reached only when PID is optional and absent. In that case a leading
			// NTE decides the result.
			if (IsRequired("NTE", options.Version) | (segmentResult = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))) { return segmentResult; }
			return false;
		}

		#endregion //Abstract Class Imp
	}
}
