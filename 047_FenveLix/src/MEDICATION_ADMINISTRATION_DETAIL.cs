/*
 * Represents a group of one or more RXA segments, one RXR segment and optional repeating OBX
 * segments, declared only for v27. It parses itself from a stack of segment lines and writes
 * itself back as ER7 text. Parsing, the start test and output all follow the RXA, RXR, OBX order,
 * and the static constructor builds the required-member map once per type.
 */
using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class MEDICATION_ADMINISTRATION_DETAIL : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private RXA[] rxa;
		private RXR rxr;
		private OBX[] obx;

		/// <summary>
		/// RXA is both repeating and required, so it is read with the array helper even though it
		/// must be present. RXR, by contrast, is required but single.
		/// </summary>
		[PropertyClassification("104 RXA", 104)]
		[DataMember]
		[HL7Field(HL7Version.v27, 104, HL7Repeat.True, HL7Required.True, "RXA")]
		public RXA[] RXA
		{
			get {
				return this.rxa; 
			}
			set { 
				this.rxa = value; 
			}
		}

		[PropertyClassification("105 RXR", 105)]
		[HL7Field(HL7Version.v27, 105, HL7Repeat.False, HL7Required.True, "RXR")]
		[DataMember]
		public RXR RXR
		{
			get {
				return this.rxr; 
			}
			set { 
				this.rxr = value; 
			}
		}

		
		[PropertyClassification("106 OBX", 106)]
		[HL7Field(HL7Version.v27, 106, HL7Repeat.True, HL7Required.False, "OBX")]
		[DataMember]
		public OBX[] OBX
		{
			get {
				return this.obx; 
			}
			set { 
				this.obx = value; 
			}
		}


		/// <summary>
		/// Order matters because each helper takes from the top of the stack: RXA lines first, then
		/// RXR, then OBX lines.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options){
		    this.RXA = this.PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options,"RXA");
			this.RXR = this.PopSegmentParseAndCheckRequired<RXR>(availableData, options, "RXR");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options,"OBX");

		}
        /// <summary>
        /// If RXA is required for options.Version, a line such as "RXR|..." returns false at the
        /// first test, so the group can start only at an RXA line. Matching ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			if(IsRequired("RXA", options.Version) || availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("RXA",StringComparison.OrdinalIgnoreCase);
			}

			if (IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("RXR",StringComparison.OrdinalIgnoreCase);
			}

			if (IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase);
			}

			return false;

		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "MEDICATION_ADMINISTRATION_DETAIL"; }
		}

		/// <summary>
		/// Runs once per type before first use, filling the map returned by
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static MEDICATION_ADMINISTRATION_DETAIL()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_ADMINISTRATION_DETAIL));
		}

		/// <summary>
		/// Output starts with the RXA array, then RXR, then OBX, matching the parse order. Null
		/// members and empty outputs are left out, and the lines are joined by carriage returns.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
			string m;

			if (this.RXA != null && this.RXA.Length > 0)
			{
				for (int j = 0; j < this.RXA.Length; j++) 
				{
					m = this.RXA[j].GetER7(options);
					if (!string.IsNullOrEmpty(m))
					{
						strings.Add(m);
					}
				}
			}

			if (this.RXR != null)
			{
				m = this.RXR.GetER7(options);
				if (!string.IsNullOrEmpty(m))
				{
					strings.Add(m);
				}
			}

			

			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i = 0; i < this.OBX.Length; i++) 
				{
					m = this.OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(m))
					{
						strings.Add(m);
					}
				}
			}

			return string.Join("\r", strings.ToArray());
		}

	}
}
