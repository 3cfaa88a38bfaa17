/*
 * Defines nine HL7 group classes. Eight are PERSONNEL_RESOURCE groups for SRR_S04 through SRR_S11,
 * each holding one AIP segment followed by an array of NTE segments. The last is a
 * PERSON_OBSERVATION group for VXU_V04, holding one OBX followed by PRT and NTE arrays. In every
 * class a static constructor fills a per-class segment map, and CanConsume tests one text line to
 * decide whether the group can begin there. ConsumeTextSegmentsForGroup fills the properties from
 * a shared stack in declared order. GetER7 writes them back in that same order, joined by carriage
 * returns.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix
{
	/// <summary>
	/// PERSONNEL_RESOURCE (Group) - 
	/// </summary>
	[DataContract]
	public class PERSONNEL_RESOURCE_SRR_S04 : AbstractGroup
	{
		/// <summary>
		/// AIP (AIP) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("63 AIP", 63)]
		[HL7Field(HL7Version.v23,63,HL7Repeat.False,HL7Required.True,"AIP")]
		public AIP AIP {get; set; }
		/// <summary>
		/// NTE (NTE) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("10 NTE", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE {get; set; }

		/// <summary>
		/// Each class declares its own static dictionary, so all instances of
		/// PERSONNEL_RESOURCE_SRR_S04 share this one and never see a sibling class's map. The field
		/// initializer runs before the static constructor body, so the dictionary already exists
		/// when it is handed to SetupStaticPropertyMap.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// Exposes this class's own dictionary under the base-class member name, so base code that
		/// reads MAP_OF_SEGMENT_TO_REQUIRED sees the entries filled for this type and not another
		/// group's.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The eight PERSONNEL_RESOURCE classes all return this same string, so it does not tell
		/// them apart; only the concrete type does.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";
		static PERSONNEL_RESOURCE_SRR_S04()
		{
			// Runs once per class, before the first instance or static member is used, and
			// receives both the empty map and this exact type.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S04));
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			 // AIP is taken before NTE, the same order that GetER7 writes them back. Both helpers
			 // work on the one shared stack, so swapping these two lines would change which
			 // segment each property receives.
			 this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP"); 
			 // The array helper is used here because NTE is marked HL7Repeat.True, while AIP above
			 // uses the single-segment helper.
			 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			 // This is a case-insensitive prefix test on the three-letter segment name, so "aip|1"
			 // matches just as "AIP|1" does.
			 bool AIPStarts = availableData.StartsWith("AIP",StringComparison.OrdinalIgnoreCase);
			 // The first segment that is either required for options.Version or present on the
			 // line settles the answer. For example, if AIP is required and the line is "NTE|1",
			 // then AIPStarts is false but the condition holds, and the method returns false: a
			 // note cannot open this group.
			 if ( IsRequired("AIP",options.Version) || AIPStarts)
			 {
			 	 return AIPStarts; 
			 }
			 // This test is reached only when AIP is not required for the version and the line
			 // does not start with AIP, so in that case an NTE line can open the group.
			 bool NTEStarts = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			 if ( IsRequired("NTE",options.Version) || NTEStarts)
			 {
			 	 return NTEStarts; 
			 }
			// This is reached only when the line starts with neither name and neither name is
			// required, for example "OBX|1" under a version where both are optional.
			return false; 
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			// Parts are collected first and joined at the end, so the separator goes only between
			// segments.
			List<string> parts = new List<string>();
			if (this.AIP != null)
			{
				string data = this.AIP.GetER7(options);
				// Null or empty renderings are left out, so a blank segment never produces an
				// empty line between carriage returns.
				if (!string.IsNullOrEmpty(data))
					parts.Add(data);
			}
			// A null array and an empty array both skip the loop and add nothing.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string data = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(data))
						parts.Add(data);
				}
			}
			// For example, AIP giving "AIP|1" and two notes giving "NTE|1" and "" produce
			// "AIP|1\rNTE|1". If no property yields text, the result is an empty string.
			return string.Join("\r", parts.ToArray());
		}
	}
	/// <summary>
	/// PERSONNEL_RESOURCE (Group) - 
	/// </summary>
	[DataContract]
	public class PERSONNEL_RESOURCE_SRR_S05 : AbstractGroup
	{
		/// <summary>
		/// AIP (AIP) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("63 AIP", 63)]
		[HL7Field(HL7Version.v23,63,HL7Repeat.False,HL7Required.True,"AIP")]
		public AIP AIP {get; set; }
		/// <summary>
		/// NTE (NTE) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("10 NTE", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE {get; set; }

		/// <summary>
		/// This map is the SRR_S05 group's own dictionary, shared by its instances and filled once
		/// by the static constructor below.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// This is the same entity name as the other PERSONNEL_RESOURCE groups. Code that must tell
		/// S05 apart from S04 has to use the type.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";
		static PERSONNEL_RESOURCE_SRR_S05()
		{
			// The static field initializer has already run, so this call starts from an empty
			// dictionary that belongs only to PERSONNEL_RESOURCE_SRR_S05.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S05));
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			 // The single AIP is filled first and the NTE array second. Whatever the helpers leave
			 // on the stack stays there for later groups.
			 this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP"); 
			 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			 bool AIPStarts = availableData.StartsWith("AIP",StringComparison.OrdinalIgnoreCase);
			 // When AIP is required for options.Version, the method returns on this branch
			 // whatever the line holds, so the NTE test below is never reached.
			 if ( IsRequired("AIP",options.Version) || AIPStarts)
			 {
			 	 return AIPStarts; 
			 }
			 bool NTEStarts = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			 // This point is reached only with AIP optional and absent, for example an optional
			 // AIP with the line "NTE|1|", which returns true here.
			 if ( IsRequired("NTE",options.Version) || NTEStarts)
			 {
			 	 return NTEStarts; 
			 }
			return false; 
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.AIP != null)
			{
				// If AIP is null, this block is skipped and the output begins with the first NTE's
				// text.
				string data = this.AIP.GetER7(options);
				if (!string.IsNullOrEmpty(data))
					parts.Add(data);
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string data = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(data))
						parts.Add(data);
				}
			}
			// For example, a single AIP rendered as "AIP|1|X" with a null NTE array returns
			// "AIP|1|X", with no trailing carriage return.
			return string.Join("\r", parts.ToArray());
		}
	}
	/// <summary>
	/// PERSONNEL_RESOURCE (Group) - 
	/// </summary>
	[DataContract]
	public class PERSONNEL_RESOURCE_SRR_S06 : AbstractGroup
	{
		/// <summary>
		/// AIP (AIP) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("63 AIP", 63)]
		[HL7Field(HL7Version.v23,63,HL7Repeat.False,HL7Required.True,"AIP")]
		public AIP AIP {get; set; }
		/// <summary>
		/// NTE (NTE) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("10 NTE", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE {get; set; }

		/// <summary>
		/// This map holds the SRR_S06 group's segment entries and is separate from every sibling's
		/// dictionary.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";
		static PERSONNEL_RESOURCE_SRR_S06()
		{
			// This is the type-specific setup. Passing a different type here would fill this
			// class's map with another class's entries.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S06));
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			 // The order of these two calls mirrors the property order that GetER7 writes, so a
			 // parse followed by serialisation keeps AIP before the notes.
			 this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP"); 
			 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			 bool AIPStarts = availableData.StartsWith("AIP",StringComparison.OrdinalIgnoreCase);
			 // For example, with AIP optional and the line "AIP|2", AIPStarts is true, so the
			 // method returns true without looking at NTE.
			 if ( IsRequired("AIP",options.Version) || AIPStarts)
			 {
			 	 return AIPStarts; 
			 }
			 bool NTEStarts = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			 if ( IsRequired("NTE",options.Version) || NTEStarts)
			 {
			 	 return NTEStarts; 
			 }
			// The false result means the line does not open this group, for example "SCH|1" with
			// both segments optional.
			return false; 
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.AIP != null)
			{
				string data = this.AIP.GetER7(options);
				if (!string.IsNullOrEmpty(data))
					parts.Add(data);
			}
			// Each note is rendered in array order, so the output keeps the order in which the
			// notes were stored.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string data = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(data))
						parts.Add(data);
				}
			}
			// For example, a null AIP and notes "NTE|1" and "NTE|2" give "NTE|1\rNTE|2".
			return string.Join("\r", parts.ToArray());
		}
	}
	/// <summary>
	/// PERSONNEL_RESOURCE (Group) - 
	/// </summary>
	[DataContract]
	public class PERSONNEL_RESOURCE_SRR_S07 : AbstractGroup
	{
		/// <summary>
		/// AIP (AIP) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("63 AIP", 63)]
		[HL7Field(HL7Version.v23,63,HL7Repeat.False,HL7Required.True,"AIP")]
		public AIP AIP {get; set; }
		/// <summary>
		/// NTE (NTE) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("10 NTE", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE {get; set; }

		/// <summary>
		/// This map holds the SRR_S07 group's own required-segment entries, filled by the static
		/// constructor below.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";
		static PERSONNEL_RESOURCE_SRR_S07()
		{
			// This runs before first use of PERSONNEL_RESOURCE_SRR_S07, so CanConsume's IsRequired
			// calls see the filled entries.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S07));
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			 // AIP is read first because it is the group's leading segment, and CanConsume answers
			 // on the AIP check first.
			 this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP"); 
			 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			 bool AIPStarts = availableData.StartsWith("AIP",StringComparison.OrdinalIgnoreCase);
			 // The version in options selects the required flag, so the same line can be accepted
			 // under one version and refused under another.
			 if ( IsRequired("AIP",options.Version) || AIPStarts)
			 {
			 	 return AIPStarts; 
			 }
			 bool NTEStarts = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			 if ( IsRequired("NTE",options.Version) || NTEStarts)
			 {
			 	 // This branch also returns false when NTE is required but the line is not a note,
			 	 // ending the check.
			 	 return NTEStarts; 
			 }
			return false; 
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.AIP != null)
			{
				string data = this.AIP.GetER7(options);
				if (!string.IsNullOrEmpty(data))
					parts.Add(data);
			}
			// An NTE array of length zero is treated the same as a null one.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string data = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(data))
						parts.Add(data);
				}
			}
			// The segments are joined with "\r" only, with no line feed added.
			return string.Join("\r", parts.ToArray());
		}
	}
	/// <summary>
	/// PERSONNEL_RESOURCE (Group) - 
	/// </summary>
	[DataContract]
	public class PERSONNEL_RESOURCE_SRR_S08 : AbstractGroup
	{
		/// <summary>
		/// AIP (AIP) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("63 AIP", 63)]
		[HL7Field(HL7Version.v23,63,HL7Repeat.False,HL7Required.True,"AIP")]
		public AIP AIP {get; set; }
		/// <summary>
		/// NTE (NTE) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("10 NTE", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE {get; set; }

		/// <summary>
		/// This map is the SRR_S08 group's static dictionary, and its instances share it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";
		static PERSONNEL_RESOURCE_SRR_S08()
		{
			// The map is filled once, for this exact type.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S08));
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			 // The AIP property is overwritten on each call, so parsing twice into one instance
			 // keeps only the latest result.
			 this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP"); 
			 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			 bool AIPStarts = availableData.StartsWith("AIP",StringComparison.OrdinalIgnoreCase);
			 // If the line is "Aip|…", the ordinal ignore-case comparison still matches.
			 if ( IsRequired("AIP",options.Version) || AIPStarts)
			 {
			 	 return AIPStarts; 
			 }
			 bool NTEStarts = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			 if ( IsRequired("NTE",options.Version) || NTEStarts)
			 {
			 	 return NTEStarts; 
			 }
			// A false result leaves the line for whatever code called CanConsume.
			return false; 
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.AIP != null)
			{
				string data = this.AIP.GetER7(options);
				if (!string.IsNullOrEmpty(data))
					parts.Add(data);
			}
			// Notes are written only after AIP, whatever order they were set in.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string data = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(data))
						parts.Add(data);
				}
			}
			// For example, an AIP with empty text and one note "NTE|1" give "NTE|1".
			return string.Join("\r", parts.ToArray());
		}
	}
	/// <summary>
	/// PERSONNEL_RESOURCE (Group) - 
	/// </summary>
	[DataContract]
	public class PERSONNEL_RESOURCE_SRR_S09 : AbstractGroup
	{
		/// <summary>
		/// AIP (AIP) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("63 AIP", 63)]
		[HL7Field(HL7Version.v23,63,HL7Repeat.False,HL7Required.True,"AIP")]
		public AIP AIP {get; set; }
		/// <summary>
		/// NTE (NTE) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("10 NTE", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE {get; set; }

		/// <summary>
		/// This map holds the SRR_S09 group's own entries and is shared by all its instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";
		static PERSONNEL_RESOURCE_SRR_S09()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S09));
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			 // Both segments are filled from the one stack, so the NTE helper starts from whatever
			 // the AIP helper left.
			 this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP"); 
			 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			 bool AIPStarts = availableData.StartsWith("AIP",StringComparison.OrdinalIgnoreCase);
			 // The required check comes first in the test but does not decide the result alone:
			 // the return value is still AIPStarts.
			 if ( IsRequired("AIP",options.Version) || AIPStarts)
			 {
			 	 return AIPStarts; 
			 }
			 bool NTEStarts = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			 if ( IsRequired("NTE",options.Version) || NTEStarts)
			 {
			 	 return NTEStarts; 
			 }
			// This is reached only when the line starts with neither AIP nor NTE and neither
			// segment is required.
			return false; 
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.AIP != null)
			{
				string data = this.AIP.GetER7(options);
				if (!string.IsNullOrEmpty(data))
					parts.Add(data);
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string data = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(data))
						parts.Add(data);
				}
			}
			// This uses the same carriage-return joining as the other groups, so the output of
			// each group can be joined into a larger message.
			return string.Join("\r", parts.ToArray());
		}
	}
	/// <summary>
	/// PERSONNEL_RESOURCE (Group) - 
	/// </summary>
	[DataContract]
	public class PERSONNEL_RESOURCE_SRR_S10 : AbstractGroup
	{
		/// <summary>
		/// AIP (AIP) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("63 AIP", 63)]
		[HL7Field(HL7Version.v23,63,HL7Repeat.False,HL7Required.True,"AIP")]
		public AIP AIP {get; set; }
		/// <summary>
		/// NTE (NTE) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("10 NTE", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE {get; set; }

		/// <summary>
		/// This map is the SRR_S10 group's dictionary, separate from the SRR_S09 and SRR_S11 maps.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";
		static PERSONNEL_RESOURCE_SRR_S10()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S10));
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			 // A missing AIP is handled by the helper, which is given the segment name "AIP" to
			 // check.
			 this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP"); 
			 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			 bool AIPStarts = availableData.StartsWith("AIP",StringComparison.OrdinalIgnoreCase);
			 // With AIP optional and the line "NTE|1", the condition is false, so control moves on
			 // to the NTE test.
			 if ( IsRequired("AIP",options.Version) || AIPStarts)
			 {
			 	 return AIPStarts; 
			 }
			 bool NTEStarts = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			 if ( IsRequired("NTE",options.Version) || NTEStarts)
			 {
			 	 return NTEStarts; 
			 }
			return false; 
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.AIP != null)
			{
				string data = this.AIP.GetER7(options);
				if (!string.IsNullOrEmpty(data))
					parts.Add(data);
			}
			// Notes rendered as empty strings are dropped one by one, so only non-empty notes
			// appear.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string data = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(data))
						parts.Add(data);
				}
			}
			// For example, "AIP|1" and a note "NTE|1|note" give "AIP|1\rNTE|1|note".
			return string.Join("\r", parts.ToArray());
		}
	}
	/// <summary>
	/// PERSONNEL_RESOURCE (Group) - 
	/// </summary>
	[DataContract]
	public class PERSONNEL_RESOURCE_SRR_S11 : AbstractGroup
	{
		/// <summary>
		/// AIP (AIP) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("63 AIP", 63)]
		[HL7Field(HL7Version.v23,63,HL7Repeat.False,HL7Required.True,"AIP")]
		public AIP AIP {get; set; }
		/// <summary>
		/// NTE (NTE) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("10 NTE", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE {get; set; }

		/// <summary>
		/// This map holds the SRR_S11 group's own required-segment entries.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";
		static PERSONNEL_RESOURCE_SRR_S11()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRR_S11));
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			 // The AIP is parsed first, then the notes, which matches the order of the HL7Field
			 // declarations above.
			 this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP"); 
			 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			 bool AIPStarts = availableData.StartsWith("AIP",StringComparison.OrdinalIgnoreCase);
			 // Because the return is AIPStarts, a required AIP makes this group accept only lines
			 // beginning with AIP.
			 if ( IsRequired("AIP",options.Version) || AIPStarts)
			 {
			 	 return AIPStarts; 
			 }
			 bool NTEStarts = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			 if ( IsRequired("NTE",options.Version) || NTEStarts)
			 {
			 	 return NTEStarts; 
			 }
			return false; 
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.AIP != null)
			{
				string data = this.AIP.GetER7(options);
				if (!string.IsNullOrEmpty(data))
					parts.Add(data);
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string data = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(data))
						parts.Add(data);
				}
			}
			// When nothing renders, the join of an empty list returns an empty string, not null.
			return string.Join("\r", parts.ToArray());
		}
	}
	/// <summary>
	/// PERSON_OBSERVATION (Group) - 
	/// </summary>
	[DataContract]
	public class PERSON_OBSERVATION_VXU_V04 : AbstractGroup
	{
		/// <summary>
		/// OBX (OBX) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("39 OBX", 39)]
		[HL7Field(HL7Version.v23,39,HL7Repeat.False,HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v231,39,HL7Repeat.False,HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v24,44,HL7Repeat.False,HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v25,25,HL7Repeat.False,HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v251,25,HL7Repeat.False,HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v26,26,HL7Repeat.False,HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v27,26,HL7Repeat.False,HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v28,20,HL7Repeat.False,HL7Required.True,"OBX")]
		[HL7Field(HL7Version.v281,20,HL7Repeat.False,HL7Required.True,"OBX")]
		public OBX OBX {get; set; }
		/// <summary>
		/// PRT (PRT) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("21 PRT", 21)]
		[HL7Field(HL7Version.v28,21,HL7Repeat.True,HL7Required.False,"PRT")]
		[HL7Field(HL7Version.v281,21,HL7Repeat.True,HL7Required.False,"PRT")]
		public PRT[] PRT {get; set; }
		/// <summary>
		/// NTE (NTE) - 
		/// </summary>
		[DataMember]
		[PropertyClassification("42 NTE", 42)]
		[HL7Field(HL7Version.v23,42,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v231,42,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v24,47,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v25,26,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v251,26,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v26,27,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v27,27,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v28,22,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v281,22,HL7Repeat.True,HL7Required.False,"NTE")]
		public NTE[] NTE {get; set; }

		/// <summary>
		/// This map holds the PERSON_OBSERVATION_VXU_V04 group's entries, built from a class whose
		/// attributes list several HL7 versions.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// This name differs from the PERSONNEL_RESOURCE groups above.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "PERSON_OBSERVATION";
		static PERSON_OBSERVATION_VXU_V04()
		{
			// This is filled once per type, before any IsRequired lookup in CanConsume.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSON_OBSERVATION_VXU_V04));
		}

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			 // The single OBX is taken first, then the PRT array, then the NTE array, in the same
			 // order that GetER7 writes them. The PRT attributes name only versions 2.8 and 2.8.1.
			 this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX"); 
			 this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT"); 
			 this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); 
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			 // The first test is on OBX. Its attributes mark it HL7Required.True for every version
			 // listed.
			 bool OBXStarts = availableData.StartsWith("OBX",StringComparison.OrdinalIgnoreCase);
			 // If OBX is required for options.Version, then only a line starting with OBX can open
			 // this group. For example, "NTE|1" returns false here.
			 if ( IsRequired("OBX",options.Version) || OBXStarts)
			 {
			 	 return OBXStarts; 
			 }
			 // This is reached only when OBX is optional for the version and the line is not OBX.
			 // The same rule then applies to PRT.
			 bool PRTStarts = availableData.StartsWith("PRT",StringComparison.OrdinalIgnoreCase);
			 if ( IsRequired("PRT",options.Version) || PRTStarts)
			 {
			 	 return PRTStarts; 
			 }
			 // This is reached only when OBX and PRT are both optional and absent from the line,
			 // for example "NTE|1" under such a version, which returns true.
			 bool NTEStarts = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			 if ( IsRequired("NTE",options.Version) || NTEStarts)
			 {
			 	 return NTEStarts; 
			 }
			return false; 
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			if (this.OBX != null)
			{
				string data = this.OBX.GetER7(options);
				if (!string.IsNullOrEmpty(data))
					parts.Add(data);
			}
			// PRT segments are written after OBX and before any note. A null or empty PRT array
			// adds nothing.
			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string data = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(data))
						parts.Add(data);
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string data = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(data))
						parts.Add(data);
				}
			}
			// For example, "OBX|1", one PRT "PRT|1" and no notes give "OBX|1\rPRT|1".
			return string.Join("\r", parts.ToArray());
		}
	}
}
