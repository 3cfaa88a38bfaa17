/*
 * Carries one ROL segment, one PRD segment and an optional run of VAR segments, parsing them from
 * a string stack and emitting them as ER7 text. CanConsume, ConsumeTextSegmentsForGroup and GetER7
 * all walk the members in ROL, PRD, VAR order, so a change to one member's handling must be
 * mirrored in all three. The map behind MAP_OF_SEGMENT_TO_REQUIRED is static and shared by every
 * instance.
 */
using System;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class ROLE_PROBLEM_CCU_I20 : AbstractGroup
	{			
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP; 
		static ROLE_PROBLEM_CCU_I20()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROLE_PROBLEM_CCU_I20)); 
		}

		[DataMember]
		[HL7Field(HL7Version.v27, 74, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v28, 80, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v281, 80, HL7Repeat.False, HL7Required.True, "ROL")]
		[PropertyClassification("74 ROL", 74)]
		public ROL ROL { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PRD")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PRD")]
		[PropertyClassification("6 PRD", 6)]
		public PRD PRD { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v27, 79, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v28, 85, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v281, 85, HL7Repeat.True, HL7Required.False, "VAR")]
		[PropertyClassification("79 VAR", 79)]
		public VAR[] VAR { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.ROL = this.PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL"); 
			this.PRD = this.PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD"); 
			this.VAR = this.PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, ("VAR"));
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The first segment that is required or present settles the result: an optional ROL
			// with a line "VAR|..." falls through to PRD, and if PRD is required the result is
			// false.
			if(IsRequired("ROL", options.Version) || (availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase)))
				return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase); 

			if(IsRequired("PRD", options.Version) || (availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase)))
				return availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase); 

			if(IsRequired("VAR", options.Version) || (availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase)))
				return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase); 

			// False when no segment is required and the line matches none of the names, including
			// an empty line.
			return false; 
		}

		/// <summary>
		/// Returns the map built once in the static constructor, the same object for every
		/// instance.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return ROLE_PROBLEM_CCU_I20.SEGMENT_VERSION_REQUIRED_MAP; 
			}
		}
		/// <summary>
		/// The same name as the other ROLE_PROBLEM groups, so it does not tell these classes apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "ROLE_PROBLEM";
			}
		}
		
				
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> groupComponents = new List<string>();
			
			if(this.ROL != null) 
			{
				string tmp = this.ROL.GetER7(options);
				if(!String.IsNullOrEmpty(tmp))
					groupComponents.Add(tmp);
			}
			
			if(this.PRD != null) 
			{
				string tmp = this.PRD.GetER7(options);
				if(!String.IsNullOrEmpty(tmp))
					groupComponents.Add(tmp);
			}
			
			if((this.VAR != null) && (this.VAR.Length != 0))
			{
				for(int repeatIndex = 0; repeatIndex < this.VAR.Length; repeatIndex++)
				{
					string tmp = this.VAR[repeatIndex].GetER7(options);
					if(!String.IsNullOrEmpty(tmp))
						groupComponents.Add(tmp);
				}
			}
			
			// ROL and PRD each add at most one part and VAR adds one per non-empty repeat, so two
			// VAR repeats plus ROL give three lines joined by carriage returns.
			return String.Join("\r", groupComponents.ToArray());
		}
	}
}
