/*
 * Represents a v27 group of one RXE segment, one or more RXR segments and optional repeating RXC
 * and OBX segments. It is read from a stack of segment lines and written back as carriage-return
 * separated ER7 text. ConsumeTextSegmentsForGroup, CanConsume and GetER7 all follow the RXE, RXR,
 * RXC, OBX order. The static constructor builds the per-type required-member map once, and the
 * base class reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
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
	public class MEDICATION_ENCODING_DETAIL : AbstractGroup
	{
		/// <summary>
		/// One map per type, shared by all instances and filled for this type by the static
		/// constructor.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private RXE rxe;
		private RXR[] rxr;
		private RXC[] rxc;
		private OBX[] obx;

		[PropertyClassification("98 RXE", 98)]
		[HL7Field(HL7Version.v27, 98, HL7Repeat.False, HL7Required.True, "RXE")]
		[DataMember]
		public RXE RXE
		{
			get {
				return this.rxe; 
			}
			set { 
				this.rxe = value; 
			}
		}

		/// <summary>
		/// Here RXR repeats and is required, whereas in the administration-detail group it is a
		/// single segment, so this group reads it with the array helper.
		/// </summary>
		[PropertyClassification("99 RXR", 99)]
		[HL7Field(HL7Version.v27, 99, HL7Repeat.True, HL7Required.True, "RXR")]
		[DataMember]
		public RXR[] RXR
		{
			get {
				return this.rxr; 
			}
			set { 
				this.rxr = value; 
			}
		}

		[PropertyClassification("100 RXC", 100)]
		[HL7Field(HL7Version.v27, 100, HL7Repeat.True, HL7Required.False, "RXC")]
		[DataMember]
		public RXC[] RXC
		{
			get {
				return this.rxc; 
			}
			set { 
				this.rxc = value; 
			}
		}

		[HL7Field(HL7Version.v27, 101, HL7Repeat.True, HL7Required.False, "OBX")]
		[DataMember]
		[PropertyClassification("101 OBX", 101)]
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
		/// Each helper reads from the top of the stack, so RXE must come next, followed by the RXR
		/// run, then any RXC and OBX lines. Swapping the calls would assign lines to the wrong
		/// member.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options){
		    this.RXE = this.PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
			this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options,"RXR");
			this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options,"RXC");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options,"OBX");

		}
        /// <summary>
        /// If RXE is required for options.Version, only a line beginning with RXE (in any case)
        /// returns true, and the RXR, RXC and OBX tests are never reached. An optional member that
        /// is absent from the line lets the check fall through to the next member.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			if(IsRequired("RXE", options.Version) || availableData.StartsWith("RXE", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("RXE",StringComparison.OrdinalIgnoreCase);
			}

			if (IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("RXR",StringComparison.OrdinalIgnoreCase);
			}

			if (IsRequired("RXC", options.Version) || availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("RXC",StringComparison.OrdinalIgnoreCase);
			}

			if (IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase);
			}

			// Reached only when no member is required and the line matches none of the four names.
			return false;

		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "MEDICATION_ENCODING_DETAIL"; }
		}

		/// <summary>
		/// Runs once before the type is first used, so every instance finds the map already filled.
		/// </summary>
		static MEDICATION_ENCODING_DETAIL()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_ENCODING_DETAIL));
		}

		/// <summary>
		/// Builds lines in parse order, omitting null members and empty outputs. For example, RXE
		/// plus two RXR elements gives three lines joined by two carriage returns.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
			string m;
			if (this.RXE != null)
			{
				m = this.RXE.GetER7(options);
				if (!string.IsNullOrEmpty(m))
				{
					strings.Add(m);
				}
			}

			

			if (this.RXR != null && this.RXR.Length > 0)
			{
				for (int j = 0; j < this.RXR.Length; j++) 
				{
					m = this.RXR[j].GetER7(options);
					if (!string.IsNullOrEmpty(m))
					{
						strings.Add(m);
					}
				}
			}

			if (this.RXC != null && this.RXC.Length > 0)
			{
				for (int i = 0; i < this.RXC.Length; i++) 
				{
					m = this.RXC[i].GetER7(options);
					if (!string.IsNullOrEmpty(m))
					{
						strings.Add(m);
					}
				}
			}

			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int k = 0; k < this.OBX.Length; k++) 
				{
					m = this.OBX[k].GetER7(options);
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
