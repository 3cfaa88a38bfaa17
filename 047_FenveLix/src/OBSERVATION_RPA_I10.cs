/*
 * Holds one OBX segment and any number of NTE segments, with field attributes only for v23, and
 * converts them to and from segment lines. ConsumeTextSegmentsForGroup pulls the two properties
 * from a shared stack in order, OBX first. CanConsume lets a parent decide whether a line begins
 * this group, and GetER7 writes the segments back out. The required flags come from a per-type
 * static map built once in the static constructor.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public	class OBSERVATION_RPA_I10 :  AbstractGroup
	{
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("79 OBX", 79)]
		[HL7Field(HL7Version.v23, 79, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX { get; set; }
		
        
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("74 NTE", 74)]
		[HL7Field(HL7Version.v23, 74, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
        

        /// <summary>
        /// OBX is read first and NTE second, in the order their lines sit on the shared stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
        }

		/// <summary>
		/// The first segment that is required, or that the line matches, decides the result.
		/// Example: if OBX counts as required, "NTE|1" returns false. If it does not, "NTE|1"
		/// returns true. Lines such as "OBR|1" always return false. The prefix match ignores case.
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
		/// Executes once per type, before first use. The map it fills is shared by every instance.
		/// </summary>
		static OBSERVATION_RPA_I10()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RPA_I10));
		}

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
				return "OBSERVATION";
            }
        }

		/// <summary>
		/// Null properties and empty renderings are dropped before the join. Example: OBX renders
		/// "" and NTE holds "NTE|1". The result is "NTE|1".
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
