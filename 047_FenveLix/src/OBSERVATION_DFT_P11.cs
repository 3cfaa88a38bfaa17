/*
 * Represents one observation group as a single OBX segment followed by any number of NTE segments,
 * and converts it between segment lines and objects. A parser first asks CanConsume whether a line
 * can start the group. ConsumeTextSegmentsForGroup then fills OBX and then NTE from the shared
 * stack of lines. Per-version required flags sit in a static dictionary that the static
 * constructor fills once for this type and that MAP_OF_SEGMENT_TO_REQUIRED hands to the base
 * class. GetER7 writes the segments back in the same order.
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
	public class OBSERVATION_DFT_P11 : AbstractGroup
	{
		
		/// <summary>
		/// One dictionary is shared by every instance of this class, and MAP_OF_SEGMENT_TO_REQUIRED
		/// returns this same object on each call.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Observation/Result Segment
		/// </summary>
		[HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "OBX")]
		[DataMember]
		[PropertyClassification( "43 OBX", 43 )]
		public OBX OBX { get; set; }

		/// <summary>
		/// Notes and Comments Segment
		/// </summary>
		[HL7Field(HL7Version.v24, 37, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[DataMember]
		[PropertyClassification( "37 NTE", 37 )]
		public NTE[] NTE { get; set; }
		
		#region Parse
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The order of these two calls fixes the expected sequence of lines: the one OBX
			// first, then the run of NTE notes after it.
			this.OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is a case-insensitive prefix test, so "obx|1" matches as well as "OBX|1".
			bool hasOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			// If OBX counts as required for options.Version, only an OBX line may start the group,
			// so "NTE|1" returns false here and the NTE test is never reached. If OBX is optional
			// and the line is not OBX, the NTE test decides.
			if (this.IsRequired("OBX", options.Version) || hasOBX)
			{
				return hasOBX;
			}
			bool hasNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("NTE", options.Version) || hasNTE)
			{
				return hasNTE;
			}
			// Neither prefix matched and neither segment is required, so the line is left for some
			// other group.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return OBSERVATION_DFT_P11.SEGMENT_VERSION_REQUIRED_MAP; }
		}
		#endregion

		/// <summary>
		/// The other observation group classes here return the same entity name, so only the class
		/// type tells them apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "OBSERVATION";

		static OBSERVATION_DFT_P11()
		{
			// Static field initializers run before this body, so the dictionary already exists
			// when it is passed in.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_DFT_P11));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> output = new List<string>();
			// A null OBX is skipped rather than rendered, so a group with only notes still
			// produces output.
			if (this.OBX != null)
			{
				string val = this.OBX.GetER7( options );
				// Empty renderings are dropped so that the join below never produces blank
				// segments.
				if (!string.IsNullOrEmpty(val))
				{
					output.Add(val);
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

			// Segments are joined with carriage returns. For example, OBX "OBX|1" with notes
			// "NTE|1" and "" gives "OBX|1\rNTE|1". With nothing to write, the result is an empty
			// string.
			return string.Join("\r", output.ToArray());
		}
	}
}
