/*
 * Holds one OBR segment followed by any number of PRT segments, and converts the group between
 * segment lines and objects. ConsumeTextSegmentsForGroup fills both properties from a shared stack
 * of lines. CanConsume lets a parent check whether a line opens this group, and GetER7 writes the
 * segments back out in the same order. Required flags sit in a static map that is built once per
 * type and read through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public	class OBSERVATION_REQUEST_ORL_O43 :  AbstractGroup
	{
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("29 OBR", 29)]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }
		
        
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("10 PRT", 10)]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }
		
        

        /// <summary>
        /// Both helpers read from the same stack, so the calls run in group order, OBR first and
        /// PRT second.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			
        }

		/// <summary>
		/// The first segment that is required, or that the line already matches, decides the
		/// answer. Example: if OBR counts as required, "PRT|1" returns false. If OBR is not
		/// required, "PRT|1" falls to the second branch and returns true. Matching is a
		/// case-insensitive three-letter prefix test, so "obr|1" also passes, and an empty line
		/// returns false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			if(this.IsRequired("OBR", options.Version) || availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			}
			else if(this.IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			}
			else
				return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Runs once before the type is first used, so every instance shares the one map filled
		/// here.
		/// </summary>
		static OBSERVATION_REQUEST_ORL_O43()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_ORL_O43));
		}

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
				return "OBSERVATION_REQUEST";
            }
        }

		/// <summary>
		/// Skips null properties and segments that render as empty, then joins the rest with "\r".
		/// Example: OBR gives "OBR|1" and two PRT entries give "PRT|a" and "". The result is
		/// "OBR|1\rPRT|a".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			List<String> segments = new List<string>();
			if(this.OBR != null)
			{
				string data = this.OBR.GetER7(options);
				if(!String.IsNullOrEmpty(data)) segments.Add(data);
			}
			if(this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string data = this.PRT[i].GetER7(options);
					if(!String.IsNullOrEmpty(data)) segments.Add(data);
				}
			}
			return String.Join("\r", segments.ToArray());
		}
	}
}
