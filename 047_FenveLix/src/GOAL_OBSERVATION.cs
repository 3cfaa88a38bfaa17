/*
 * Models one GOAL_OBSERVATION group: a required OBX segment, optional repeating NTE segments, and
 * repeating ORDER child groups, nested inside GOAL_ROLE. ConsumeTextSegmentsForGroup reads the
 * three members in that order from the shared segment stack. CanConsume answers whether a line
 * could open the group. GetER7 writes the members back in the same order. The static constructor
 * fills the per-type required map that MAP_OF_SEGMENT_TO_REQUIRED hands to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
	[DataContract]
	public class GOAL_OBSERVATION : AbstractGroup
	{
		/// <summary>
		/// Set once by the static constructor and shared by every GOAL_OBSERVATION instance, not by
		/// other group classes.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		private OBX _OBX;

		[DataMember]
		[HL7Field(HL7Version.v23, 76, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 76, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.True, "OBX")]
        [TorveNor.Design.Properties.PropertyClassification("76 OBX", 76)]
        public OBX OBX
		{
			get { return _OBX; }
			set { _OBX = value; }
		}
		private NTE[] _NTE;

		[DataMember]
		[HL7Field(HL7Version.v23, 79, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 79, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 34, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "NTE")]
        [TorveNor.Design.Properties.PropertyClassification("79 NTE", 79)]
        public NTE[] NTE
		{
			get { return _NTE; }
			set { _NTE = value; }
		}
		private ORDER[] _ORDER;

		/// <summary>
		/// ORDER is marked required in v23 and v24 and optional from v25 on. Its position number
		/// moves from 86 to 37 and then to 38 across the versions.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 86, HL7Repeat.True, HL7Required.True, "ORDER")]
		[HL7Field(HL7Version.v24, 86, HL7Repeat.True, HL7Required.True, "ORDER")]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, "ORDER")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.False, "ORDER")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "ORDER")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, "ORDER")]
        [TorveNor.Design.Properties.PropertyClassification("86 ORDER", 86)]
        public ORDER[] ORDER
		{
			get { return _ORDER; }
			set { _ORDER = value; }
		}

		/// <summary>
		/// The three calls share one stack and must stay in this order, since each reads the lines
		/// left after the one before it.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.OBX = (OBX)PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.NTE = (NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			this.ORDER = ProcessGroupArray<ORDER>(availableData, options, "ORDER");
		}
		/// <summary>
		/// NTE is tested before the ORDER probe. So a line starting with "NTE" is accepted here
		/// whenever OBX is not reported as required, even though GOAL also holds NTE segments.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase)) return true;
			// If OBX is reported as required, this repeats the prefix test that just failed, so
			// the result is false. For example, "NTE|x" is then rejected without reaching the NTE
			// or ORDER checks.
			if (IsRequired("OBX", options.Version)) return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
		 
			if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) return true;
			if (IsRequired("NTE", options.Version)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
		 
			// The ORDER instance exists only to call its CanConsume; it is not kept.
			var chRes_ORDER = new ORDER();
			if (chRes_ORDER.CanConsume(availableData, options)) return true;
			if (IsRequired("ORDER", options.Version)) return chRes_ORDER.CanConsume(availableData, options);
		 return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
		   get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME { get { return "GOAL_OBSERVATION"; } }
		
		static GOAL_OBSERVATION()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_OBSERVATION));
		}
		
	    /// <summary>
	    /// Output order is OBX, NTE, ORDER, and null members and empty parts are skipped. An
	    /// observation with only OBX set returns just that segment's text, and one with nothing set
	    /// returns "".
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options)
        {
            List<string> retStrs = new List<string>(new string[]{});
            string val;
            if (this.OBX != null) 
            {
              val = this.OBX.GetER7(options);
              if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
            	for (int i = 0; i < this.NTE.Length; i++)
            	{
            	  val = this.NTE[i].GetER7(options);
            	   if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            	}
            }
            if (this.ORDER != null && this.ORDER.Length > 0)
            {
            	for (int i = 0; i < this.ORDER.Length; i++)
            	{
            	  val = this.ORDER[i].GetER7(options);
            	   if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            	}
            }
            // An ORDER whose own text already holds two carriage-return-joined segments stays one
            // part here. With an OBX before it, the result therefore carries three segments.
            return String.Join("\r", retStrs.ToArray());
        }
	}
}
