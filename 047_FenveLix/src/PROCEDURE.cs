/*
 * Models the PROCEDURE group of several HL7 message structures as five AbstractGroup subclasses.
 * Each holds one PR1 segment plus the segments that may follow it in that structure. HL7Field
 * attributes record, per HL7 version, each segment's position, whether it repeats and whether it
 * is required. Parsing goes through CanConsume, which tests the leading segment name of a line,
 * and ConsumeTextSegmentsForGroup, which pops segments off a shared stack in a fixed order. GetER7
 * walks the same properties in the same order to write the group back out as segment text
 * separated by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region GROUP for PROCEDURE


/// <summary>
/// Group of one required PR1 followed by any number of ROL segments. PROCEDURE_BAR_P05 declares
/// identical members, attributes and methods.
/// </summary>
[DataContract]
public class PROCEDURE_BAR_P01 : AbstractGroup 
{
	      /// <summary>
	      /// Static, so one map serves every instance of this class; each group class declares its
	      /// own so their entries stay apart. It is written only by the static constructor and read
	      /// through MAP_OF_SEGMENT_TO_REQUIRED.
	      /// </summary>
	      static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;	
	   
		/// <summary>
		/// PR1 is marked required in every listed version, but its position shifts by version, for
		/// example 41 in v23 and 17 in v25; the PropertyClassification number matches the v23
		/// position.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("41 PR1", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v24, 49, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1 { get; set; }

		/// <summary>
		/// Repeating and optional in every listed version, so it is held as an array and filled by
		/// the array form of the pop helper.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("44 ROL", 44)]
		[HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }

		/// <summary>
		/// Pops PR1 first and then the ROL run from the same stack, so the calls must stay in this
		/// order; swapping them would look for ROL where PR1 sits.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
			ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

        }

		/// <summary>
		/// Tests segment names in declaration order and returns at the first one that is either
		/// required for options.Version or present at the start of the line. Under a version where
		/// PR1 is required, "ROL|x" gives false because the PR1 test returns before ROL is tried,
		/// and "pr1|x" gives true because case is ignored. A null line throws
		/// NullReferenceException from StartsWith.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// When PR1 is required the result is simply whether the line starts with PR1. The
			// second half of the condition matters only when it is not required, letting a leading
			// PR1 still match.
			if (IsRequired("PR1", options.Version) || availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
			// Reached only when PR1 is not required and the line does not start with PR1, so the
			// optional ROL gets its own test.
			if (IsRequired("ROL", options.Version) || availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);

			// No segment name matched and none was required.
			return false;
		}

	    /// <summary>
	    /// Hands the base class this class's own static map.
	    /// </summary>
	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	    {
	        get { return SEGMENT_VERSION_REQUIRED_MAP; }
	    }

	    /// <summary>
	    /// All five classes here return the same name, so it does not tell them apart.
	    /// </summary>
	    public override string HL7ENTITY_TYPE_NAME
	    {
	        get { return "PROCEDURE"; }
	    }

	    /// <summary>
	    /// Runs once before the class is first used; it builds an empty map and passes it with this
	    /// type to SetupStaticPropertyMap.
	    /// </summary>
	    static PROCEDURE_BAR_P01()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();


	        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_BAR_P01));
	    }
	    
	/// <summary>
	/// Writes PR1 and then each ROL, dropping null members and empty output, and joins with "\r"
	/// with no trailing separator. For example, "PR1|1", "ROL|a" and "ROL|b" give
	/// "PR1|1\rROL|a\rROL|b", and a group with nothing set gives an empty string.
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
            if (this.PR1 != null)
			{
				string pr1 = this.PR1.GetER7(options);
				if (!String.IsNullOrEmpty(pr1))
				{
					strings.Add(pr1);
				}
			}
            // The array itself may be null, but each element is called directly, so it must hold
            // no null entries.
            if (this.ROL != null && this.ROL.Length > 0)
			{
				for (int i = 0; i < this.ROL.Length; i++)
				{
					string rol = this.ROL[i].GetER7(options);
					if (!String.IsNullOrEmpty(rol))
					{
						strings.Add(rol);
					}
				}
			}
						// The output order matches the parse order in ConsumeTextSegmentsForGroup.
						return String.Join("\r", strings.ToArray());
		}
}

/// <summary>
/// Same shape as PROCEDURE_BAR_P01: required PR1 and repeating optional ROL, with the same
/// positions per version.
/// </summary>
[DataContract]
public class PROCEDURE_BAR_P05 : AbstractGroup 
{
	      static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;	
	   
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("41 PR1", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v24, 49, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("44 ROL", 44)]
		[HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }

		/// <summary>
		/// Same pop order as the P01 group: PR1 first, then the ROL run.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
			ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

        }

		/// <summary>
		/// As in P01, when PR1 is required only a line starting with PR1 returns true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (IsRequired("PR1", options.Version) || availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ROL", options.Version) || availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);

			return false;
		}

	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	    {
	        get { return SEGMENT_VERSION_REQUIRED_MAP; }
	    }

	    public override string HL7ENTITY_TYPE_NAME
	    {
	        get { return "PROCEDURE"; }
	    }

	    /// <summary>
	    /// Fills this class's own map, separate from the identical P01 group's.
	    /// </summary>
	    static PROCEDURE_BAR_P05()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();


	        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_BAR_P05));
	    }
	    
	/// <summary>
	/// PR1 first, then each non-empty ROL, joined by carriage returns.
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
            if (this.PR1 != null)
			{
				string pr1 = this.PR1.GetER7(options);
				if (!String.IsNullOrEmpty(pr1))
				{
					strings.Add(pr1);
				}
			}
            if (this.ROL != null && this.ROL.Length > 0)
			{
				for (int i = 0; i < this.ROL.Length; i++)
				{
					string rol = this.ROL[i].GetER7(options);
					if (!String.IsNullOrEmpty(rol))
					{
						strings.Add(rol);
					}
				}
			}
						return String.Join("\r", strings.ToArray());
		}
}

/// <summary>
/// PR1 followed by at most one GP2, both listed only from v24 onward.
/// </summary>
[DataContract]
public class PROCEDURE_BAR_P10 : AbstractGroup 
{
	      static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;	
	   
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("13 PR1", 13)]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1 { get; set; }

		/// <summary>
		/// GP2 does not repeat, so it is a plain property that uses the single-value pop and one
		/// GetER7 call, unlike the ROL arrays in the other groups.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("15 GP2", 15)]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "GP2")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "GP2")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "GP2")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "GP2")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "GP2")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "GP2")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "GP2")]
		public GP2 GP2 { get; set; }

		/// <summary>
		/// Both calls use the single-value helper, taking PR1 from the stack before GP2.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
			GP2 = this.PopSegmentParseAndCheckRequired<GP2>(availableData, options, "GP2");

        }

		/// <summary>
		/// With PR1 required, a line starting with GP2 returns false here. GP2 is tested only when
		/// PR1 is reported not required.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (IsRequired("PR1", options.Version) || availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("GP2", options.Version) || availableData.StartsWith("GP2", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("GP2", StringComparison.OrdinalIgnoreCase);

			return false;
		}

	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	    {
	        get { return SEGMENT_VERSION_REQUIRED_MAP; }
	    }

	    public override string HL7ENTITY_TYPE_NAME
	    {
	        get { return "PROCEDURE"; }
	    }

	    static PROCEDURE_BAR_P10()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();


	        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_BAR_P10));
	    }
	    
	public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
            if (this.PR1 != null)
			{
				string pr1 = this.PR1.GetER7(options);
				if (!String.IsNullOrEmpty(pr1))
				{
					strings.Add(pr1);
				}
			}
            // A null GP2 is skipped the same way as a null PR1, so a group with only PR1 yields
            // just that segment.
            if (this.GP2 != null)
			{
				string gp2 = this.GP2.GetER7(options);
				if (!String.IsNullOrEmpty(gp2))
				{
					strings.Add(gp2);
				}
			}
						return String.Join("\r", strings.ToArray());
		}
}

/// <summary>
/// PR1 with repeating ROL and PRT segments after it. PRT is listed only for v28 and v281.
/// </summary>
[DataContract]
public class PROCEDURE_BAR_P12 : AbstractGroup 
{
	      static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;	
	   
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("9 PR1", 9)]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("10 ROL", 10)]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }

		/// <summary>
		/// Optional and repeating, present only in v28 and v281, so under earlier versions it is
		/// never attributed.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("11 PRT", 11)]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }

		/// <summary>
		/// Three pops in the fixed order PR1, ROL, PRT, matching the output order in GetER7.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
			ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

		/// <summary>
		/// Under a version where neither PR1 nor ROL is reported required, "PRT|x" falls through
		/// both earlier tests and returns true at the third. Under a version where PR1 is required,
		/// it returns false at the first.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (IsRequired("PR1", options.Version) || availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ROL", options.Version) || availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);

			return false;
		}

	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	    {
	        get { return SEGMENT_VERSION_REQUIRED_MAP; }
	    }

	    public override string HL7ENTITY_TYPE_NAME
	    {
	        get { return "PROCEDURE"; }
	    }

	    static PROCEDURE_BAR_P12()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();


	        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_BAR_P12));
	    }
	    
	public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
            if (this.PR1 != null)
			{
				string pr1 = this.PR1.GetER7(options);
				if (!String.IsNullOrEmpty(pr1))
				{
					strings.Add(pr1);
				}
			}
            if (this.ROL != null && this.ROL.Length > 0)
			{
				for (int i = 0; i < this.ROL.Length; i++)
				{
					string rol = this.ROL[i].GetER7(options);
					if (!String.IsNullOrEmpty(rol))
					{
						strings.Add(rol);
					}
				}
			}
            // All ROL text is written before any PRT text, whatever order they arrived in the
            // arrays.
            if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string prt = this.PRT[i].GetER7(options);
					if (!String.IsNullOrEmpty(prt))
					{
						strings.Add(prt);
					}
				}
			}
						return String.Join("\r", strings.ToArray());
		}
}

/// <summary>
/// PR1 followed by repeating NTE and then repeating ROL, listed only for v26 and later.
/// </summary>
[DataContract]
public class PROCEDURE_EHC_E01 : AbstractGroup 
{
	      static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;	
	   
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("41 PR1", 41)]
		[HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.False, HL7Required.True, "PR1")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.True, "PR1")]
		public PR1 PR1 { get; set; }

		/// <summary>
		/// Optional and repeating; it comes between PR1 and ROL in both parse and output order.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("28 NTE", 28)]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("10 ROL", 10)]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }

		/// <summary>
		/// NTE is popped before ROL, so the segments must reach the stack in that order to be
		/// matched.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
			NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }

		/// <summary>
		/// Same first-match rule over three names. With PR1 required, "NTE|x" gives false. Without
		/// it, "NTE|x" returns true at the second test before ROL is tried.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (IsRequired("PR1", options.Version) || availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ROL", options.Version) || availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase)) return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);

			return false;
		}

	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	    {
	        get { return SEGMENT_VERSION_REQUIRED_MAP; }
	    }

	    public override string HL7ENTITY_TYPE_NAME
	    {
	        get { return "PROCEDURE"; }
	    }

	    static PROCEDURE_EHC_E01()
	    {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();


	        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROCEDURE_EHC_E01));
	    }
	    
	public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
            if (this.PR1 != null)
			{
				string pr1 = this.PR1.GetER7(options);
				if (!String.IsNullOrEmpty(pr1))
				{
					strings.Add(pr1);
				}
			}
            // Each NTE element is called directly, so a null entry in a non-null array would
            // throw.
            if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string nte = this.NTE[i].GetER7(options);
					if (!String.IsNullOrEmpty(nte))
					{
						strings.Add(nte);
					}
				}
			}
            if (this.ROL != null && this.ROL.Length > 0)
			{
				for (int i = 0; i < this.ROL.Length; i++)
				{
					string rol = this.ROL[i].GetER7(options);
					if (!String.IsNullOrEmpty(rol))
					{
						strings.Add(rol);
					}
				}
			}
						// Joins PR1, the notes and the roles in that order with carriage returns.
						return String.Join("\r", strings.ToArray());
		}
}

	
	#endregion
        
}
