/*
 * Models a GUARANTOR_INSURANCE group: optional repeating GT1 segments followed by repeating
 * INSURANCE child groups. INSURANCE is marked required in every listed version, and the listed
 * versions include v231. Parsing reads GT1 segments, then INSURANCE groups, from the shared stack.
 * CanConsume tests a GT1 prefix and then asks a throwaway INSURANCE instance. GetER7 writes both
 * back in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;


namespace FenveLix
{
	[DataContract]
	public class GUARANTOR_INSURANCE : AbstractGroup
	{
		/// <summary>
		/// Set once by the static constructor and shared only among GUARANTOR_INSURANCE instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
		/// <summary>
		/// Unlike GUARANTOR, GT1 here is an array and is marked optional in every listed version.
		/// </summary>
		private GT1[] _GT1;

		[DataMember]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "GT1")]
        [TorveNor.Design.Properties.PropertyClassification("20 GT1", 20)]
        public GT1[] GT1
		{
			get { return _GT1; }
			set { _GT1 = value; }
		}
		private INSURANCE[] _INSURANCE;

		[DataMember]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.True, "INSURANCE")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.True, "INSURANCE")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.True, "INSURANCE")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "INSURANCE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "INSURANCE")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "INSURANCE")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "INSURANCE")]
        [TorveNor.Design.Properties.PropertyClassification("23 INSURANCE", 23)]
        public INSURANCE[] INSURANCE
		{
			get { return _INSURANCE; }
			set { _INSURANCE = value; }
		}

		/// <summary>
		/// GT1 segments are taken first, so the INSURANCE groups only see the lines left after them
		/// on the stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.GT1 = (GT1[])PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			this.INSURANCE = ProcessGroupArray<INSURANCE>(availableData, options, "INSURANCE");
		}
		/// <summary>
		/// A "GT1" line is accepted at once. The second GT1 test matters only if IsRequired reports
		/// GT1 as required, and then the result is false. Otherwise the line falls through to the
		/// INSURANCE probe.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase)) return true;
			if (IsRequired("GT1", options.Version)) return availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
		 
			// Probe instance used only to call INSURANCE's own CanConsume; it is not stored.
			var chRes_INSURANCE = new INSURANCE();
			if (chRes_INSURANCE.CanConsume(availableData, options)) return true;
			if (IsRequired("INSURANCE", options.Version)) return chRes_INSURANCE.CanConsume(availableData, options);
		 return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
		   get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		public override string HL7ENTITY_TYPE_NAME { get { return "GUARANTOR_INSURANCE"; } }
		
		static GUARANTOR_INSURANCE()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GUARANTOR_INSURANCE));
		}
		
	    /// <summary>
	    /// Example: GT1 entries giving "GT1|1" and "GT1|2", plus one INSURANCE, yield
	    /// "GT1|1\rGT1|2\r" followed by that group's text. Null or empty arrays add nothing, and
	    /// with nothing set the result is "".
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options)
        {
            List<string> retStrs = new List<string>(new string[]{});
            string val;
            if (this.GT1 != null && this.GT1.Length > 0)
            {
            	for (int i = 0; i < this.GT1.Length; i++)
            	{
            	  val = this.GT1[i].GetER7(options);
            	   if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            	}
            }
            if (this.INSURANCE != null && this.INSURANCE.Length > 0)
            {
            	for (int i = 0; i < this.INSURANCE.Length; i++)
            	{
            	  val = this.INSURANCE[i].GetER7(options);
            	   if (!String.IsNullOrEmpty(val)) retStrs.Add(val);
            	}
            }
            return String.Join("\r", retStrs.ToArray());
        }
	}
}
