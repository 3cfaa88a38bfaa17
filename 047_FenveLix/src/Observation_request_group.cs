/*
 * Seven group classes read and write the observation request part of several HL7 v2 order response
 * structures, each holding an OBR segment plus, depending on the class, ORC, ROL, SAC, PRT
 * segments or nested specimen groups. Each class keeps its own static dictionary, filled once by
 * its static constructor from the class's HL7Field attributes and exposed to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED. CanConsume judges a single segment line against the members
 * in declared order, ConsumeTextSegmentsForGroup pops lines from a shared stack in that same
 * order, and GetER7 writes the members back out in that order as carriage-return separated text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
// Generated from documentation for HL7 OBSERVATION_REQUEST_OPR_O38 version 2.8.1


namespace FenveLix
{			
	/// <summary>
	/// HL7 v2.8.1 Structure -> OBSERVATION_REQUEST_OPR_O38
	/// </summary>
	[DataContract]
	public class OBSERVATION_REQUEST_OPR_O38 : AbstractGroup
	{
		/// <summary>
		/// Static, so one dictionary serves every instance of this class; the static constructor
		/// hands it to SetupStaticPropertyMap together with this type, and each class in this file
		/// declares its own field, so maps never mix between groups.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP  = new Dictionary<string, bool>();
		
		
		/// <summary>
		/// The position number differs per version (16 in v2.6, 20 in v2.7, 21 in v2.8 and v2.8.1),
		/// while every listed version marks ORC as required and not repeating.
		/// </summary>
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("16 ORC", 16)]
		public ORC ORC  { get; set; }		
		
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "OBR")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("17 OBR", 17)]
		public OBR OBR  { get; set; }		
		
		/// <summary>
		/// ROL carries a single HL7Field attribute, for v2.6, declared repeating and optional,
		/// which is why it is an array and is read with the array variant of the pop helper.
		/// </summary>
		[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "ROL")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("18 ROL", 18)]
		public ROL[] ROL  { get; set; }
		
		
		/// <summary>
		/// Order matters: ORC, then OBR, then ROL are taken from the stack, so the line on top must
		/// be the next segment in message order; swapping two calls would hand a helper a segment
		/// of the wrong type.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options ) 
		{
			this.ORC = PopSegmentParseAndCheckRequired<ORC>( availableData, options, "ORC");
			this.OBR = PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR");
			this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL");
		}
		
		/// <summary>
		/// The members are tested in declared order and the first one that is either required for
		/// the version or matched by the line settles the result; for example, under a version
		/// where ORC is required, a line "OBR|..." gives isORC false and IsRequired true, so the
		/// method returns false and OBR is never tested.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options )
		{
			// The test is a case-insensitive prefix match on the three-letter segment name, so
			// "orc|1" matches as well as "ORC|1".
			bool isORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ORC", options.Version) || isORC){
				return isORC;
			}
			bool isOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBR", options.Version) || isOBR){
				return isOBR;
			}
			bool isROL = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ROL", options.Version) || isROL){
				return isROL;
			}
			// Reached only when no member is reported as required and the line starts with none of
			// the names.
			return false;
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>
   		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			// Hands the base class this class's own static map, so required checks look at this
			// group's attributes rather than another group's.
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>		
		public override string HL7ENTITY_TYPE_NAME  {
			// All seven classes here return the same name, so this value alone does not tell them
			// apart.
			get { return "OBSERVATION_REQUEST";  }
		}

		/// <summary>
		/// The runtime runs a static constructor once, before the first instance or static member
		/// is used, so the map is filled before any parse or required check of this class.
		/// </summary>
		static OBSERVATION_REQUEST_OPR_O38() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_OPR_O38));
		}
		
		/// <summary>
		/// Output order follows parse order (ORC, OBR, then each ROL); null members and members
		/// that render to null or empty text are skipped, so no blank lines appear, e.g. ORC
		/// "ORC|A", OBR null and ROLs "ROL|1" and "" give "ORC|A\rROL|1".
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> containedLines = new List<string>();
			if (this.ORC != null) {
				string innerString  = this.ORC.GetER7(options);
				if(!string.IsNullOrEmpty(innerString)) {
					containedLines.Add(innerString);
				}
			}
			if (this.OBR != null) {
				string innerString  = this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(innerString)) {
					containedLines.Add(innerString);
				}
			}
			if (this.ROL != null) {
				// Each repetition becomes its own line, kept in array order.
				for (int tempForCounter = 0; tempForCounter < this.ROL.Length; tempForCounter++) {
					string innerString  = this.ROL[tempForCounter].GetER7(options);
					if(!string.IsNullOrEmpty(innerString)) {
						containedLines.Add(innerString);
					}
				}
			}
			// Lines are separated, not terminated, by a carriage return, so the result has no
			// trailing "\r" and is an empty string when every member is null or empty.
			return string.Join("\r", containedLines.ToArray());
		}
	}			
	
	/// <summary>
	/// HL7 v2.8.1 Structure -> OBSERVATION_REQUEST_ORL_O22
	/// </summary>
	[DataContract]
	public class OBSERVATION_REQUEST_ORL_O22 : AbstractGroup
	{
		/// <summary>
		/// Filled by this class's static constructor from the OBR and SAC attributes below.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP  = new Dictionary<string, bool>();
		
		
		/// <summary>
		/// The PropertyClassification number 27 matches the v2.4 position; later versions place OBR
		/// at 16 to 19.
		/// </summary>
		[HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "OBR")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("27 OBR", 27)]
		public OBR OBR  { get; set; }		
		
		/// <summary>
		/// SAC is required only under v2.4 and optional in every later listed version, which
		/// changes how CanConsume treats a line that does not start with OBR.
		/// </summary>
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.True, "SAC")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "SAC")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "SAC")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("16 SAC", 16)]
		public SAC[] SAC  { get; set; }
		
		
		/// <summary>
		/// OBR is popped before the SAC repetitions, mirroring the order GetER7 writes them.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options ) 
		{
			this.OBR = PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR");
			this.SAC = PopSegmentParseAndCheckRequiredArray<SAC>( availableData, options, "SAC");
		}
		
		/// <summary>
		/// Since OBR comes first and is marked required in every listed version, a "SAC|..." line
		/// gives false whenever IsRequired reports OBR as required; the SAC test is reached only
		/// when it does not and the line is not OBR.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options )
		{
			bool isOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBR", options.Version) || isOBR){
				return isOBR;
			}
			bool isSAC = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SAC", options.Version) || isSAC){
				return isSAC;
			}
			return false;
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>
   		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>		
		public override string HL7ENTITY_TYPE_NAME  {
			get { return "OBSERVATION_REQUEST";  }
		}

		static OBSERVATION_REQUEST_ORL_O22() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_ORL_O22));
		}
		
		/// <summary>
		/// OBR first, then each SAC in array order, skipping null or empty renderings.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> containedLines = new List<string>();
			if (this.OBR != null) {
				string innerString  = this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(innerString)) {
					containedLines.Add(innerString);
				}
			}
			if (this.SAC != null) {
				for (int tempForCounter = 0; tempForCounter < this.SAC.Length; tempForCounter++) {
					string innerString  = this.SAC[tempForCounter].GetER7(options);
					if(!string.IsNullOrEmpty(innerString)) {
						containedLines.Add(innerString);
					}
				}
			}
			return string.Join("\r", containedLines.ToArray());
		}
	}			
	
	/// <summary>
	/// HL7 v2.8.1 Structure -> OBSERVATION_REQUEST_ORL_O34
	/// </summary>
	[DataContract]
	public class OBSERVATION_REQUEST_ORL_O34 : AbstractGroup
	{
		/// <summary>
		/// Filled from the OBR and SPECIMEN attributes by the static constructor below.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP  = new Dictionary<string, bool>();
		
		
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "OBR")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("20 OBR", 20)]
		public OBR OBR  { get; set; }		
		
		/// <summary>
		/// SPECIMEN is a nested group, not a segment, and is required under v2.5.1, v2.8 and v2.8.1
		/// but optional under v2.5, v2.6 and v2.7.
		/// </summary>
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O34")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O34")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("9 SPECIMEN", 9)]
		public SPECIMEN_ORL_O34[] SPECIMEN  { get; set; }
		
		
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options ) 
		{
			this.OBR = PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR");
			// Nested groups go through ProcessGroupArray rather than the segment pop helpers, and
			// it is called after OBR so it sees the lines that follow the OBR segment.
			this.SPECIMEN = ProcessGroupArray<SPECIMEN_ORL_O34>( availableData, options, "SPECIMEN");
		}
		
		internal override bool CanConsume(String availableData, HL7ParserOptions options )
		{
			bool isOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBR", options.Version) || isOBR){
				return isOBR;
			}
			// A throwaway specimen group is built only to ask whether this line could begin one;
			// its fields stay unset and it is discarded.
			var scanForGroup  = new SPECIMEN_ORL_O34();
			bool groupCanConsume = scanForGroup.CanConsume(availableData, options);
			// The group name "SPECIMEN" is what is checked for required status, not the nested
			// class name that appears in the attributes.
			if (IsRequired("SPECIMEN", options.Version) || groupCanConsume){
				return groupCanConsume;
			}
			return false;
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>
   		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>		
		public override string HL7ENTITY_TYPE_NAME  {
			get { return "OBSERVATION_REQUEST";  }
		}

		static OBSERVATION_REQUEST_ORL_O34() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_ORL_O34));
		}
		
		public override string GetER7(HL7ParserOptions options) {
			List<string> containedLines = new List<string>();
			if (this.OBR != null) {
				string innerString  = this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(innerString)) {
					containedLines.Add(innerString);
				}
			}
			if (this.SPECIMEN != null) {
				for (int tempForCounter = 0; tempForCounter < this.SPECIMEN.Length; tempForCounter++) {
					// One specimen group may render several segments already joined by "\r", and
					// that block is added as a single entry.
					string innerString  = this.SPECIMEN[tempForCounter].GetER7(options);
					if(!string.IsNullOrEmpty(innerString)) {
						containedLines.Add(innerString);
					}
				}
			}
			return string.Join("\r", containedLines.ToArray());
		}
	}			
	
	/// <summary>
	/// HL7 v2.8.1 Structure -> OBSERVATION_REQUEST_ORL_O36
	/// </summary>
	[DataContract]
	public class OBSERVATION_REQUEST_ORL_O36 : AbstractGroup
	{
		/// <summary>
		/// Filled from the single OBR attribute set by the static constructor below.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP  = new Dictionary<string, bool>();
		
		
		/// <summary>
		/// Only OBR belongs to this group, required and not repeating in each listed version.
		/// </summary>
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBR")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("21 OBR", 21)]
		public OBR OBR  { get; set; }
		
		
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options ) 
		{
			// Takes the single OBR line and nothing else from the stack.
			this.OBR = PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR");
		}
		
		/// <summary>
		/// The result always equals isOBR: a matching line returns true, and a non-matching line
		/// returns false whether or not OBR is required.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options )
		{
			bool isOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBR", options.Version) || isOBR){
				return isOBR;
			}
			return false;
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>
   		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>		
		public override string HL7ENTITY_TYPE_NAME  {
			get { return "OBSERVATION_REQUEST";  }
		}

		static OBSERVATION_REQUEST_ORL_O36() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_ORL_O36));
		}
		
		/// <summary>
		/// Produces the OBR line alone, or an empty string when OBR is null or renders empty.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> containedLines = new List<string>();
			if (this.OBR != null) {
				string innerString  = this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(innerString)) {
					containedLines.Add(innerString);
				}
			}
			return string.Join("\r", containedLines.ToArray());
		}
	}			
	
	/// <summary>
	/// HL7 v2.8.1 Structure -> OBSERVATION_REQUEST_ORL_O40
	/// </summary>
	[DataContract]
	public class OBSERVATION_REQUEST_ORL_O40 : AbstractGroup
	{
		/// <summary>
		/// Filled from the OBR, PRT and SPECIMEN_SHIPMENT attributes by the static constructor
		/// below.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP  = new Dictionary<string, bool>();
		
		
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "OBR")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("19 OBR", 19)]
		public OBR OBR  { get; set; }		
		
		/// <summary>
		/// PRT is optional and repeating from v2.7 on; it sits between OBR and the shipment groups
		/// in both parsing and output.
		/// </summary>
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("10 PRT", 10)]
		public PRT[] PRT  { get; set; }		
		
		/// <summary>
		/// SPECIMEN_SHIPMENT is an optional, repeating nested group in each listed version.
		/// </summary>
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "SPECIMEN_SHIPMENT_ORL_O40")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "SPECIMEN_SHIPMENT_ORL_O40")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "SPECIMEN_SHIPMENT_ORL_O40")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("21 SPECIMEN_SHIPMENT", 21)]
		public SPECIMEN_SHIPMENT_ORL_O40[] SPECIMEN_SHIPMENT  { get; set; }
		
		
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options ) 
		{
			// Segments come first (OBR, then the PRT repetitions) and the nested shipment groups
			// last; the shipment groups consume the lines left after the PRT segments.
			this.OBR = PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR");
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>( availableData, options, "PRT");
			this.SPECIMEN_SHIPMENT = ProcessGroupArray<SPECIMEN_SHIPMENT_ORL_O40>( availableData, options, "SPECIMEN_SHIPMENT");
		}
		
		internal override bool CanConsume(String availableData, HL7ParserOptions options )
		{
			bool isOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBR", options.Version) || isOBR){
				return isOBR;
			}
			bool isPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || isPRT){
				return isPRT;
			}
			// The scratch shipment group is only asked whether the line can start a shipment; its
			// result is used only if neither OBR nor PRT decided earlier.
			var scanForGroup  = new SPECIMEN_SHIPMENT_ORL_O40();
			bool groupCanConsume = scanForGroup.CanConsume(availableData, options);
			if (IsRequired("SPECIMEN_SHIPMENT", options.Version) || groupCanConsume){
				return groupCanConsume;
			}
			return false;
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>
   		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>		
		public override string HL7ENTITY_TYPE_NAME  {
			get { return "OBSERVATION_REQUEST";  }
		}

		static OBSERVATION_REQUEST_ORL_O40() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_ORL_O40));
		}
		
		/// <summary>
		/// Output order is OBR, each PRT, then each shipment group's block, matching the pop order
		/// in ConsumeTextSegmentsForGroup.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> containedLines = new List<string>();
			if (this.OBR != null) {
				string innerString  = this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(innerString)) {
					containedLines.Add(innerString);
				}
			}
			if (this.PRT != null) {
				for (int tempForCounter = 0; tempForCounter < this.PRT.Length; tempForCounter++) {
					string innerString  = this.PRT[tempForCounter].GetER7(options);
					if(!string.IsNullOrEmpty(innerString)) {
						containedLines.Add(innerString);
					}
				}
			}
			if (this.SPECIMEN_SHIPMENT != null) {
				for (int tempForCounter = 0; tempForCounter < this.SPECIMEN_SHIPMENT.Length; tempForCounter++) {
					string innerString  = this.SPECIMEN_SHIPMENT[tempForCounter].GetER7(options);
					if(!string.IsNullOrEmpty(innerString)) {
						containedLines.Add(innerString);
					}
				}
			}
			return string.Join("\r", containedLines.ToArray());
		}
	}			
	
	/// <summary>
	/// HL7 v2.8.1 Structure -> OBSERVATION_REQUEST_ORL_O41
	/// </summary>
	[DataContract]
	public class OBSERVATION_REQUEST_ORL_O41 : AbstractGroup
	{
		/// <summary>
		/// Filled from the v2.8.1-only attributes below by the static constructor.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP  = new Dictionary<string, bool>();
		
		
		/// <summary>
		/// Every member of this class carries an attribute for v2.8.1 alone.
		/// </summary>
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "OBR")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("20 OBR", 20)]
		public OBR OBR  { get; set; }		
		
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("10 PRT", 10)]
		public PRT[] PRT  { get; set; }		
		
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O41")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("22 SPECIMEN", 22)]
		public SPECIMEN_ORL_O41[] SPECIMEN  { get; set; }
		
		
		/// <summary>
		/// Same pattern as the shipment variant: OBR, then PRT repetitions, then nested specimen
		/// groups handled by ProcessGroupArray.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options ) 
		{
			this.OBR = PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR");
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>( availableData, options, "PRT");
			this.SPECIMEN = ProcessGroupArray<SPECIMEN_ORL_O41>( availableData, options, "SPECIMEN");
		}
		
		internal override bool CanConsume(String availableData, HL7ParserOptions options )
		{
			bool isOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBR", options.Version) || isOBR){
				return isOBR;
			}
			bool isPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || isPRT){
				return isPRT;
			}
			// The specimen test runs only when neither OBR nor PRT settled the answer, for example
			// when neither is reported as required and the line starts with neither name.
			var scanForGroup  = new SPECIMEN_ORL_O41();
			bool groupCanConsume = scanForGroup.CanConsume(availableData, options);
			if (IsRequired("SPECIMEN", options.Version) || groupCanConsume){
				return groupCanConsume;
			}
			return false;
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>
   		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>		
		public override string HL7ENTITY_TYPE_NAME  {
			get { return "OBSERVATION_REQUEST";  }
		}

		static OBSERVATION_REQUEST_ORL_O41() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_ORL_O41));
		}
		
		/// <summary>
		/// Writes OBR, the PRT repetitions, then each specimen group's text, dropping any null or
		/// empty piece.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> containedLines = new List<string>();
			if (this.OBR != null) {
				string innerString  = this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(innerString)) {
					containedLines.Add(innerString);
				}
			}
			if (this.PRT != null) {
				for (int tempForCounter = 0; tempForCounter < this.PRT.Length; tempForCounter++) {
					string innerString  = this.PRT[tempForCounter].GetER7(options);
					if(!string.IsNullOrEmpty(innerString)) {
						containedLines.Add(innerString);
					}
				}
			}
			if (this.SPECIMEN != null) {
				for (int tempForCounter = 0; tempForCounter < this.SPECIMEN.Length; tempForCounter++) {
					string innerString  = this.SPECIMEN[tempForCounter].GetER7(options);
					if(!string.IsNullOrEmpty(innerString)) {
						containedLines.Add(innerString);
					}
				}
			}
			return string.Join("\r", containedLines.ToArray());
		}
	}			
	
	/// <summary>
	/// HL7 v2.8.1 Structure -> OBSERVATION_REQUEST_ORL_O42
	/// </summary>
	[DataContract]
	public class OBSERVATION_REQUEST_ORL_O42 : AbstractGroup
	{
		/// <summary>
		/// Filled from the OBR and PRT attributes by the static constructor below.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP  = new Dictionary<string, bool>();
		
		
		/// <summary>
		/// Declared for v2.8.1 only, with OBR required and PRT optional and repeating.
		/// </summary>
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "OBR")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("27 OBR", 27)]
		public OBR OBR  { get; set; }		
		
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("10 PRT", 10)]
		public PRT[] PRT  { get; set; }
		
		
		/// <summary>
		/// OBR must be on top of the stack; the PRT repetitions that follow are then taken as an
		/// array.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options ) 
		{
			this.OBR = PopSegmentParseAndCheckRequired<OBR>( availableData, options, "OBR");
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>( availableData, options, "PRT");
		}
		
		/// <summary>
		/// A "PRT|..." line returns false whenever IsRequired reports OBR as required, because the
		/// OBR test decides first; PRT is tested only when it does not and the line is not OBR.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options )
		{
			bool isOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBR", options.Version) || isOBR){
				return isOBR;
			}
			bool isPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || isPRT){
				return isPRT;
			}
			return false;
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>
   		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// HL7 Structure -> OBSERVATION_REQUEST
		/// </summary>		
		public override string HL7ENTITY_TYPE_NAME  {
			get { return "OBSERVATION_REQUEST";  }
		}

		static OBSERVATION_REQUEST_ORL_O42() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_ORL_O42));
		}
		
		/// <summary>
		/// Writes OBR, then each PRT line, joined by carriage returns with no trailing separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> containedLines = new List<string>();
			if (this.OBR != null) {
				string innerString  = this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(innerString)) {
					containedLines.Add(innerString);
				}
			}
			if (this.PRT != null) {
				for (int tempForCounter = 0; tempForCounter < this.PRT.Length; tempForCounter++) {
					string innerString  = this.PRT[tempForCounter].GetER7(options);
					if(!string.IsNullOrEmpty(innerString)) {
						containedLines.Add(innerString);
					}
				}
			}
			return string.Join("\r", containedLines.ToArray());
		}
	}
}
