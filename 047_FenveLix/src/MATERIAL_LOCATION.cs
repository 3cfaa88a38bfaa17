/*
 * Represents a group of one IVT segment followed by optional repeating ILT and NTE segments,
 * parsed from a stack of segment lines and written back as ER7 text. The parser, the start test
 * and the writer all walk the members in the same IVT, ILT, NTE order. A per-type static map,
 * built once in the static constructor, serves the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using TorveNor.Design.Properties;

namespace FenveLix
{ 
	[DataContract]
	public class MATERIAL_LOCATION : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private IVT ivt;
		private ILT[] ilt;
		private NTE[] nte;

		/// <summary>
		/// IVT is the only member marked required for v26 and v27; ILT and NTE repeat and are
		/// optional.
		/// </summary>
		[PropertyClassification("21 IVT", 21)]
		[DataMember]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "IVT")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "IVT")]
		public IVT IVT
		{
			get {
				return this.ivt; 
			}
			set { 
				this.ivt = value; 
			}
		}

		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "ILT")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "ILT")]
		[DataMember]
		[PropertyClassification("22 ILT", 22)]
		public ILT[] ILT
		{
			get {
				return this.ilt; 
			}
			set { 
				this.ilt = value; 
			}
		}

		[HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "NTE")]
		[DataMember]
		[PropertyClassification("23 NTE", 23)]
		public NTE[] NTE
		{
			get {
				return this.nte; 
			}
			set { 
				this.nte = value; 
			}
		}//[0..*]


		/// <summary>
		/// The stack's top line is the next unread one, so the IVT call must run before the ILT and
		/// NTE calls. Swapping them would assign lines to the wrong member.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options){
		    this.IVT = this.PopSegmentParseAndCheckRequired<IVT>(availableData, options, "IVT");
			this.ILT = this.PopSegmentParseAndCheckRequiredArray<ILT>(availableData, options,"ILT");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");

		}
        /// <summary>
        /// When IVT is required for options.Version, only a line starting with IVT (in any case)
        /// returns true. For example, "ILT|1" returns false without the ILT test running. When IVT
        /// is optional and absent, the check falls through to ILT and then NTE.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			if(IsRequired("IVT", options.Version) || availableData.StartsWith("IVT", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("IVT",StringComparison.OrdinalIgnoreCase);
			}

			if (IsRequired("ILT", options.Version) || availableData.StartsWith("ILT", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("ILT",StringComparison.OrdinalIgnoreCase);
			}

			if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			}

			// Reached only when none of the three members is required and the line starts with
			// none of their names.
			return false;

		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "MATERIAL_LOCATION"; }
		}
		

		static MATERIAL_LOCATION()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MATERIAL_LOCATION));
		}

		/// <summary>
		/// Emits IVT, then each ILT, then each NTE, dropping null members and empty strings, and
		/// joins the lines with carriage returns. With all members null the result is an empty
		/// string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
			string m;
			if (this.IVT != null)
			{
				m = this.IVT.GetER7(options);
				if (!string.IsNullOrEmpty(m))
				{
					strings.Add(m);
				}
			}

			

			if (this.ILT != null && this.ILT.Length > 0)
			{
				for (int i = 0; i < this.ILT.Length; i++) 
				{
					m = this.ILT[i].GetER7(options);
					if (!string.IsNullOrEmpty(m))
					{
						strings.Add(m);
					}
				}
			}

			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int j = 0; j < this.NTE.Length; j++) 
				{
					m = this.NTE[j].GetER7(options);
					if (!string.IsNullOrEmpty(m))
					{
						strings.Add(m);
					}
				}
			}

			return string.Join("\r", strings.ToArray());
		}

	}
}
