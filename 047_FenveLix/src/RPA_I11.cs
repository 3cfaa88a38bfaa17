/*
 * Maps one HL7 v2.3 message type between pipe-delimited ER7 text and typed segment and group
 * objects. ConsumeTextSegments fills the properties from a shared stack of raw segment strings in
 * a fixed order. GetER7 writes them back out in that same order. Custom Z segments are handed off
 * after parsing and appended last on output. A static map, built once from this type, tells the
 * base class which segments are required.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Each property's attributes give one position number to both PropertyClassification and
	/// HL7Field, and the numbers rise in the order that parsing and serialization visit the
	/// properties.
	/// </summary>
	[global::System.Runtime.Serialization.DataContract()]
	public class RPA_I11 : AbstractMessage 
	{
		/// <summary>
		/// Filled once by the static constructor and shared by every instance through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Stamps the header's message type with code RPA and trigger I11, but only when the base
		/// constructor has left an MSH; if MSH is null, no type is set.
		/// </summary>
		public RPA_I11() : base() 
		{
			if(this.MSH != null)
			{
				MSG MSG = new MSG();
				MSG.MessageCode = "RPA";
				MSG.TriggerEvent = "I11";
				this.MSH.MessageType = MSG;
			}
		}
	 
		/// <summary>
		/// Of all the properties, only MSA and PID are marked HL7Required.True.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public FenveLix.MSA MSA { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("RF1", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		public FenveLix.RF1 RF1 { get; set; }
	
		/// <summary>
		/// Array properties are marked HL7Repeat.True and may hold several occurrences; the
		/// single-valued ones hold at most one.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("AUTHORIZATION", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RPA_I11")]
		public FenveLix.AUTHORIZATION_RPA_I11[] AUTHORIZATION { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("PROVIDER", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "PROVIDER_RPA_I11")]
		public FenveLix.PROVIDER_RPA_I11[] PROVIDER { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("PID", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.True, "PID")]
		public FenveLix.PID PID { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("NK1", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "NK1")]
		public FenveLix.NK1[] NK1 { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("GT1", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "GT1")]
		public FenveLix.GT1[] GT1 { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("INSURANCE", 31)]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.True, HL7Required.False, "INSURANCE_RPA_I11")]
		public FenveLix.INSURANCE_RPA_I11[] INSURANCE { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("ACC", 43)]
		[HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.False, "ACC")]
		public FenveLix.ACC ACC { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("DG1", 47)]
		[HL7Field(HL7Version.v23, 47, HL7Repeat.True, HL7Required.False, "DG1")]
		public FenveLix.DG1[] DG1 { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("DRG", 52)]
		[HL7Field(HL7Version.v23, 52, HL7Repeat.True, HL7Required.False, "DRG")]
		public FenveLix.DRG[] DRG { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("AL1", 57)]
		[HL7Field(HL7Version.v23, 57, HL7Repeat.True, HL7Required.False, "AL1")]
		public FenveLix.AL1[] AL1 { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("PROCEDURE", 60)]
		[HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "PROCEDURE_RPA_I11")]
		public FenveLix.PROCEDURE_RPA_I11[] PROCEDURE { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("RESULTS", 69)]
		[HL7Field(HL7Version.v23, 69, HL7Repeat.False, HL7Required.False, "RESULTS_RPA_I11")]
		public FenveLix.RESULTS_RPA_I11 RESULTS { get; set; }
	
		[global::System.Runtime.Serialization.DataMember()]
		[PropertyClassification("VISIT", 89)]
		[HL7Field(HL7Version.v23, 89, HL7Repeat.False, HL7Required.False, "VISIT_RPA_I11")]
		public FenveLix.VISIT_RPA_I11 VISIT { get; set; }

		
		/// <summary>
		/// Every parse call below reads from the same availableData stack, so each call only sees
		/// what the earlier calls left behind. Moving a line would change which raw segments reach
		/// which property.
		/// </summary>
		internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
		{
			// For any version other than v23, no property is assigned here, and the whole stack
			// falls through to the Z-segment step.
			if(HL7Version.v23 == options.Version)
			{
				MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
				RF1 = PopSegmentParseAndCheckRequired<FenveLix.RF1>(availableData, options, "RF1");
				// Group arrays such as AUTHORIZATION are read with ProcessGroupArray, and single
				// segments with PopSegmentParseAndCheckRequired; the required flag itself comes
				// from the attributes, not from this call.
				AUTHORIZATION = ProcessGroupArray<FenveLix.AUTHORIZATION_RPA_I11>(availableData, options, "AUTHORIZATION");
				PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RPA_I11>(availableData, options, "PROVIDER");
				PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
				// Repeating plain segments (NK1, GT1, DG1, DRG, AL1) use the Array variant, so one
				// call can yield several entries.
				NK1 = PopSegmentParseAndCheckRequiredArray<FenveLix.NK1>(availableData, options, "NK1");
				GT1 = PopSegmentParseAndCheckRequiredArray<FenveLix.GT1>(availableData, options, "GT1");
				INSURANCE = ProcessGroupArray<FenveLix.INSURANCE_RPA_I11>(availableData, options, "INSURANCE");
				ACC = PopSegmentParseAndCheckRequired<FenveLix.ACC>(availableData, options, "ACC");
				DG1 = PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
				DRG = PopSegmentParseAndCheckRequiredArray<FenveLix.DRG>(availableData, options, "DRG");
				AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
				PROCEDURE = ProcessGroupArray<FenveLix.PROCEDURE_RPA_I11>(availableData, options, "PROCEDURE");
				// RESULTS and VISIT are single groups, not arrays, which matches their
				// HL7Repeat.False attribute.
				RESULTS = ProcessGroup<FenveLix.RESULTS_RPA_I11>(availableData, options, "RESULTS");
				VISIT = ProcessGroup<FenveLix.VISIT_RPA_I11>(availableData, options, "VISIT");
			}

			// Whatever segments remain after the typed fields are read are offered to
			// ConsumeZSegmentsFromText. The null check also covers a caller that passes no stack.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}

			// The same stack object is returned, so the caller can see which segments are still
			// left over.
			return availableData;
		}

		/// <summary>
		/// Exposes the static map to the base class, so lookups never rebuild it per instance.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if(HL7Version.v23 == version)
			{
				// Lists the segment names, starting with MSH, that the message may hold in v2.3,
				// including those inside the groups, such as AUT/CTD, IN1–IN3, and OBR/NTE/OBX.
				return new string[] {"MSH", "MSA", "RF1", "AUT", "CTD", "PRD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "ACC", "DG1", "DRG", "AL1", "PR1", "OBR", "NTE", "OBX", "PV1", "PV2"};
			}
			else return new string[] {};
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "RPA_I11"; } }

		/// <summary>
		/// Runs once before first use, so the shared map is ready before any instance asks for it.
		/// </summary>
		static RPA_I11()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RPA_I11));
		}

		/// <summary>
		/// Builds one string per present segment or group, in the same order used for parsing, then
		/// joins them with carriage returns.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segmentStrings = new List<string>();
			// A null single segment is skipped, so it leaves no empty line in the output.
			if(this.MSH != null)
			{
				segmentStrings.Add(MSH.GetER7(options));
			}
			if(this.MSA != null)
			{
				segmentStrings.Add(MSA.GetER7(options));
			}
			if(this.RF1 != null)
			{
				segmentStrings.Add(RF1.GetER7(options));
			}
			// Null and empty arrays are both skipped; each non-empty one adds one entry per
			// element, in array order.
			if(AUTHORIZATION != null && AUTHORIZATION.Length > 0)
			{
				foreach(FenveLix.AUTHORIZATION_RPA_I11 m in AUTHORIZATION)
				{
					segmentStrings.Add(m.GetER7(options));
				}
			}
			if(PROVIDER != null && PROVIDER.Length > 0)
			{
				foreach(FenveLix.PROVIDER_RPA_I11 m in PROVIDER)
				{
					segmentStrings.Add(m.GetER7(options));
				}
			}
			if(this.PID != null)
			{
				segmentStrings.Add(PID.GetER7(options));
			}
			if(this.NK1 != null && NK1.Length > 0)
			{
				foreach(FenveLix.NK1 m in NK1)
				{
					segmentStrings.Add(m.GetER7(options));
				}
			}
			if(this.GT1 != null && GT1.Length > 0)
			{
				foreach(FenveLix.GT1 m in GT1)
				{
					segmentStrings.Add(m.GetER7(options));
				}
			}
			if(INSURANCE != null && INSURANCE.Length > 0)
			{
				foreach(FenveLix.INSURANCE_RPA_I11 m in INSURANCE)
				{
					segmentStrings.Add(m.GetER7(options));
				}
			}
			if(this.ACC != null)
			{
				segmentStrings.Add(ACC.GetER7(options));
			}
			if(this.DG1 != null && DG1.Length > 0)
			{
				foreach(FenveLix.DG1 m in DG1)
				{
					segmentStrings.Add(m.GetER7(options));
				}
			}
			if(this.DRG != null && DRG.Length > 0)
			{
				foreach(FenveLix.DRG m in DRG)
				{
					segmentStrings.Add(m.GetER7(options));
				}
			}
			if(this.AL1 != null && AL1.Length > 0)
			{
				foreach(FenveLix.AL1 m in AL1)
				{
					segmentStrings.Add(m.GetER7(options));
				}
			}
			if(PROCEDURE != null && PROCEDURE.Length > 0)
			{
				foreach(FenveLix.PROCEDURE_RPA_I11 m in PROCEDURE)
				{
					segmentStrings.Add(m.GetER7(options));
				}
			}
			if(RESULTS != null)
			{
				segmentStrings.Add(RESULTS.GetER7(options));
			}
			if(VISIT != null)
			{
				segmentStrings.Add(VISIT.GetER7(options));
			}

			// Z segments go after all typed content, whatever their position in the original text.
			segmentStrings.AddRange(GetZSegmentsER7(options));

			// The joiner puts a carriage return between entries with none at the end. For example,
			// with only MSH, MSA and PID present, the result is "MSH…\rMSA…\rPID…". With nothing
			// present, it is an empty string.
			return String.Join("\r", segmentStrings.ToArray());
		}

	}

}
