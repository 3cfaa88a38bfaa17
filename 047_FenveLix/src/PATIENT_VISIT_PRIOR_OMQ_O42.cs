/*
 * Holds a patient-visit group for HL7 ER7 text: a PV1 segment, an optional PV2 and any number of
 * PRT segments. CanConsume tests the next pending line against PV1, PV2 and PRT in that order,
 * stopping at the first segment that is required or matches. ConsumeTextSegmentsForGroup fills the
 * three members in the same order from the shared stack, with PRT taken as an array. A class-wide
 * static map, filled once, is given to the base class through MAP_OF_SEGMENT_TO_REQUIRED. GetER7
 * joins the non-empty encodings with "\r".
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class PATIENT_VISIT_PRIOR_OMQ_O42 : AbstractGroup
	{
		#region Props

		/// <summary>
		/// Only v28 and v281 are listed, and PV1 is required under both.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 PV1", 13)]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }
		[DataMember]
		[PropertyClassification("14 PV2", 14)]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }
		/// <summary>
		/// PRT is the only repeating member (HL7Repeat.True) and carries position 8, below PV1's
		/// 13, yet the parse and export code handle it after PV2, so the code order, not these
		/// numbers, sets where it appears.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 PRT", 8)]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }

		#endregion

		#region Parse

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.PV1= this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2= this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			// The array helper is used for PRT because the segment may repeat, while PV1 and PV2
			// hold single values.
			this.PRT= this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}
		#endregion
		
		#region Ask

		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			// With PV1 required, the method returns on this line: "PV1|..." gives true, "PRT|..."
			// gives false. The PRT test is reached only when neither PV1 nor PV2 is required for
			// options.Version and the line begins with neither name.
			if(IsRequired("PV1", options.Version) || availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PV2", options.Version) || availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			// if nothing else, it can't consume anything, so return false
			return false;
		}
		#endregion

		#region Required Check
		/// <summary>
		/// The single static dictionary is returned, shared by every instance of this class.
		/// </summary>
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		#region Fields
		/// <summary>
		/// Created by its initializer before the static constructor body runs, so it is ready to be
		/// filled.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
		/// <summary>
		/// Executes once for the type, so the map is populated a single time.
		/// </summary>
		static PATIENT_VISIT_PRIOR_OMQ_O42()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PRIOR_OMQ_O42));
		}
		#endregion
		#endregion

		#region Export
		public override string GetER7(HL7ParserOptions options)
		{
			// Example: PV1 "PV1|1", PV2 null, PRT holding two entries "PRT|a" and "PRT|b" gives
			// "PV1|1\rPRT|a\rPRT|b".
			var segs = new List<string>();
			if(this.PV1 != null)
			{
				string s = this.PV1.GetER7(options);
				if(!string.IsNullOrEmpty(s)) { segs.Add(s); }
			}
			if(this.PV2 != null)
			{
				string s = this.PV2.GetER7(options);
				if(!string.IsNullOrEmpty(s)) { segs.Add(s); }
			}
			// A null or zero-length PRT array adds nothing; otherwise entries are written in array
			// order, and any with an empty encoding are skipped.
			if(this.PRT != null && this.PRT.Length > 0)
			{
				for(int i = 0; i < this.PRT.Length; i++)
				{
					string s = this.PRT[i].GetER7(options);
					if(!string.IsNullOrEmpty(s)){ segs.Add(s); }
				}
			}
			return string.Join("\r", segs.ToArray());
		}
		#endregion

		#region Grammar

		/// <summary>
		/// Same name as the other PATIENT_VISIT_PRIOR groups in this document.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT_VISIT_PRIOR";}}

		#endregion
	}
}
