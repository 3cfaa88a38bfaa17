/*
 * Holds one OBX segment followed by any number of NTE segments, with field attributes for versions
 * v23 and v231. ConsumeTextSegmentsForGroup reads the two properties from a shared stack of lines
 * in that order. CanConsume tells a parent whether a line can open the group, and GetER7 joins the
 * rendered segments back into text. A static map built once per type supplies the required flags
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public	class OBSERVATION_RGV_O01 :  AbstractGroup
	{
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// OBX is marked required under v23 but optional under v231, so CanConsume can answer
		/// differently for the same line depending on options.Version.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("71 OBX", 71)]
		[HL7Field(HL7Version.v23, 71, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231, 72, HL7Repeat.False, HL7Required.False, "OBX")]
		public OBX OBX { get; set; }
		
        
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
        

        /// <summary>
        /// OBX is read before NTE because both come from the same stack in message order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			
        }

		/// <summary>
		/// Example: "NTE|1" returns false when OBX counts as required for the version, and true
		/// when it does not. A line starting with neither prefix always returns false. The prefix
		/// test ignores case.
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
		/// Runs once per type, before first use. Every instance returns this same map.
		/// </summary>
		static OBSERVATION_RGV_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RGV_O01));
		}

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
				return "OBSERVATION";
            }
        }

		/// <summary>
		/// Null or empty parts are left out, and the rest are joined with "\r". Example: OBX
		/// "OBX|1" with no NTE entries gives just "OBX|1".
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
