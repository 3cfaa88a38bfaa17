/*
 * Maps the patient part of an HL7 OMN^O01 message for versions 2.3 and 2.3.1 onto typed segments
 * and sub-groups, both when reading and when writing. When parsing, CanConsume decides from the
 * head of the remaining text whether this group starts there. ConsumeTextSegmentsForGroup then
 * fills PID, PD1, NTE, PATIENT_VISIT and INSURANCE, in that order, from one shared stack of
 * segment strings. GetER7 writes the filled members back out in the same order. Which segments are
 * required for each version comes from a static map built once from the HL7Field attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContract]
	public class PATIENT_OMN_O01 : WelriFen.DataTypes.AbstractGroup
	{

		/// <summary>
		/// Shared by every instance and filled only by the static constructor. It is handed to the
		/// base class through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

		/// <summary>
		/// Due to divergence in standard for HL7 v 2.3, a separate class had to be created for patient info
		///  http://hl7-definition.caristix.com/v2/HL7v2.3.1/Messages/OMN_O01?branchId=hl7v23-v271
		/// </summary>

		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("9 PID"                                                                                                                            ,9)]
		[HL7Field(HL7Version.v23,9                                      ,HL7Repeat.False,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v231,8                                      ,HL7Repeat.False,HL7Required.True ,"PID")]
		public PID PID
		{
			get;
			set;
		}

		/// <summary>
		/// Each HL7Field attribute gives one version's position, repeat flag and required flag.
		/// Positions shift by one between v23 and v231: PID is 9 and 8, PD1 is 11 and 10,
		/// PATIENT_VISIT is 18 and 17.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("11 PD1"                                                                                                                            ,11)]
		[HL7Field(HL7Version.v23,11                                      ,HL7Repeat.False,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v231,10                                      ,HL7Repeat.False,HL7Required.False ,"PD1")]
		public PD1 PD1
		{
			get;
			set;
		}

		/// <summary>
		/// Repeatable in both versions, so it is held as an array and read with the array helper.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("4 NTE"                                                                                                                            ,4)]
		[HL7Field(HL7Version.v23,4                                      ,HL7Repeat.True,HL7Required.False ,"NTE")]
		[HL7Field(HL7Version.v231,4                                      ,HL7Repeat.True,HL7Required.False ,"NTE")]
		public NTE[] NTE
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("18 PATIENT_VISIT"                                                                                                                            ,18)]
		[HL7Field(HL7Version.v23,18                                      ,HL7Repeat.False,HL7Required.False ,"PATIENT_VISIT_OMN_O01")]
		[HL7Field(HL7Version.v231,17                                      ,HL7Repeat.False,HL7Required.False ,"PATIENT_VISIT_OMN_O01")]
		public PATIENT_VISIT_OMN_O01 PATIENT_VISIT
		{
			get;
			set;
		}

		/// <summary>
		/// A repeating sub-group, so each element carries its own segments.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("24 INSURANCE"                                                                                                                            ,24)]
		[HL7Field(HL7Version.v23,24                                      ,HL7Repeat.True,HL7Required.False ,"INSURANCE_OMN_O01")]
		[HL7Field(HL7Version.v231,23                                      ,HL7Repeat.True,HL7Required.False ,"INSURANCE_OMN_O01")]
		public INSURANCE_OMN_O01[] INSURANCE
		{
			get;
			set;
		}

		/// <summary>
		/// All five calls draw from the same stack, so their order must follow the segment order of
		/// the message. Moving PD1 ahead of PID, for example, would look for PD1 while a PID is
		/// still on top.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{

			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// PATIENT_VISIT is taken as one group, whereas INSURANCE on the next line may repeat
			// and is gathered into an array.
			this.PATIENT_VISIT = this.ProcessGroup<PATIENT_VISIT_OMN_O01>(availableData, options, "PATIENT_VISIT");
			this.INSURANCE = this.ProcessGroupArray<INSURANCE_OMN_O01>(availableData, options, "INSURANCE");
		}

		/// <summary>
		/// Walks the members in message order and stops at the first one that either matches or is
		/// required for options.Version. For example, with "NTE|..." the PID check fails, but if
		/// PID is reported as required the method returns false right away and the NTE check is
		/// never reached.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			var firstDataSegment = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired ("PID", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			firstDataSegment = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired ("PD1", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			firstDataSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired ("NTE", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			// A fresh, empty instance is made only so that the sub-group's own first-segment test
			// can be reused.
			var firstGroupObject = new PATIENT_VISIT_OMN_O01();
			firstDataSegment = firstGroupObject.CanConsume (availableData, options);
			if (IsRequired ("PATIENT_VISIT", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			var firstGroupArrayObject = new INSURANCE_OMN_O01();
			firstDataSegment = firstGroupArrayObject.CanConsume (availableData, options);
			if (IsRequired ("INSURANCE", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			// Reached only when nothing matched and no member was required.
			return false;
		}

		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }

		/// <summary>
		/// Runs once, before the type is first used, so the map is complete before any parse asks
		/// which segments are required.
		/// </summary>
		static PATIENT_OMN_O01()
		{
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMN_O01));
		}

		/// <summary>
		/// Writes the members in parse order and leaves out any that are null or render to an empty
		/// string. Nothing in the output marks a skipped member.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
		    List<String> listToJoinAtEnd = new List<String>();
			if (this.PID != null)
			{
				string currdata = this.PID.GetER7(options);
				if (!String.IsNullOrEmpty(currdata))
				{
					listToJoinAtEnd.Add(currdata);
				}
			}

			if (this.PD1 != null)
			{
				string currdata = this.PD1.GetER7(options);
				if (!String.IsNullOrEmpty(currdata))
				{
					listToJoinAtEnd.Add(currdata);
				}
			}

			if ((this.NTE != null) && (this.NTE.Length > 0))
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string currdata = this.NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(currdata))
					{
						listToJoinAtEnd.Add(currdata);
					}
				}
			}

			if (this.PATIENT_VISIT != null)
			{
				string currdata = this.PATIENT_VISIT.GetER7(options);
				if (!String.IsNullOrEmpty(currdata))
				{
					listToJoinAtEnd.Add(currdata);
				}
			}

			if ((this.INSURANCE != null) && (this.INSURANCE.Length > 0))
			{
				for (int i = 0; i < this.INSURANCE.Length; i++)
				{
					string currdata = this.INSURANCE[i].GetER7(options);
					if (!String.IsNullOrEmpty(currdata))
					{
						listToJoinAtEnd.Add(currdata);
					}
				}
			}

			// Segments are joined with a carriage return and no trailing separator. A PID and one
			// NTE give "PID...\rNTE...". If every member is empty, the result is an empty string.
			return String.Join("\r", listToJoinAtEnd.ToArray());
		}

	}

}
