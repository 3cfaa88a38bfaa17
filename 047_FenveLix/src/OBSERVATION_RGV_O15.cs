/*
 * Holds one OBX segment and any number of NTE segments, with field attributes for versions v24
 * through v281. ConsumeTextSegmentsForGroup fills the two properties from a shared stack of lines,
 * OBX first. CanConsume lets a parent test whether a line starts the group, and GetER7 turns the
 * properties back into "\r"-joined segment text. Required flags come from a static map that is
 * filled once per type in the static constructor.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public	class OBSERVATION_RGV_O15 :  AbstractGroup
	{
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// OBX is marked optional for v24, v25, v251 and v26 and required from v27 on. The
		/// attribute's second number also changes between versions.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("72 OBX", 72)]
		[HL7Field(HL7Version.v24, 72, HL7Repeat.False, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 48, HL7Repeat.False, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 48, HL7Repeat.False, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 49, HL7Repeat.False, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 53, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 57, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 57, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX { get; set; }
		
        
		/// <summary>
		/// NTE is marked repeating and optional in every listed version, so it is held as an array
		/// that may be null or empty.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
        

        /// <summary>
        /// The order matters: OBX is taken from the stack first, and any NTE lines that follow it
        /// come next.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
        }

		/// <summary>
		/// Example under a version where OBX counts as required: "OBX|1" returns true and "NTE|1"
		/// returns false. Under v24, where OBX is marked optional, "NTE|1" can reach the second
		/// branch and return true. Matching is a case-insensitive prefix test on the first three
		/// letters.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			if(this.IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			}
			else if(this.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			else
				return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Runs once before the type is first used, so every instance shares the map it fills.
		/// </summary>
		static OBSERVATION_RGV_O15()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RGV_O15));
		}

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
				return "OBSERVATION";
            }
        }

		/// <summary>
		/// Null properties and empty renderings are skipped. Example: a null OBX with NTE entries
		/// "NTE|1|x" and "NTE|2|y" gives "NTE|1|x\rNTE|2|y".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<String> segments = new List<string>();
			if(this.OBX != null)
			{
				string data = this.OBX.GetER7(options);
				if(!String.IsNullOrEmpty(data)) segments.Add(data);
			}
			if(this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string data = this.NTE[i].GetER7(options);
					if(!String.IsNullOrEmpty(data)) segments.Add(data);
				}
			}
			return String.Join("\r", segments.ToArray());
		}
	}
}
