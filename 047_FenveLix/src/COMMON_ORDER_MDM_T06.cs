/*
 * Carries one HL7 order group made of an ORC segment, zero or more TIMING_MDM_T02 groups, an OBR
 * segment and zero or more NTE notes. Parsing pops these from a shared stack of lines in that
 * order. CanConsume judges from one line whether the group can open there, and GetER7 emits the
 * members in the same order, joined by carriage returns. Which members are required comes from a
 * static map built once per type and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix
{
	[DataContract]
	public class COMMON_ORDER_MDM_T06 : AbstractGroup
	{
		/// <summary>
		/// Shared by all instances of this class and filled only by the static constructor.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		#region Fields
	    [DataMember]
		[PropertyClassificationAttribute("7 ORC",7)]
		[HL7Field(HL7Version.v25,7,HL7Repeat.False,HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v251,7,HL7Repeat.False,HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v26,8,HL7Repeat.False,HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v27,8,HL7Repeat.False,HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v28,8,HL7Repeat.False,HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v281,8,HL7Repeat.False,HL7Required.True,"ORC")]
		public FenveLix.ORC ORC { get; set; }
		/// <summary>
		/// Must stay TIMING_MDM_T02 to agree with the types used in ConsumeTextSegmentsForGroup and
		/// CanConsume.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 TIMING",8)]
		[HL7Field(HL7Version.v25,8,HL7Repeat.True,HL7Required.False,"TIMING_MDM_T02")]
		[HL7Field(HL7Version.v251,8,HL7Repeat.True,HL7Required.False,"TIMING_MDM_T02")]
		[HL7Field(HL7Version.v26,9,HL7Repeat.True,HL7Required.False,"TIMING_MDM_T02")]
		[HL7Field(HL7Version.v27,9,HL7Repeat.True,HL7Required.False,"TIMING_MDM_T02")]
		[HL7Field(HL7Version.v28,9,HL7Repeat.True,HL7Required.False,"TIMING_MDM_T02")]
		[HL7Field(HL7Version.v281,9,HL7Repeat.True,HL7Required.False,"TIMING_MDM_T02")]
		public FenveLix.TIMING_MDM_T02[] TIMING { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("12 OBR",12)]
		[HL7Field(HL7Version.v25,12,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v251,12,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v26,13,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v27,13,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v28,13,HL7Repeat.False,HL7Required.True,"OBR")]
		[HL7Field(HL7Version.v281,13,HL7Repeat.False,HL7Required.True,"OBR")]
		public FenveLix.OBR OBR { get; set; }
		[DataMember]
		[PropertyClassificationAttribute("13 NTE",13)]
		[HL7Field(HL7Version.v25,13,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v251,13,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v26,14,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v27,14,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v28,14,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v281,14,HL7Repeat.True,HL7Required.False,"NTE")]
		public FenveLix.NTE[] NTE { get; set; }
		#endregion
		#region Constructors
		public COMMON_ORDER_MDM_T06()
		{
		}
		#endregion
		#region Methods
		/// <summary>
		/// The members are read in position order, since every call takes from the same stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.ORC = this.PopSegmentParseAndCheckRequired<FenveLix.ORC>(availableData, options, "ORC");
			TIMING = this.ProcessGroupArray<FenveLix.TIMING_MDM_T02>(availableData, options, "TIMING");
			this.OBR = this.PopSegmentParseAndCheckRequired<FenveLix.OBR>(availableData, options, "OBR");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData,options,"NTE");
		}
		/// <summary>
		/// Returns at the first member, in order, that is required for options.Version or matches
		/// the line, with the result being whether the line matches that member. For example, when
		/// ORC is required, "NTE|1" returns false without NTE ever being tested.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			bool bchildORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ORC",options.Version) | (bchildORC))
			{
				return bchildORC;
			}
			else
			{
				// A temporary TIMING_MDM_T02 supplies its own start test for the line.
				var oTIMING_MDM_T02 = new TIMING_MDM_T02();
				bool bchildTIMING = oTIMING_MDM_T02.CanConsume(availableData,options);
				if (IsRequired("TIMING",options.Version) | (bchildTIMING))
				{
					return bchildTIMING;
				}
				else
				{
					bool bchildOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
					if (IsRequired("OBR",options.Version) | (bchildOBR))
					{
						return bchildOBR;
					}
					else
					{
						// This is the last check: if NTE is neither required nor matched, the
						// group cannot start on this line and the method returns false.
						bool bchildNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
						if (IsRequired("NTE",options.Version) | (bchildNTE))
						{
							return bchildNTE;
						}
						else
						return false;
					}
				}
			}
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "COMMON_ORDER"; }
		}
		/// <summary>
		/// Runs once per type and fills the map for COMMON_ORDER_MDM_T06 before any instance uses
		/// it.
		/// </summary>
		static COMMON_ORDER_MDM_T06()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.COMMON_ORDER_MDM_T06));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			var parts = new List<string>();
			if(this.ORC != null)
			{
				string childText = this.ORC.GetER7(options);
				if (!string.IsNullOrEmpty(childText))
				{
					parts.Add(childText);
				}
			}
			if(TIMING != null && TIMING.Length > 0){
				foreach(var group in TIMING)
				{
					string childText = group.GetER7(options);
					if (!string.IsNullOrEmpty(childText))
					{
						parts.Add(childText);
					}
				}
			}
			if(this.OBR != null)
			{
				string childText = this.OBR.GetER7(options);
				if (!string.IsNullOrEmpty(childText))
				{
					parts.Add(childText);
				}
			}
			if(NTE != null && NTE.Length > 0){
				foreach(var group in NTE)
				{
					string childText = group.GetER7(options);
					if (!string.IsNullOrEmpty(childText))
					{
						parts.Add(childText);
					}
				}
			}
			// Joins the collected segment texts with carriage returns and no trailing separator.
			// When every member is null or empty, the result is an empty string.
			return string.Join("\r", parts.ToArray());
		}
		#endregion
	}
}
