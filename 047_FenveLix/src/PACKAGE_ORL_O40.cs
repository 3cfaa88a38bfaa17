/*
 * Holds one HL7 package group: a PAC segment followed by repeating specimen-in-package groups,
 * listed for v27, v28 and v281. Parsing fills PAC and then the child groups from one shared line
 * stack. CanConsume checks a line against those members in the same order. GetER7 writes the
 * members back joined by carriage returns. The static map is built once for the type and reaches
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class PACKAGE_ORL_O40 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// PAC is required in each version listed, at position 24 in v27 and 25 in v28 and v281.
		/// </summary>
		[DataMember()]
		[PropertyClassification("24 PAC", 24)]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "PAC")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "PAC")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "PAC")]
		public PAC PAC {get;set;}

		[DataMember()]
		[PropertyClassification("25 SPECIMEN_IN_PACKAGE", 25)]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "SPECIMEN_IN_PACKAGE_ORL_O40")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "SPECIMEN_IN_PACKAGE_ORL_O40")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "SPECIMEN_IN_PACKAGE_ORL_O40")]
		public SPECIMEN_IN_PACKAGE_ORL_O40[] SPECIMEN_IN_PACKAGE {get;set;}

		/// <summary>
		/// The two calls share one stack, so PAC is taken first and the child groups read what
		/// remains.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			this.PAC = this.PopSegmentParseAndCheckRequired<PAC>(availableData, options, "PAC");
			this.SPECIMEN_IN_PACKAGE = ProcessGroupArray<SPECIMEN_IN_PACKAGE_ORL_O40>( availableData, options, "SPECIMEN_IN_PACKAGE" );
		}

		/// <summary>
		/// If PAC is required for the version, the answer is whether the line starts with PAC
		/// (ignoring case). Otherwise a non-PAC line is passed to a temporary child group's own
		/// CanConsume.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (base.IsRequired("PAC", options.Version) || availableData.StartsWith("PAC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("PAC", StringComparison.OrdinalIgnoreCase);
			SPECIMEN_IN_PACKAGE_ORL_O40 tSPECIMEN_IN_PACKAGE = new SPECIMEN_IN_PACKAGE_ORL_O40();
			if (base.IsRequired("SPECIMEN_IN_PACKAGE", options.Version) || tSPECIMEN_IN_PACKAGE.CanConsume(availableData, options))
				return tSPECIMEN_IN_PACKAGE.CanConsume(availableData, options);
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get {return PACKAGE_ORL_O40.SEGMENT_VERSION_REQUIRED_MAP;}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get {return "PACKAGE";}
		}

		static PACKAGE_ORL_O40()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PACKAGE_ORL_O40));
		}

		/// <summary>
		/// Writes PAC and then each child group in array order, skipping nulls and empty texts, and
		/// joins the parts with carriage returns. If nothing is set, the result is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> ret = new List<string>();
			if (this.PAC != null)
			{
				string retstring = this.PAC.GetER7(options);
				if (!string.IsNullOrEmpty(retstring))
				{
					ret.Add(retstring);
				}
			}
			if (this.SPECIMEN_IN_PACKAGE != null && this.SPECIMEN_IN_PACKAGE.Length > 0)
			{
				for (int i = 0; i < this.SPECIMEN_IN_PACKAGE.Length; i++)
				{
					string retSPECIMEN_IN_PACKAGE = this.SPECIMEN_IN_PACKAGE[i].GetER7(options);
					if (!string.IsNullOrEmpty(retSPECIMEN_IN_PACKAGE))
					{
						ret.Add(retSPECIMEN_IN_PACKAGE);
					}
				}
			}
			return string.Join("\r", ret.ToArray());
		}

	}
	
}
