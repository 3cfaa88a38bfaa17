/*
 * Models the PROBLEM group of PPR_PC3: a required PRB segment, optional NTE and VAR segments and
 * repeating PROBLEM_ROLE_PPR_PC3 groups, all declared for v23 only. CanConsume tests one segment's
 * text to see whether the group can begin there. ConsumeTextSegmentsForGroup then fills the
 * members from a shared stack in declaration order. GetER7 rebuilds the text in that order with
 * carriage returns between pieces.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class PROBLEM_PPR_PC3 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// v23 is the only version with an HL7Field entry here, and PRB is the only member marked
		/// HL7Required.True.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 PRB", 10)]
		[HL7Field( HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		public PRB PRB { get; set; }

		[DataMember]
		[PropertyClassification("13 NTE", 13)]
		[HL7Field( HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		[DataMember]
		[PropertyClassification("18 VAR", 18)]
		[HL7Field( HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		[DataMember]
		[PropertyClassification("21 PROBLEM_ROLE", 21)]
		[HL7Field( HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE_PPR_PC3")]
		public PROBLEM_ROLE_PPR_PC3[] PROBLEM_ROLE { get; set; }

		/// <summary>
		/// Every call works on the same stack, so the member order here must match CanConsume and
		/// GetER7. The group key is "PROBLEM_ROLE", the property name.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
		{
			this.PRB = this.PopSegmentParseAndCheckRequired<PRB>(availableData, options, "PRB");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			PROBLEM_ROLE = this.ProcessGroupArray<PROBLEM_ROLE_PPR_PC3>(availableData, options, "PROBLEM_ROLE");
		}

		/// <summary>
		/// Stops at the first member that matches (true) or is required but missing (false). If all
		/// four miss, it returns false. For example, "NTE|x" returns false if IsRequired reports
		/// PRB as required, and true otherwise.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			var bCanConsume = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRB", options.Version) || bCanConsume)
				return bCanConsume;
			bCanConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || bCanConsume)
				return bCanConsume;
			bCanConsume = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("VAR", options.Version) || bCanConsume)
				return bCanConsume;
			// The new instance exists only to delegate the start test to the nested group and is
			// not stored.
			var PROBLEM_ROLE = new PROBLEM_ROLE_PPR_PC3();
			bCanConsume = PROBLEM_ROLE.CanConsume(availableData, options);
			if (IsRequired("PROBLEM_ROLE", options.Version) || bCanConsume)
				return bCanConsume;
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "PROBLEM";
			}
		}

		/// <summary>
		/// Runs once for this type, so the shared map is filled before any instance or static
		/// member use.
		/// </summary>
		static PROBLEM_PPR_PC3()
        {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_PPR_PC3));
		}
		/// <summary>
		/// Null members and empty pieces are left out, so an empty group returns "", and the pieces
		/// that remain are joined with "\r".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var result = new List<string>();
			if (this.PRB != null)
			{
				var seg = this.PRB.GetER7(options);
				if (!string.IsNullOrEmpty(seg))
					result.Add(seg);
			}
			if (this.NTE != null)
			{
				for (var i = 0; i < this.NTE.Length; i++)
				{
					var seg = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg))
						result.Add(seg);
				}
			}
			if (this.VAR != null)
			{
				for (var i = 0; i < this.VAR.Length; i++)
				{
					var seg = this.VAR[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg))
						result.Add(seg);
				}
			}
			if (PROBLEM_ROLE != null)
			{
				for (var i = 0; i < PROBLEM_ROLE.Length; i++)
				{
					var seg = PROBLEM_ROLE[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg))
						result.Add(seg);
				}
			}
			return string.Join("\r", result.ToArray());
		}
	}
}
