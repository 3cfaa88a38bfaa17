/*
 * Models a GUARANTOR group: a required GT1 segment followed by optional repeating NTE segments,
 * with HL7Field entries only for v26 and v27. Parsing reads GT1 then NTE from the shared segment
 * stack, and CanConsume checks the same two prefixes in the same order. GetER7 joins their text
 * with carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
	[DataContract]
	public class GUARANTOR : AbstractGroup
	{
		/// <summary>
		/// Filled once by the static constructor and shared by all GUARANTOR instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		private GT1 _GT1;

		[DataMember]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "GT1")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "GT1")]
        [TorveNor.Design.Properties.PropertyClassification("7 GT1", 7)]
        public GT1 GT1
		{
			get { return _GT1; }
			set { _GT1 = value; }
		}
		private NTE[] _NTE;

		[DataMember]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [TorveNor.Design.Properties.PropertyClassification("8 NTE", 8)]
        public NTE[] NTE
		{
			get { return _NTE; }
			set { _NTE = value; }
		}

		/// <summary>
		/// GT1 must be read before NTE, since both come off one stack in message order.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.GT1 = (GT1)PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
			this.NTE = (NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		/// <summary>
		/// There is no child group here, so the decision is just two prefix tests. A "GT1" line is
		/// always accepted, and an "NTE" line is accepted unless GT1 is reported as required for
		/// options.Version. Anything else returns false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase)) return true;
			if (IsRequired("GT1", options.Version)) return availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
		 
			if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) return true;
			if (IsRequired("NTE", options.Version)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
		 return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
		   get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME { get { return "GUARANTOR"; } }
		
		static GUARANTOR()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GUARANTOR));
		}
		
	    /// <summary>
	    /// Example: GT1 giving "GT1|1" and one NTE entry giving "NTE|a" yields "GT1|1\rNTE|a". A
	    /// null GT1 or NTE array is simply left out.
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options)
        {
            List<string> retStrs = new List<string>(new string[]{});
            string val;
            if (this.GT1 != null) 
            {
              val = this.GT1.GetER7(options);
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
            return String.Join("\r", retStrs.ToArray());
        }
	}
}
