/*
 * Holds one OBSERVATION group of repeating OBX segments followed by repeating NTE segments, parsed
 * from a shared stack of segment strings and written back as carriage-return-separated text.
 * CanConsume tests a line against OBX, then NTE. ConsumeTextSegmentsForGroup fills both arrays in
 * that order, and GetER7 writes every element of each array back in the same order.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class OBSERVATION_DFT_P03 : AbstractGroup
	{
		/// <description>
		/// OBX (observation result) - REQUIRED
		/// </description>
		[DataMember]
		[PropertyClassification("20 OBX", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 44, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX [] OBX
		{
			// For v23 and v231 the attributes mark OBX repeating and optional; from v24 on they
			// mark it required and non-repeating. Yet the property stays an array and is parsed
			// with the array helper.
			get;
			set;
		}
		
		/// <description>
		/// NTE (notes and comments) - OPTIONAL
		/// </description>
		[DataMember]
		[PropertyClassification("28 NTE", 28)]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 37, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE [] NTE
		{
			get;
			set;
		}
		
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			// OBX is read from the shared stack before NTE.
			this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		} // End ConsumeTextSegmentsForGroup
		
		internal override bool CanConsume( String availableData, HL7ParserOptions options)
		{
			// If OBX is reported required for the version, a line beginning NTE returns false at
			// this step; an NTE line can start the group only when OBX is optional.
			bool value = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) | value)
			{
				return value;
			}
			
			value = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) | value)
			{
				return value;
			}
			
			return false;
		} // End CanConsume
		
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		static OBSERVATION_DFT_P03()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			// Runs once before the type is first used, so every instance gets this one map through
			// MAP_OF_SEGMENT_TO_REQUIRED.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( OBSERVATION_DFT_P03));
		} // End static
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "OBSERVATION";
			}
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> b = new List<string>();
			
			// Null or empty arrays add nothing. Each element is rendered in array order and empty
			// results are dropped, so two OBX elements and one NTE element with non-empty text
			// give three parts.
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i = 0; i < this.OBX.Length; i++)
				{
					string msegment = this.OBX[i].GetER7(options);
					if (!string.IsNullOrEmpty(msegment))
					{
						b.Add(msegment);
					}
				}
			}
			
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string msegment = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(msegment))
					{
						b.Add(msegment);
					}
				}
			}
			
			// No separator follows the last part, and a group with nothing to render yields an
			// empty string.
			return string.Join("\r", b.ToArray());
		}
	}
}
