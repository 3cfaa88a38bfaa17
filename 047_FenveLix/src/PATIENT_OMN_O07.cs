/*
 * Maps the patient part of an HL7 OMN^O07 message for versions 2.4 through 2.8.1 onto typed
 * segments and sub-groups, in both directions. CanConsume checks whether the group begins at the
 * head of the remaining text. ConsumeTextSegmentsForGroup fills nine members in a fixed order from
 * a shared stack of segment strings, and GetER7 writes them back in that same order, separated by
 * carriage returns. A static map built once from the HL7Field attributes tells the base class
 * which segments each version requires. Members tagged only for later versions, such as PRT and
 * ARV, are still checked and written for every version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContract]
	public class PATIENT_OMN_O07 : WelriFen.DataTypes.AbstractGroup
	{

		/// <summary>
		/// One per type, filled by the static constructor and shared by every instance through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

		/// <summary>
		/// Positions differ by version: PID is 8 in v24, 5 in v25 and v251, and 6 from v26 on. PID
		/// is marked required in every listed version, and the later members are optional.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("8 PID"                                                                                                                            ,8)]
		[HL7Field(HL7Version.v24,8                                      ,HL7Repeat.False,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v25,5                                      ,HL7Repeat.False,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v251,5                                      ,HL7Repeat.False,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v26,6                                      ,HL7Repeat.False,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v27,6                                      ,HL7Repeat.False,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v28,6                                      ,HL7Repeat.False,HL7Required.True ,"PID")]
		[HL7Field(HL7Version.v281,6                                      ,HL7Repeat.False,HL7Required.True ,"PID")]
		public PID PID
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("10 PD1"                                                                                                                            ,10)]
		[HL7Field(HL7Version.v24,10                                      ,HL7Repeat.False,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v25,6                                      ,HL7Repeat.False,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v251,6                                      ,HL7Repeat.False,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v26,7                                      ,HL7Repeat.False,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v27,7                                      ,HL7Repeat.False,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v28,7                                      ,HL7Repeat.False,HL7Required.False ,"PD1")]
		[HL7Field(HL7Version.v281,7                                      ,HL7Repeat.False,HL7Required.False ,"PD1")]
		public PD1 PD1
		{
			get;
			set;
		}

		/// <summary>
		/// NTE repeats in every version, so it is an array filled by the array helper.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("4 NTE"                                                                                                                            ,4)]
		[HL7Field(HL7Version.v24,4                                      ,HL7Repeat.True,HL7Required.False ,"NTE")]
		[HL7Field(HL7Version.v25,3                                      ,HL7Repeat.True,HL7Required.False ,"NTE")]
		[HL7Field(HL7Version.v251,3                                      ,HL7Repeat.True,HL7Required.False ,"NTE")]
		[HL7Field(HL7Version.v26,4                                      ,HL7Repeat.True,HL7Required.False ,"NTE")]
		[HL7Field(HL7Version.v27,4                                      ,HL7Repeat.True,HL7Required.False ,"NTE")]
		[HL7Field(HL7Version.v28,4                                      ,HL7Repeat.True,HL7Required.False ,"NTE")]
		[HL7Field(HL7Version.v281,4                                      ,HL7Repeat.True,HL7Required.False ,"NTE")]
		public NTE[] NTE
		{
			get;
			set;
		}

		/// <summary>
		/// Declared as an array and gathered as a repeating group, even though the v24 and v251
		/// attributes give it a repeat flag of False. Its position moves from 17 in v24 to 11 in
		/// v28 and v281.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("17 PATIENT_VISIT"                                                                                                                            ,17)]
		[HL7Field(HL7Version.v24,17                                      ,HL7Repeat.False,HL7Required.False ,"PATIENT_VISIT_OMN_O07")]
		[HL7Field(HL7Version.v25,8                                      ,HL7Repeat.True,HL7Required.False ,"PATIENT_VISIT_OMN_O07")]
		[HL7Field(HL7Version.v251,8                                      ,HL7Repeat.False,HL7Required.False ,"PATIENT_VISIT_OMN_O07")]
		[HL7Field(HL7Version.v26,9                                      ,HL7Repeat.True,HL7Required.False ,"PATIENT_VISIT_OMN_O07")]
		[HL7Field(HL7Version.v27,10                                      ,HL7Repeat.True,HL7Required.False ,"PATIENT_VISIT_OMN_O07")]
		[HL7Field(HL7Version.v28,11                                      ,HL7Repeat.True,HL7Required.False ,"PATIENT_VISIT_OMN_O07")]
		[HL7Field(HL7Version.v281,11                                      ,HL7Repeat.True,HL7Required.False ,"PATIENT_VISIT_OMN_O07")]
		public PATIENT_VISIT_OMN_O07[] PATIENT_VISIT
		{
			get;
			set;
		}

		/// <summary>
		/// A repeating insurance sub-group, placed at 23 in v24 and at 16 in v28 and v281.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("23 INSURANCE"                                                                                                                            ,23)]
		[HL7Field(HL7Version.v24,23                                      ,HL7Repeat.True,HL7Required.False ,"INSURANCE_OMN_O07")]
		[HL7Field(HL7Version.v25,12                                      ,HL7Repeat.True,HL7Required.False ,"INSURANCE_OMN_O07")]
		[HL7Field(HL7Version.v251,12                                      ,HL7Repeat.True,HL7Required.False ,"INSURANCE_OMN_O07")]
		[HL7Field(HL7Version.v26,13                                      ,HL7Repeat.True,HL7Required.False ,"INSURANCE_OMN_O07")]
		[HL7Field(HL7Version.v27,14                                      ,HL7Repeat.True,HL7Required.False ,"INSURANCE_OMN_O07")]
		[HL7Field(HL7Version.v28,16                                      ,HL7Repeat.True,HL7Required.False ,"INSURANCE_OMN_O07")]
		[HL7Field(HL7Version.v281,16                                      ,HL7Repeat.True,HL7Required.False ,"INSURANCE_OMN_O07")]
		public INSURANCE_OMN_O07[] INSURANCE
		{
			get;
			set;
		}

		/// <summary>
		/// The v24 attribute, at position 35, is listed after the later versions. Attribute order
		/// has no bearing on position, since each attribute carries its own number.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("17 GT1"                                                                                                                            ,17)]
		[HL7Field(HL7Version.v25,17                                      ,HL7Repeat.False,HL7Required.False ,"GT1")]
		[HL7Field(HL7Version.v251,17                                      ,HL7Repeat.False,HL7Required.False ,"GT1")]
		[HL7Field(HL7Version.v26,18                                      ,HL7Repeat.False,HL7Required.False ,"GT1")]
		[HL7Field(HL7Version.v27,19                                      ,HL7Repeat.False,HL7Required.False ,"GT1")]
		[HL7Field(HL7Version.v28,21                                      ,HL7Repeat.False,HL7Required.False ,"GT1")]
		[HL7Field(HL7Version.v281,21                                      ,HL7Repeat.False,HL7Required.False ,"GT1")]
		[HL7Field(HL7Version.v24,35                                      ,HL7Repeat.False,HL7Required.False ,"GT1")]
		public GT1 GT1
		{
			get;
			set;
		}

		/// <summary>
		/// Repeatable allergy segments, with the v24 attribute listed last here as well.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("18 AL1"                                                                                                                            ,18)]
		[HL7Field(HL7Version.v25,18                                      ,HL7Repeat.True,HL7Required.False ,"AL1")]
		[HL7Field(HL7Version.v251,18                                      ,HL7Repeat.True,HL7Required.False ,"AL1")]
		[HL7Field(HL7Version.v26,19                                      ,HL7Repeat.True,HL7Required.False ,"AL1")]
		[HL7Field(HL7Version.v27,20                                      ,HL7Repeat.True,HL7Required.False ,"AL1")]
		[HL7Field(HL7Version.v28,22                                      ,HL7Repeat.True,HL7Required.False ,"AL1")]
		[HL7Field(HL7Version.v281,22                                      ,HL7Repeat.True,HL7Required.False ,"AL1")]
		[HL7Field(HL7Version.v24,39                                      ,HL7Repeat.True,HL7Required.False ,"AL1")]
		public AL1[] AL1
		{
			get;
			set;
		}

		/// <summary>
		/// Tagged only for v27, v28 and v281. Nothing in this class skips PRT for older versions.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("8 PRT"                                                                                                                            ,8)]
		[HL7Field(HL7Version.v27,8                                      ,HL7Repeat.True,HL7Required.False ,"PRT")]
		[HL7Field(HL7Version.v28,8                                      ,HL7Repeat.True,HL7Required.False ,"PRT")]
		[HL7Field(HL7Version.v281,8                                      ,HL7Repeat.True,HL7Required.False ,"PRT")]
		public PRT[] PRT
		{
			get;
			set;
		}

		/// <summary>
		/// Tagged only for v28 and v281.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[global::TorveNor.Design.Properties.PropertyClassificationAttribute("9 ARV"                                                                                                                            ,9)]
		[HL7Field(HL7Version.v28,9                                      ,HL7Repeat.True,HL7Required.False ,"ARV")]
		[HL7Field(HL7Version.v281,9                                      ,HL7Repeat.True,HL7Required.False ,"ARV")]
		public ARV[] ARV
		{
			get;
			set;
		}

		/// <summary>
		/// All nine calls pop from one stack, so the call order must match the segment order of the
		/// message. Each call sees only what earlier calls left behind.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{

			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			// Unlike the OMN^O01 patient group, PATIENT_VISIT is gathered with the array helper
			// here, so several visit groups can follow one another.
			this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_OMN_O07>(availableData, options, "PATIENT_VISIT");
			this.INSURANCE = this.ProcessGroupArray<INSURANCE_OMN_O07>(availableData, options, "INSURANCE");
			// GT1 comes after the repeating groups, so it is only found once no further visit or
			// insurance group is on top of the stack.
			this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			// ARV is read last, so the group's segment list ends here.
			this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		}

		/// <summary>
		/// Tests the members in message order and returns at the first one that matches or is
		/// required for options.Version. If PID is reported as required, as its attributes mark for
		/// every listed version, a string beginning "GT1" returns false at the first check, because
		/// the group must start with PID.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			var firstDataSegment = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired ("PID", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			firstDataSegment = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired ("PD1", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			firstDataSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired ("NTE", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			// A throwaway instance lets the sub-group apply its own first-segment test to the same
			// text.
			var firstGroupObject = new PATIENT_VISIT_OMN_O07();
			firstDataSegment = firstGroupObject.CanConsume (availableData, options);
			if (IsRequired ("PATIENT_VISIT", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			var firstGroupArrayObject = new INSURANCE_OMN_O07();
			firstDataSegment = firstGroupArrayObject.CanConsume (availableData, options);
			if (IsRequired ("INSURANCE", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			// The four single-segment checks below are reached only when none of the earlier
			// members matched or was required.
			firstDataSegment = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired ("GT1", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			firstDataSegment = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired ("AL1", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			firstDataSegment = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired ("PRT", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			firstDataSegment = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
			if (IsRequired ("ARV", options.Version) || (firstDataSegment == true)) { return firstDataSegment; }

			// Nothing matched and nothing was required, so this group does not start at the given
			// text.
			return false;
		}

		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Every instance reports "PATIENT" as its entity type name.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT"; } }

		/// <summary>
		/// Runs once, before first use, and builds the required-segment map from this type's
		/// attributes for all versions at once.
		/// </summary>
		static PATIENT_OMN_O07()
		{
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMN_O07));
		}

		public override string GetER7(HL7ParserOptions options)
		{
		    // Collects each member's text in the same order that ConsumeTextSegmentsForGroup reads
		    // them. A null member, or one that renders empty, adds nothing.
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

			// Each visit group becomes one entry, which may itself hold several segments joined by
			// the group's own GetER7.
			if ((this.PATIENT_VISIT != null) && (this.PATIENT_VISIT.Length > 0))
			{
				for (int i = 0; i < this.PATIENT_VISIT.Length; i++)
				{
					string currdata = this.PATIENT_VISIT[i].GetER7(options);
					if (!String.IsNullOrEmpty(currdata))
					{
						listToJoinAtEnd.Add(currdata);
					}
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

			// GT1 is written after all visit and insurance groups, keeping the parse order. A
			// message read and then written keeps its segment order.
			if (this.GT1 != null)
			{
				string currdata = this.GT1.GetER7(options);
				if (!String.IsNullOrEmpty(currdata))
				{
					listToJoinAtEnd.Add(currdata);
				}
			}

			if ((this.AL1 != null) && (this.AL1.Length > 0))
			{
				for (int i = 0; i < this.AL1.Length; i++)
				{
					string currdata = this.AL1[i].GetER7(options);
					if (!String.IsNullOrEmpty(currdata))
					{
						listToJoinAtEnd.Add(currdata);
					}
				}
			}

			if ((this.PRT != null) && (this.PRT.Length > 0))
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string currdata = this.PRT[i].GetER7(options);
					if (!String.IsNullOrEmpty(currdata))
					{
						listToJoinAtEnd.Add(currdata);
					}
				}
			}

			if ((this.ARV != null) && (this.ARV.Length > 0))
			{
				for (int i = 0; i < this.ARV.Length; i++)
				{
					string currdata = this.ARV[i].GetER7(options);
					if (!String.IsNullOrEmpty(currdata))
					{
						listToJoinAtEnd.Add(currdata);
					}
				}
			}

			// Joins with a carriage return and adds no trailing separator. A PID, two AL1 and one
			// ARV give four parts and three separators. All members null give an empty string.
			return String.Join("\r", listToJoinAtEnd.ToArray());
		}

	}

}
