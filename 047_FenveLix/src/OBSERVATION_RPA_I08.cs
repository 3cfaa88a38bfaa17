/*
 * Holds one OBR segment, any number of NTE segments and nested RESULTS_RPA_I08 groups, and
 * converts them to and from segment lines. On parsing, the shared stack of lines goes first to the
 * segment helpers for OBR and NTE, then to ProcessGroupArray for the nested results. CanConsume
 * checks the two segment prefixes itself and lets a new RESULTS_RPA_I08 instance judge the last
 * case. GetER7 emits the parts in that same order. Required flags come from a per-type static map
 * built once.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public	class OBSERVATION_RPA_I08 :  AbstractGroup
	{
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// OBR is marked required in every listed version, from v23 to v281. Only the attribute's
		/// second number changes between versions.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("71 OBR", 71)]
		[HL7Field(HL7Version.v23, 71, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v231, 71, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v24, 71, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }
		
        
		/// <summary>
		/// NTE is marked repeating and optional in every listed version.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("74 NTE", 74)]
		[HL7Field(HL7Version.v23, 74, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 74, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 97, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 50, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 50, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 51, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
        
		/// <summary>
		/// RESULTS is marked non-repeating for v23, v231 and v24 and repeating from v25 on. The
		/// property is still an array in all versions: it is always read with ProcessGroupArray and
		/// written in a loop, so its shape does not change with the version.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("77 RESULTS", 77)]
		[HL7Field(HL7Version.v23, 77, HL7Repeat.False, HL7Required.False, "RESULTS_RPA_I08")]
		[HL7Field(HL7Version.v231, 77, HL7Repeat.False, HL7Required.False, "RESULTS_RPA_I08")]
		[HL7Field(HL7Version.v24, 77, HL7Repeat.False, HL7Required.False, "RESULTS_RPA_I08")]
		[HL7Field(HL7Version.v25, 38, HL7Repeat.True, HL7Required.False, "RESULTS_RPA_I08")]
		[HL7Field(HL7Version.v251, 38, HL7Repeat.True, HL7Required.False, "RESULTS_RPA_I08")]
		[HL7Field(HL7Version.v26, 39, HL7Repeat.True, HL7Required.False, "RESULTS_RPA_I08")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "RESULTS_RPA_I08")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "RESULTS_RPA_I08")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "RESULTS_RPA_I08")]
		public RESULTS_RPA_I08[] RESULTS { get; set; }
		
        

        /// <summary>
        /// The nested results are read last, after OBR and NTE, which matches the order GetER7
        /// writes them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			RESULTS = this.ProcessGroupArray<RESULTS_RPA_I08>(availableData, options, "RESULTS");
			
        }

		/// <summary>
		/// Checks run in order OBR, NTE, then results, and the first that applies decides. Example:
		/// when OBR counts as required, "NTE|1" and "OBX|1" both return false. The results branch
		/// is reached only when neither OBR nor NTE is required and the line starts with neither.
		/// Then RESULTS_RPA_I08.CanConsume decides, for example whether an "OBX|1" line opens a
		/// results group.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			if(this.IsRequired("OBR", options.Version) || availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			}
			else if(this.IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			else if(this.IsRequired("RESULTS", options.Version) || (new RESULTS_RPA_I08()).CanConsume(availableData, options))
			{
				return (new RESULTS_RPA_I08()).CanConsume(availableData, options);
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
		/// Runs once before the type is first used, filling the one map shared by all instances.
		/// </summary>
		static OBSERVATION_RPA_I08()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RPA_I08));
		}

        /// <summary>
        /// Returns the same name as the other OBSERVATION groups, so it does not identify this
        /// class by itself.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
				return "OBSERVATION";
            }
        }

		/// <summary>
		/// Example: OBR "OBR|1", one NTE "NTE|1|c" and one results group rendering "OBX|1" give
		/// "OBR|1\rNTE|1|c\rOBX|1". A results group whose text is empty adds nothing, so no blank
		/// line appears.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<String> segments = new List<string>();
			if(this.OBR != null)
			{
				string data = this.OBR.GetER7(options);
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
			if(this.RESULTS != null && this.RESULTS.Length > 0)
			{
				for (int i = 0; i < this.RESULTS.Length; i++)
				{
					string data = this.RESULTS[i].GetER7(options);
					if(!String.IsNullOrEmpty(data)) segments.Add(data);
				}
			}
			return String.Join("\r", segments.ToArray());
		}
	}
}
