/*
 * Models one GOAL_ROLE group: a required ROL segment, optional repeating VAR segments, and
 * repeating GOAL_OBSERVATION child groups. GOAL holds an array of these groups. Parsing reads the
 * members in that order from the shared segment stack, and CanConsume decides whether a line could
 * open the group. GetER7 writes the members back in the same order. The static constructor fills
 * the per-type required map that MAP_OF_SEGMENT_TO_REQUIRED exposes to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
	[DataContract]
	public class GOAL_ROLE : AbstractGroup
	{
		/// <summary>
		/// Filled once by the static constructor and shared only among GOAL_ROLE instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		private ROL _ROL;

		/// <summary>
		/// ROL is marked required in every listed version; only its position number changes: 66 in
		/// v23, 29 in v25, 30 in v26.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v24, 66, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.True, "ROL")]
        [TorveNor.Design.Properties.PropertyClassification("66 ROL", 66)]
        public ROL ROL
		{
			get { return _ROL; }
			set { _ROL = value; }
		}
		private VAR[] _VAR;

		[DataMember]
		[HL7Field(HL7Version.v23, 69, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "VAR")]
        [TorveNor.Design.Properties.PropertyClassification("69 VAR", 69)]
        public VAR[] VAR
		{
			get { return _VAR; }
			set { _VAR = value; }
		}
		private GOAL_OBSERVATION[] _GOAL_OBSERVATION;

		/// <summary>
		/// GOAL_OBSERVATION is marked required only in v23 and v24.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 74, HL7Repeat.True, HL7Required.True, "GOAL_OBSERVATION")]
		[HL7Field(HL7Version.v24, 74, HL7Repeat.True, HL7Required.True, "GOAL_OBSERVATION")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION")]
        [TorveNor.Design.Properties.PropertyClassification("74 GOAL_OBSERVATION", 74)]
        public GOAL_OBSERVATION[] GOAL_OBSERVATION
		{
			get { return _GOAL_OBSERVATION; }
			set { _GOAL_OBSERVATION = value; }
		}

		/// <summary>
		/// ROL, VAR and GOAL_OBSERVATION all come off one stack, so reordering these calls would
		/// hand a helper the wrong segment.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.ROL = (ROL)PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
			this.VAR = (VAR[])PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
			this.GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION>(availableData, options, "GOAL_OBSERVATION");
		}
		/// <summary>
		/// A ROL prefix accepts the line, and a ROL reported as required stops the search with
		/// false. Otherwise the VAR prefix is tried, then GOAL_OBSERVATION, which tests OBX, NTE
		/// and ORDER itself. Example: with ROL not required, "OBX|..." fails both prefix tests and
		/// is accepted by the GOAL_OBSERVATION probe.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase)) return true;
			if (IsRequired("ROL", options.Version)) return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
		 
			if (availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase)) return true;
			if (IsRequired("VAR", options.Version)) return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
		 
			// Probe instance used only for its CanConsume; it is discarded.
			var chRes_GOAL_OBSERVATION = new GOAL_OBSERVATION();
			if (chRes_GOAL_OBSERVATION.CanConsume(availableData, options)) return true;
			// Repeats the probe that just returned false, so the outcome at this point is false
			// whether or not the member is required.
			if (IsRequired("GOAL_OBSERVATION", options.Version)) return chRes_GOAL_OBSERVATION.CanConsume(availableData, options);
		 return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
		   get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME { get { return "GOAL_ROLE"; } }
		
		static GOAL_ROLE()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_ROLE));
		}
		
	    /// <summary>
	    /// Writes ROL, then each VAR, then each GOAL_OBSERVATION, skipping nulls and empty text,
	    /// and joins the parts with carriage returns. Example: ROL giving "ROL|1", VAR null, and
	    /// two observations where the second gives "" yields "ROL|1\r" followed by the first
	    /// observation's text.
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options)
        {
            List<string> retStrs = new List<string>(new string[]{});
            string val;
            if (this.ROL != null) 
            {
              val = this.ROL.GetER7(options);
              if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            }
            if (this.VAR != null && this.VAR.Length > 0)
            {
            	for (int i = 0; i < this.VAR.Length; i++)
            	{
            	  val = this.VAR[i].GetER7(options);
            	   if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            	}
            }
            if (this.GOAL_OBSERVATION != null && this.GOAL_OBSERVATION.Length > 0)
            {
            	for (int i = 0; i < this.GOAL_OBSERVATION.Length; i++)
            	{
            	  val = this.GOAL_OBSERVATION[i].GetER7(options);
            	   if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            	}
            }
            return String.Join("\r", retStrs.ToArray());
        }
	}
}
