using System;
using System.Collections.Generic;
using System.Linq;
using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Represents the HL7 version 2.3 structure PATIENT_SIU_S21.
	/// </summary>
	[DataContract]
	public class PATIENT_SIU_S21 : AbstractGroup
	{
		/// <summary>
		/// Filled once per class by the static constructor from this type's HL7Field attributes,
		/// then handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED. All instances share
		/// it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		static PATIENT_SIU_S21()
		{
			PATIENT_SIU_S21.SetupStaticPropertyMap(PATIENT_SIU_S21.SEGMENT_VERSION_REQUIRED_MAP,typeof(PATIENT_SIU_S21));
		}
		/// <summary>
		/// PID (Patient Identification)
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("10 PID",10)]
		[HL7Field(HL7Version.v23,10, HL7Repeat.False, HL7Required.True, "PID")]
		public FenveLix.PID PID { get; set;  } 	
		/// <summary>
		/// PV1 (Patient Visit)
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("12 PV1",12)]
		[HL7Field(HL7Version.v23,12, HL7Repeat.False, HL7Required.False, "PV1")]
		public FenveLix.PV1 PV1 { get; set;  } 	
		/// <summary>
		/// PV2 (Patient Visit - Additional Information)
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("15 PV2",15)]
		[HL7Field(HL7Version.v23,15, HL7Repeat.False, HL7Required.False, "PV2")]
		public FenveLix.PV2 PV2 { get; set;  } 	
		/// <summary>
		/// OBX (Observation / Result)
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("19 OBX",19)]
		[HL7Field(HL7Version.v23,19, HL7Repeat.True, HL7Required.False, "OBX")]
		public FenveLix.OBX[] OBX { get; set;  } 	
		/// <summary>
		/// DG1 (Diagnosis)
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("24 DG1",24)]
		[HL7Field(HL7Version.v23,24, HL7Repeat.True, HL7Required.False, "DG1")]
		public FenveLix.DG1[] DG1 { get; set;  } 	
		
		///<summary>
		/// Consumes and parses textual version of the PATIENT_SIU_S21. It presumes that there is at least one segment in the stack and that
		/// the first entry in the stack is the correct starting point of the PATIENT_SIU_S21.
		///</summary>
		///<param name="availableData">The parseable text</param>
		///<param name="options">Any special options used in parsing this message.</param>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData,HL7ParserOptions options)
		{
			// Segments are popped in the order they appear in the text, so these calls must stay
			// in the declared sequence: PID, PV1, PV2, then the repeating OBX and DG1. PID is the
			// only segment marked required.
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData,options,"PID");
			this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options,"PV1");
			this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options,"PV2");
			// The array variants gather consecutive repeats, so several OBX lines in a row end up
			// in one array.
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData,options,"OBX");
			this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData,options,"DG1");
		}

		///<summary>
		/// Determines if the next segment is of the type parseable by this data type.
		///</summary>
		///<param name="availableData">the HL7 textual data to be parsed</param>
		///<param name="options">Any special options used in parsing this message.</param>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Candidates are checked in segment order. The check stops at the first segment that
			// matches, or at the first one that is required. Because PID is marked required, a
			// group can only start on a PID line. A line that does not start with PID returns
			// false without testing the later segments. The match ignores case, so "pid|..." is
			// accepted too.
			bool canParse = availableData.StartsWith("PID",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID",options.Version) || canParse) return canParse;
			canParse = availableData.StartsWith("PV1",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV1",options.Version) || canParse) return canParse;
			canParse = availableData.StartsWith("PV2",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PV2",options.Version) || canParse) return canParse;
			canParse = availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX",options.Version) || canParse) return canParse;
			canParse = availableData.StartsWith("DG1",StringComparison.OrdinalIgnoreCase);
			if (IsRequired("DG1",options.Version) || canParse) return canParse;

			// Reached only when no candidate matched and none was required.
			return false;
		}

		#region IHL7ParseableEntityBidirectional Members
		///<summary>
		/// Returns a dictionary that contains the mapping between property names and whether they are
		/// required segments.
		///</summary>
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return PATIENT_SIU_S21.SEGMENT_VERSION_REQUIRED_MAP; }}
		///<summary>
		/// Returns a textual version of this message's element.
		///</summary>
		///<returns>The HL7 text corresponding to this message's element.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Segments are written in the same order they are parsed, so the output can be read
			// back in.
			List<string> lines = new List<string>();
			// Absent members are skipped, and so are segments that render empty. This keeps blank
			// lines out of the output.
			if (this.PID != null)
			{
				string line = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(line)) lines.Add(line);
			}
			if (this.PV1 != null)
			{
				string line = this.PV1.GetER7(options);
				if (!string.IsNullOrEmpty(line)) lines.Add(line);
			}
			if (this.PV2 != null)
			{
				string line = this.PV2.GetER7(options);
				if (!string.IsNullOrEmpty(line)) lines.Add(line);
			}
			if (this.OBX != null && this.OBX.Length != 0)
			{
				for (int i = 0; i < this.OBX.Length; i++)
				{
					string line = this.OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(line)) lines.Add(line);
				}
			}
			if (this.DG1 != null && this.DG1.Length != 0)
			{
				for (int i = 0; i < this.DG1.Length; i++)
				{
					string line = this.DG1[i].GetER7(options);
					if (!string.IsNullOrEmpty(line)) lines.Add(line);
				}
			}
			// Segments are joined with a carriage return, with none after the last one. For
			// example, PID plus one OBX gives "PID|...\rOBX|...". If every member is absent, the
			// result is an empty string.
			return string.Join("\r",lines.ToArray());
		}
		///<summary>
		/// Returns the name of this entity to be used within HL7 parsing.
		///</summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT";} }
		#endregion
	}
}
