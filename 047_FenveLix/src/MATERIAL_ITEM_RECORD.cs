/*
 * Represents a group of one MFE segment, one ITM segment, optional repeating NTE segments and
 * three repeating nested groups. It reads itself from a stack of segment text lines and writes
 * itself back as carriage-return separated ER7 text. ConsumeTextSegmentsForGroup takes lines in
 * the declared member order, CanConsume decides from a single line whether the group may start
 * there, and GetER7 writes the members in that same order. A per-type static map, built once in
 * the static constructor, is handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
	public class MATERIAL_ITEM_RECORD : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance of this type. The static constructor fills it once, and the
		/// base class reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private MFE mfe;
		private ITM itm;
		private NTE[] nte;
		private STERILIZATION[] sterilization;
		private PURCHASING_VENDOR[] purchasingVendor;
		private MATERIAL_LOCATION[] materialLocation;

		/// <summary>
		/// Each property uses the same position number in PropertyClassification and in both
		/// HL7Field attributes. MFE and ITM are marked required and non-repeating for v26 and v27,
		/// while the remaining members repeat and are optional.
		/// </summary>
		[PropertyClassification("6 MFE", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
		[DataMember]
		public MFE MFE
		{
			get {
				return this.mfe; 
			}
			set { 
				this.mfe = value; 
			}
		}

		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "ITM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "ITM")]
		[DataMember]
		[PropertyClassification("7 ITM", 7)]
		public ITM ITM
		{
			get {
				return this.itm; 
			}
			set { 
				this.itm = value; 
			}
		}

		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[DataMember]
		[PropertyClassification("8 NTE", 8)]
		public NTE[] NTE
		{
			get {
				return this.nte; 
			}
			set { 
				this.nte = value; 
			}
		}

		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "STERILIZATION")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "STERILIZATION")]
		[DataMember]
		[PropertyClassification("9 STERILIZATION", 9)]
		public STERILIZATION[] STERILIZATION
		{
			get {
				return this.sterilization; 
			}
			set { 
				this.sterilization = value; 
			}
		}

		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "PURCHASING_VENDOR")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "PURCHASING_VENDOR")]
		[DataMember]
		[PropertyClassification("13 PURCHASING_VENDOR", 13)]
		public PURCHASING_VENDOR[] PURCHASING_VENDOR
		{
			get {
				return this.purchasingVendor; 
			}
			set { 
				this.purchasingVendor = value; 
			}
		}

		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "MATERIAL_LOCATION")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "MATERIAL_LOCATION")]
		[DataMember]
		[PropertyClassification("20 MATERIAL_LOCATION", 20)]
		public MATERIAL_LOCATION[] MATERIAL_LOCATION
		{
			get {
				return this.materialLocation; 
			}
			set { 
				this.materialLocation = value; 
			}
		}


		/// <summary>
		/// Reads in a fixed order because availableData is a stack whose top is the next unread
		/// line: MFE, then ITM, then NTE lines, then the three nested groups. Reordering these
		/// calls would hand lines to the wrong member.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options){
		    this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
			this.ITM = this.PopSegmentParseAndCheckRequired<ITM>(availableData, options, "ITM");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options,"NTE");
			// Nested groups go through ProcessGroupArray rather than the segment helpers, so each
			// element is a whole STERILIZATION, PURCHASING_VENDOR or MATERIAL_LOCATION group with
			// its own segments.
			this.STERILIZATION = this.ProcessGroupArray<STERILIZATION>(availableData, options, "STERILIZATION");
			this.PURCHASING_VENDOR = this.ProcessGroupArray<PURCHASING_VENDOR>(availableData, options, "PURCHASING_VENDOR");
			this.MATERIAL_LOCATION = this.ProcessGroupArray<MATERIAL_LOCATION>(availableData, options, "MATERIAL_LOCATION");

		}
        /// <summary>
        /// The first member in declared order that is either required for options.Version or
        /// matches the line's prefix settles the answer. Later members are checked only when the
        /// earlier ones are optional and absent. For example, if MFE is required, "ITM|..." returns
        /// false at the first test. Matching ignores case, so "mfe|" counts as MFE.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			if(IsRequired("MFE", options.Version) || availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("MFE",StringComparison.OrdinalIgnoreCase);
			}

			if (IsRequired("ITM", options.Version) || availableData.StartsWith("ITM", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("ITM",StringComparison.OrdinalIgnoreCase);
			}

			if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)){
   				return availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
			}

			{
				// A throwaway instance is made only to ask the nested group whether it can start
				// at this line. Its CanConsume runs the same first-match test over its own
				// members.
				var testItem = new STERILIZATION();
				if (IsRequired("STERILIZATION", options.Version) || testItem.CanConsume(availableData, options))
				{
	   				return testItem.CanConsume(availableData, options);
				}
			}

			{
				var testItem = new PURCHASING_VENDOR();
				if (IsRequired("PURCHASING_VENDOR", options.Version) || testItem.CanConsume(availableData, options))
				{
	   				return testItem.CanConsume(availableData, options);
				}
			}

			{
				var testItem = new MATERIAL_LOCATION();
				if (IsRequired("MATERIAL_LOCATION", options.Version) || testItem.CanConsume(availableData, options))
				{
	   				return testItem.CanConsume(availableData, options);
				}
			}

			// Reached only when no member is required and none matches, as with a line naming an
			// unrelated segment.
			return false;

		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "MATERIAL_ITEM_RECORD"; }
		}
		

		/// <summary>
		/// Runs once before the type is first used, so the map is filled before any instance reads
		/// it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static MATERIAL_ITEM_RECORD()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MATERIAL_ITEM_RECORD));
		}

		/// <summary>
		/// Appends each present member's ER7 in the order the parser reads them, skipping null
		/// members and empty output so no blank lines appear. Lines are joined with a carriage
		/// return, and with nothing set the result is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> strings = new List<string>();
			string m;
			if (this.MFE != null)
			{
				m = this.MFE.GetER7(options);
				if (!string.IsNullOrEmpty(m))
				{
					strings.Add(m);
				}
			}

			if (this.ITM != null)
			{
				m = this.ITM.GetER7(options);
				if (!string.IsNullOrEmpty(m))
				{
					strings.Add(m);
				}
			}

			

			// Array members are written in index order, so the output lines keep the order in
			// which the elements are stored.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++) 
				{
					m = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(m))
					{
						strings.Add(m);
					}
				}
			}

			if (this.STERILIZATION != null && this.STERILIZATION.Length > 0)
			{
				for (int j = 0; j < this.STERILIZATION.Length; j++) 
				{
					m = this.STERILIZATION[j].GetER7(options);
					if (!string.IsNullOrEmpty(m))
					{
						strings.Add(m);
					}
				}
			}

			if (this.PURCHASING_VENDOR != null && this.PURCHASING_VENDOR.Length > 0)
			{
				for (int k = 0; k < this.PURCHASING_VENDOR.Length; k++) 
				{
					m = this.PURCHASING_VENDOR[k].GetER7(options);
					if (!string.IsNullOrEmpty(m))
					{
						strings.Add(m);
					}
				}
			}

			if (this.MATERIAL_LOCATION != null && this.MATERIAL_LOCATION.Length > 0)
			{
				for (int l = 0; l < this.MATERIAL_LOCATION.Length; l++) 
				{
					m = this.MATERIAL_LOCATION[l].GetER7(options);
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
