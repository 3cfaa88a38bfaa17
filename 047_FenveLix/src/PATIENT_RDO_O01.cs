/*
 * Models the patient-level group of the RDO_O01 structure, whose attributes declare only v23 and
 * v231, and reads it from and writes it back to segment text. CanConsume tests a line against PID,
 * PD1, NTE and the visit and insurance subgroups in declaration order. ConsumeTextSegmentsForGroup
 * fills the same members in that order from a shared stack, and GetER7 joins their rendered text
 * with carriage returns. A static dictionary set up once for the type is exposed to the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class PATIENT_RDO_O01: AbstractGroup
	{
		/// <summary>
		/// Shared by all instances. It is set up once in the static constructor and handed out by
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		///<summary>PID </summary>
		[DataMember]
		[PropertyClassification( "9 PID",  9  )]
		[HL7Field(HL7Version.v23 , 9, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v231 , 8, HL7Repeat.False, HL7Required.True, "PID" )]
		public PID PID { get; set; }

		///<summary>PD1 </summary>
		[DataMember]
		[PropertyClassification( "11 PD1",  11  )]
		[HL7Field(HL7Version.v23 , 11, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v231 , 10, HL7Repeat.False, HL7Required.False, "PD1" )]
		public PD1 PD1 { get; set; }

		///<summary>NTE 
		///<p>repeats zero to many times</p></summary>
		[DataMember]
		[PropertyClassification( "4 NTE",  4  )]
		[HL7Field(HL7Version.v23 , 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v231 , 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		public NTE[] NTE { get; set; }

		///<summary>PATIENT_VISIT </summary>
		[DataMember]
		[PropertyClassification( "18 PATIENT_VISIT",  18  )]
		[HL7Field(HL7Version.v23 , 18, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDO_O01" )]
		[HL7Field(HL7Version.v231 , 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDO_O01" )]
		public PATIENT_VISIT_RDO_O01 PATIENT_VISIT { get; set; }

		///<summary>INSURANCE 
		///<p>repeats zero to many times</p></summary>
		[DataMember]
		[PropertyClassification( "24 INSURANCE",  24  )]
		[HL7Field(HL7Version.v23 , 24, HL7Repeat.True, HL7Required.False, "INSURANCE_RDO_O01" )]
		[HL7Field(HL7Version.v231 , 23, HL7Repeat.True, HL7Required.False, "INSURANCE_RDO_O01" )]
		public INSURANCE_RDO_O01[] INSURANCE { get; set; }
	
		/// <summary>
		/// Reads PID, PD1, NTE, the visit subgroup and then insurance, all from one stack, so this
		/// order must match the segment order. Unlike in the RDE_O11 group, the visit subgroup here
		/// goes through ProcessGroup into a single object, in line with its non-repeating
		/// attributes.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,  options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData,  options, "PD1");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,  options, "NTE");
			PATIENT_VISIT = ProcessGroup<PATIENT_VISIT_RDO_O01>(availableData, options, "PATIENT_VISIT");
			INSURANCE = ProcessGroupArray<INSURANCE_RDO_O01>(availableData, options, "INSURANCE");
		}
		
		/// <summary>
		/// The first member that is reported required or that matches the line decides the result,
		/// and optional members that do not match fall through. Example: with PID reported
		/// required, "NTE|1" returns false at the first check. With PID and PD1 optional, the same
		/// line returns true at the NTE check. A line that matches nothing returns false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool isPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID", options.Version) || isPID ) {
				return isPID;
			}
			bool isPD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PD1", options.Version) || isPD1 ) {
				return isPD1;
			}
			bool isNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || isNTE ) {
				return isNTE;
			}
			// The instance exists only to run the subgroup's own CanConsume. This local hides the
			// property of the same name.
			PATIENT_VISIT_RDO_O01 PATIENT_VISIT = new PATIENT_VISIT_RDO_O01();
			bool isPATIENT_VISIT = PATIENT_VISIT.CanConsume(availableData,  options);
			if (IsRequired("PATIENT_VISIT", options.Version) || isPATIENT_VISIT) {
				return isPATIENT_VISIT;
			}
			INSURANCE_RDO_O01 INSURANCE = new INSURANCE_RDO_O01();
			bool isINSURANCE = INSURANCE.CanConsume(availableData,  options);
			if (IsRequired("INSURANCE", options.Version) || isINSURANCE) {
				return isINSURANCE;
			}
			return false;
		}

		/// <summary>
		/// Runs once for the type before first use, so the dictionary is filled before any instance
		/// reads it.
		/// </summary>
		static PATIENT_RDO_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PATIENT_RDO_O01 ) );
		}
	
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{
			get 
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT" ; } }
		
		/// <summary>
		/// Follows the same rules as the parse order: null members and null or empty renderings are
		/// skipped, and pieces are joined by a carriage return. Because the visit is a single
		/// object, it contributes at most one piece. With nothing set, the result is the empty
		/// string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> resultsList = new List<string>();
			if (PID != null)
			{
				string pid = PID.GetER7(options);
				if (!String.IsNullOrEmpty(pid))
				{
					resultsList.Add(pid);
				}
			}
			
			if (PD1 != null)
			{
				string pD1 = PD1.GetER7(options);
				if (!String.IsNullOrEmpty(pD1))
				{
					resultsList.Add(pD1);
				}
			}
			
			if (NTE != null)
			{
				for (int index = 0; index < NTE.Length; index++)
				{
					string nTE = NTE[index].GetER7(options);
					if (!String.IsNullOrEmpty(nTE))
					{
						resultsList.Add(nTE);
					}
				}
			}
			
			if (PATIENT_VISIT != null)
			{
				string pATIENT_VISIT = PATIENT_VISIT.GetER7(options);
				if (!String.IsNullOrEmpty(pATIENT_VISIT))
				{
					resultsList.Add(pATIENT_VISIT);
				}
			}
			
			if (INSURANCE != null)
			{
				for (int index = 0; index < INSURANCE.Length; index++)
				{
					string iNSURANCE = INSURANCE[index].GetER7(options);
					if (!String.IsNullOrEmpty(iNSURANCE))
					{
						resultsList.Add(iNSURANCE);
					}
				}
			}
			// A single piece gets no separator, and there is never a trailing one.
			return String.Join("\r", resultsList.ToArray());
		}
		
	}
}
