/*
 * Maps the SQM message with trigger S25 between parsed objects and ER7 text for HL7 versions 2.3
 * through 2.6. It holds a query header, an optional query filter, repeating REQUEST groups,
 * personnel and location resource groups in the three oldest versions, and a closing DSC. Parsing
 * pops single segments and whole groups off a shared stack in a fixed order for the chosen
 * version; the leftover strings go to the custom-segment reader. Writing emits every populated
 * property in that order, joined by carriage returns, and a static required-segment map built from
 * the attributes is shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenveLix;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class SQM_S25 : AbstractMessage
	{
		/// <summary>
		/// Built once in the static constructor from this type's HL7Field attributes and exposed
		/// through MAP_OF_SEGMENT_TO_REQUIRED to every instance.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// MessageType is set to SQM and S25 only if the base constructor created an MSH.
		/// </summary>
		public SQM_S25() : base()
		{
			if(this.MSH != null)
			{
    			this.MSH.MessageType = new MSG() { MessageCode = "SQM" , TriggerEvent = "S25" };
			}
		} 

		/// <summary>
		/// QRD is marked required at position 2 in every supported version, while the properties
		/// after it are optional.
		/// </summary>
		[DataMember]
		[PropertyClassification("QRD", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		public QRD QRD { get; set; }
		
		[DataMember]
		[PropertyClassification("QRF", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "QRF")]
		public QRF QRF { get; set; }
		
		/// <summary>
		/// REQUEST sits at position 6 in 2.3 to 2.4 and at 4 from 2.5 on, so the later properties
		/// also shift.
		/// </summary>
		[DataMember]
		[PropertyClassification("REQUEST", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "REQUEST_SQM_S25")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "REQUEST_SQM_S25")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "REQUEST_SQM_S25")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "REQUEST_SQM_S25")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "REQUEST_SQM_S25")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "REQUEST_SQM_S25")]
		public REQUEST_SQM_S25[] REQUEST { get; set; }
		
		/// <summary>
		/// Declared only for 2.3, 2.3.1 and 2.4; from 2.5 on the parser neither reads nor fills
		/// this array.
		/// </summary>
		[DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SQM_S25")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SQM_S25")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SQM_S25")]
		public PERSONNEL_RESOURCE_SQM_S25[] PERSONNEL_RESOURCE { get; set; }
		
		[DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 40)]
		[HL7Field(HL7Version.v23, 40, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SQM_S25")]
		[HL7Field(HL7Version.v231, 40, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SQM_S25")]
		[HL7Field(HL7Version.v24, 40, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SQM_S25")]
		public LOCATION_RESOURCE_SQM_S25[] LOCATION_RESOURCE { get; set; }
		
		/// <summary>
		/// Its position differs by version (51, 32 or 28), yet in every parse branch it is read
		/// last.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 51, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// Segments are read strictly in attribute-position order, since each call takes what the
		/// earlier ones leave on the stack. For example, a 2.4 message is read as QRD, QRF, then
		/// the REQUEST, PERSONNEL_RESOURCE and LOCATION_RESOURCE groups, then DSC. A version
		/// outside the six listed fills nothing and only custom segments are read.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments (Stack<string> availableData, HL7ParserOptions options)
		{
			if(HL7Version.v23 == options.Version)
			{
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				// Each group call takes zero or more repetitions of that group before the next
				// kind is tried, so group order matches the attribute positions 6, 32 and 40.
				REQUEST = this.ProcessGroupArray<REQUEST_SQM_S25>(availableData, options, "REQUEST");
				PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SQM_S25>(availableData, options, "PERSONNEL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SQM_S25>(availableData, options, "LOCATION_RESOURCE");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v231 == options.Version)
			{
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				REQUEST = this.ProcessGroupArray<REQUEST_SQM_S25>(availableData, options, "REQUEST");
				PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SQM_S25>(availableData, options, "PERSONNEL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SQM_S25>(availableData, options, "LOCATION_RESOURCE");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v24 == options.Version)
			{
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				REQUEST = this.ProcessGroupArray<REQUEST_SQM_S25>(availableData, options, "REQUEST");
				PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SQM_S25>(availableData, options, "PERSONNEL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SQM_S25>(availableData, options, "LOCATION_RESOURCE");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// From 2.5 on, only the REQUEST group is read; a personnel or location segment is left
			// on the stack.
			if(HL7Version.v25 == options.Version)
			{
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				REQUEST = this.ProcessGroupArray<REQUEST_SQM_S25>(availableData, options, "REQUEST");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v251 == options.Version)
			{
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				REQUEST = this.ProcessGroupArray<REQUEST_SQM_S25>(availableData, options, "REQUEST");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if(HL7Version.v26 == options.Version)
			{
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				REQUEST = this.ProcessGroupArray<REQUEST_SQM_S25>(availableData, options, "REQUEST");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}

			// Leftover strings go to the custom-segment reader only when the stack is non-null and
			// not empty.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}

			return availableData;
		}

		protected override Dictionary<String,Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; }  }
		/// <summary>
		/// All six versions return the same twelve names, including the segments that belong to the
		/// nested groups.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version)
		{
			if(HL7Version.v23 == version)
			{
				return new string[] {"MSH","QRD","QRF","ARQ","APR","PID","RGS","AIS","AIG","AIP","AIL","DSC"};
			}
			if(HL7Version.v231 == version)
			{
				return new string[] {"MSH","QRD","QRF","ARQ","APR","PID","RGS","AIS","AIG","AIP","AIL","DSC"};
			}
			if(HL7Version.v24 == version)
			{
				return new string[] {"MSH","QRD","QRF","ARQ","APR","PID","RGS","AIS","AIG","AIP","AIL","DSC"};
			}
			if(HL7Version.v25 == version)
			{
				return new string[] {"MSH","QRD","QRF","ARQ","APR","PID","RGS","AIS","AIG","AIP","AIL","DSC"};
			}
			if(HL7Version.v251 == version)
			{
				return new string[] {"MSH","QRD","QRF","ARQ","APR","PID","RGS","AIS","AIG","AIP","AIL","DSC"};
			}
			if(HL7Version.v26 == version)
			{
				return new string[] {"MSH","QRD","QRF","ARQ","APR","PID","RGS","AIS","AIG","AIP","AIL","DSC"};
			}
			// Versions not listed get an empty array, not null.
			return new string[0];
		}

		public override String HL7ENTITY_TYPE_NAME { get { return "SQM_S25"; } }

		/// <summary>
		/// Runs once before the type is first used, so the shared map is filled before any parse
		/// reads it.
		/// </summary>
		static SQM_S25()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SQM_S25));
		}

		/// <summary>
		/// Output order is MSH, QRD, QRF, each REQUEST, each PERSONNEL_RESOURCE, each
		/// LOCATION_RESOURCE, DSC, then custom segments. Null properties and empty arrays add
		/// nothing. With MSH, QRD, two REQUEST entries and DSC set, the result is their five ER7
		/// strings joined by carriage returns, with no trailing one.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> lines = new List<string>();
			if (this.MSH != null)
			{
				lines.Add(this.MSH.GetER7(options));
			}
			
			if(this.QRD != null)
			{
				lines.Add(this.QRD.GetER7(options));
			}
			if(this.QRF != null)
			{
				lines.Add(this.QRF.GetER7(options));
			}
			// Each array entry adds the ER7 text of one whole group as a single list item, in
			// array order.
			if(this.REQUEST != null && this.REQUEST.Length > 0)
			{
				for (int i0 = 0; i0 < this.REQUEST.Length; i0++)
				{
					lines.Add(this.REQUEST[i0].GetER7(options));
				}
			}
			if(this.PERSONNEL_RESOURCE != null && this.PERSONNEL_RESOURCE.Length > 0)
			{
				for (int i0 = 0; i0 < this.PERSONNEL_RESOURCE.Length; i0++)
				{
					lines.Add(this.PERSONNEL_RESOURCE[i0].GetER7(options));
				}
			}
			if(this.LOCATION_RESOURCE != null && this.LOCATION_RESOURCE.Length > 0)
			{
				for (int i0 = 0; i0 < this.LOCATION_RESOURCE.Length; i0++)
				{
					lines.Add(this.LOCATION_RESOURCE[i0].GetER7(options));
				}
			}
			if(this.DSC != null)
			{
				lines.Add(this.DSC.GetER7(options));
			}
			 
			// Custom segments are always appended after DSC, whatever their position in the parsed
			// input.
			lines.AddRange(this.GetZSegmentsER7(options)); 
			
			return string.Join( "\r" , lines.ToArray());
		}
      
	}
}
