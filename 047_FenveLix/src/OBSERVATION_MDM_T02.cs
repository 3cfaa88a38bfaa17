/*
 * Holds one observation group made of OBX segments followed by NTE notes, and builds it from
 * segment lines or writes it back as segment text. CanConsume checks whether a line may open the
 * group. ConsumeTextSegmentsForGroup then fills the OBX array before the NTE array from the shared
 * stack of lines. Whether each segment is required for a version comes from a static dictionary
 * that the static constructor builds once and that MAP_OF_SEGMENT_TO_REQUIRED exposes to the base
 * type. GetER7 emits all OBX lines first, then the notes, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using FenveLix;
using System.Runtime.Serialization;


namespace FenveLix
{ 
	[DataContract]
	public class OBSERVATION_MDM_T02 : AbstractGroup
	{
		
		/// <summary>
		/// This dictionary belongs to the class, not to an instance: the static constructor
		/// populates it once and every instance reads the same entries.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Observation/Result
		/// </summary>
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "OBX")]
		[DataMember]
		[PropertyClassification( "7 OBX", 7 )]
		public OBX[] OBX { get; set; }

		/// <summary>
		/// Notes and Comments (for OBX)
		/// </summary>
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NTE")]
		[DataMember]
		[PropertyClassification( "13 NTE", 13 )]
		public NTE[] NTE { get; set; }
		
		#region Parse
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// Both kinds are read as arrays, OBX before NTE, so this call order sets which lines
			// are expected first.
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The ordinal case-insensitive comparison means "Obx|" is accepted too.
			bool hasOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			// When OBX is required for options.Version, only an OBX line can begin the group, so
			// "NTE|1" returns false at this point. Otherwise a non-OBX line falls through to the
			// NTE test.
			if (this.IsRequired("OBX", options.Version) || hasOBX)
			{
				return hasOBX;
			}
			bool hasNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("NTE", options.Version) || hasNTE)
			{
				return hasNTE;
			}
			// No prefix matched and no segment was required, so this group cannot take the line.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return OBSERVATION_MDM_T02.SEGMENT_VERSION_REQUIRED_MAP; }
		}
		#endregion

		/// <summary>
		/// This name is shared with the other observation group classes.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "OBSERVATION";

		static OBSERVATION_MDM_T02()
		{
			// The static field initializer has already run, so a non-null dictionary is handed
			// over for filling.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_MDM_T02));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> output = new List<string>();
			// A null or empty OBX array contributes nothing, and output continues with the notes.
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int eachIndex = 0; eachIndex < this.OBX.Length; eachIndex++)
				{
					string val = this.OBX[eachIndex].GetER7( options );
					// Skipping empty strings keeps blank segments out of the joined result.
					if (!string.IsNullOrEmpty(val))
					{
						output.Add(val);
					}
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int eachIndex = 0; eachIndex < this.NTE.Length; eachIndex++)
				{
					string val = this.NTE[eachIndex].GetER7( options );
					if (!string.IsNullOrEmpty(val))
					{
						output.Add(val);
					}
				}
			}

			// For example, OBX lines "OBX|1" and "OBX|2" with note "NTE|1" give
			// "OBX|1\rOBX|2\rNTE|1". An empty group returns "".
			return string.Join("\r", output.ToArray());
		}
	}
}
