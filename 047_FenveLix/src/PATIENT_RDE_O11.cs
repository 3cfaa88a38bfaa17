/*
 * Models one patient-level group of the RDE_O11 structure: it reads the group from segment text
 * and writes it back. CanConsume decides from a single segment line whether the group may start
 * there, testing its members in declaration order. ConsumeTextSegmentsForGroup then fills the
 * properties from a shared stack of lines in that same order. GetER7 walks the properties in that
 * order again and joins their text with carriage returns. Per-version position, repetition and
 * requiredness sit in HL7Field attributes on each property, and a static dictionary set up once
 * for the type is handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// DataContract together with a DataMember on each property makes every member visible to
	/// DataContractSerializer. Each HL7Field entry gives, for one version, the member's position,
	/// whether it repeats and whether it is required. PRT lists only v27 and later, and ARV only
	/// v28 and later.
	/// </summary>
	[DataContract]
	public class PATIENT_RDE_O11: AbstractGroup
	{
		/// <summary>
		/// Static, so every instance shares one dictionary. It is created and passed to
		/// SetupStaticPropertyMap once, in the static constructor, and reaches the base class only
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		///<summary>PID </summary>
		[DataMember]
		[PropertyClassification( "8 PID",  8  )]
		[HL7Field(HL7Version.v24 , 8, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v25 , 5, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v251 , 5, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v26 , 6, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v27 , 6, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v28 , 6, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v281 , 6, HL7Repeat.False, HL7Required.True, "PID" )]
		public PID PID { get; set; }

		///<summary>PD1 </summary>
		[DataMember]
		[PropertyClassification( "10 PD1",  10  )]
		[HL7Field(HL7Version.v24 , 10, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v25 , 6, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v251 , 6, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v26 , 7, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v27 , 7, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v28 , 7, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field(HL7Version.v281 , 7, HL7Repeat.False, HL7Required.False, "PD1" )]
		public PD1 PD1 { get; set; }

		///<summary>NTE 
		///<p>repeats zero to many times</p></summary>
		[DataMember]
		[PropertyClassification( "4 NTE",  4  )]
		[HL7Field(HL7Version.v24 , 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v25 , 3, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v251 , 3, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v26 , 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v27 , 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v28 , 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v281 , 4, HL7Repeat.True, HL7Required.False, "NTE" )]
		public NTE[] NTE { get; set; }

		///<summary>PATIENT_VISIT </summary>
		[DataMember]
		[PropertyClassification( "17 PATIENT_VISIT",  17  )]
		[HL7Field(HL7Version.v24 , 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDE_O11" )]
		[HL7Field(HL7Version.v25 , 8, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RDE_O11" )]
		[HL7Field(HL7Version.v251 , 8, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RDE_O11" )]
		[HL7Field(HL7Version.v26 , 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RDE_O11" )]
		[HL7Field(HL7Version.v27 , 10, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDE_O11" )]
		[HL7Field(HL7Version.v28 , 11, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RDE_O11" )]
		[HL7Field(HL7Version.v281 , 11, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDE_O11" )]
		public PATIENT_VISIT_RDE_O11[] PATIENT_VISIT { get; set; }

		///<summary>INSURANCE 
		///<p>repeats zero to many times</p></summary>
		[DataMember]
		[PropertyClassification( "23 INSURANCE",  23  )]
		[HL7Field(HL7Version.v24 , 23, HL7Repeat.True, HL7Required.False, "INSURANCE_RDE_O11" )]
		[HL7Field(HL7Version.v25 , 12, HL7Repeat.True, HL7Required.False, "INSURANCE_RDE_O11" )]
		[HL7Field(HL7Version.v251 , 12, HL7Repeat.True, HL7Required.False, "INSURANCE_RDE_O11" )]
		[HL7Field(HL7Version.v26 , 13, HL7Repeat.True, HL7Required.False, "INSURANCE_RDE_O11" )]
		[HL7Field(HL7Version.v27 , 15, HL7Repeat.True, HL7Required.False, "INSURANCE_RDE_O11" )]
		[HL7Field(HL7Version.v28 , 17, HL7Repeat.True, HL7Required.False, "INSURANCE_RDE_O11" )]
		[HL7Field(HL7Version.v281 , 17, HL7Repeat.True, HL7Required.False, "INSURANCE_RDE_O11" )]
		public INSURANCE_RDE_O11[] INSURANCE { get; set; }

		///<summary>GT1 </summary>
		[DataMember]
		[PropertyClassification( "17 GT1",  17  )]
		[HL7Field(HL7Version.v25 , 17, HL7Repeat.False, HL7Required.False, "GT1" )]
		[HL7Field(HL7Version.v251 , 17, HL7Repeat.False, HL7Required.False, "GT1" )]
		[HL7Field(HL7Version.v26 , 18, HL7Repeat.False, HL7Required.False, "GT1" )]
		[HL7Field(HL7Version.v27 , 20, HL7Repeat.False, HL7Required.False, "GT1" )]
		[HL7Field(HL7Version.v28 , 22, HL7Repeat.False, HL7Required.False, "GT1" )]
		[HL7Field(HL7Version.v281 , 22, HL7Repeat.False, HL7Required.False, "GT1" )]
		[HL7Field(HL7Version.v24 , 35, HL7Repeat.False, HL7Required.False, "GT1" )]
		public GT1 GT1 { get; set; }

		///<summary>AL1 
		///<p>repeats zero to many times</p></summary>
		[DataMember]
		[PropertyClassification( "18 AL1",  18  )]
		[HL7Field(HL7Version.v25 , 18, HL7Repeat.True, HL7Required.False, "AL1" )]
		[HL7Field(HL7Version.v251 , 18, HL7Repeat.True, HL7Required.False, "AL1" )]
		[HL7Field(HL7Version.v26 , 19, HL7Repeat.True, HL7Required.False, "AL1" )]
		[HL7Field(HL7Version.v27 , 21, HL7Repeat.True, HL7Required.False, "AL1" )]
		[HL7Field(HL7Version.v28 , 23, HL7Repeat.True, HL7Required.False, "AL1" )]
		[HL7Field(HL7Version.v281 , 23, HL7Repeat.True, HL7Required.False, "AL1" )]
		[HL7Field(HL7Version.v24 , 39, HL7Repeat.True, HL7Required.False, "AL1" )]
		public AL1[] AL1 { get; set; }

		///<summary>PRT 
		///<p>repeats zero to many times</p></summary>
		[DataMember]
		[PropertyClassification( "8 PRT",  8  )]
		[HL7Field(HL7Version.v27 , 8, HL7Repeat.True, HL7Required.False, "PRT" )]
		[HL7Field(HL7Version.v28 , 8, HL7Repeat.True, HL7Required.False, "PRT" )]
		[HL7Field(HL7Version.v281 , 8, HL7Repeat.True, HL7Required.False, "PRT" )]
		public PRT[] PRT { get; set; }

		///<summary>ARV 
		///<p>repeats zero to many times</p></summary>
		[DataMember]
		[PropertyClassification( "10 ARV",  10  )]
		[HL7Field(HL7Version.v28 , 10, HL7Repeat.True, HL7Required.False, "ARV" )]
		[HL7Field(HL7Version.v281 , 10, HL7Repeat.True, HL7Required.False, "ARV" )]
		public ARV[] ARV { get; set; }
	
		/// <summary>
		/// Fills the members in segment order: PID, PD1, NTE, the visit and insurance subgroups,
		/// then GT1, AL1, PRT and ARV. Every helper receives the same stack, so moving a line
		/// changes which segment each member is matched against. Each property is overwritten with
		/// whatever its helper returns, which replaces any earlier value.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The string argument is the same key that CanConsume passes to IsRequired for this
			// member.
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,  options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData,  options, "PD1");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,  options, "NTE");
			// The two subgroups use ProcessGroupArray with the group type rather than a segment
			// helper. The key passed is the property name, not a segment id.
			PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_RDE_O11>(availableData, options, "PATIENT_VISIT");
			INSURANCE = ProcessGroupArray<INSURANCE_RDE_O11>(availableData, options, "INSURANCE");
			// GT1 follows the insurance subgroups, so it is read only after ProcessGroupArray for
			// INSURANCE has returned.
			this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData,  options, "GT1");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData,  options, "AL1");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData,  options, "PRT");
			this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData,  options, "ARV");
		}
		
		/// <summary>
		/// Answers whether a segment line can begin this group by walking the members in
		/// declaration order. The first member that either matches the line or is reported required
		/// decides the answer, and optional members that do not match are skipped. Example: if PID
		/// is reported required for options.Version, "PD1|x" returns false at the first check. If
		/// PID is optional, the same line returns true at the PD1 check. A line matching none of
		/// the nine members returns false at the end. A null line throws at the first StartsWith.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is only a case-insensitive prefix test, so "pid|1" and "PIDX" both match.
			bool isPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// When PID is required this returns at once, so a line that is not PID never reaches
			// the later checks.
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
			// A throwaway instance is built only to ask the subgroup whether it can start on this
			// line. The local variable shadows the property of the same name, which this method
			// leaves untouched.
			PATIENT_VISIT_RDE_O11 PATIENT_VISIT = new PATIENT_VISIT_RDE_O11();
			bool isPATIENT_VISIT = PATIENT_VISIT.CanConsume(availableData,  options);
			if (IsRequired("PATIENT_VISIT", options.Version) || isPATIENT_VISIT) {
				return isPATIENT_VISIT;
			}
			// Same approach as the visit check. It is reached only if no earlier member was
			// required or matched.
			INSURANCE_RDE_O11 INSURANCE = new INSURANCE_RDE_O11();
			bool isINSURANCE = INSURANCE.CanConsume(availableData,  options);
			if (IsRequired("INSURANCE", options.Version) || isINSURANCE) {
				return isINSURANCE;
			}
			bool isGT1 = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("GT1", options.Version) || isGT1 ) {
				return isGT1;
			}
			bool isAL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("AL1", options.Version) || isAL1 ) {
				return isAL1;
			}
			bool isPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || isPRT ) {
				return isPRT;
			}
			bool isARV = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ARV", options.Version) || isARV ) {
				return isARV;
			}
			// Reached only when no member was reported required and none matched the line.
			return false;
		}

		/// <summary>
		/// The static constructor runs once for the type before any instance exists, so the map is
		/// ready before MAP_OF_SEGMENT_TO_REQUIRED can be read.
		/// </summary>
		static PATIENT_RDE_O11()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Only the empty dictionary and this type are passed; any entries come from
			// SetupStaticPropertyMap.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PATIENT_RDE_O11 ) );
		}
	
		/// <summary>
		/// Returns the shared static dictionary, so all instances of this group use one map rather
		/// than one each.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{
			get 
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		/// <summary>
		/// The other patient groups return the same name, so this value does not tell the message
		/// structures apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "PATIENT" ; } }
		
		/// <summary>
		/// Renders the group in the same member order used for parsing. Null properties are
		/// skipped, and so are members whose rendered text is null or empty. The remaining pieces
		/// are joined with a carriage return. Example: PID renders "PID|1", NTE holds two entries
		/// rendering "NTE|a" and "", and everything else is null; the result is "PID|1\rNTE|a".
		/// With nothing set, the result is the empty string.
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
			
			// Each subgroup's text is added as one piece, so any separators inside it are kept as
			// they are.
			if (PATIENT_VISIT != null)
			{
				for (int index = 0; index < PATIENT_VISIT.Length; index++)
				{
					string pATIENT_VISIT = PATIENT_VISIT[index].GetER7(options);
					if (!String.IsNullOrEmpty(pATIENT_VISIT))
					{
						resultsList.Add(pATIENT_VISIT);
					}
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
			
			if (GT1 != null)
			{
				string gT1 = GT1.GetER7(options);
				if (!String.IsNullOrEmpty(gT1))
				{
					resultsList.Add(gT1);
				}
			}
			
			if (AL1 != null)
			{
				for (int index = 0; index < AL1.Length; index++)
				{
					string aL1 = AL1[index].GetER7(options);
					if (!String.IsNullOrEmpty(aL1))
					{
						resultsList.Add(aL1);
					}
				}
			}
			
			if (PRT != null)
			{
				for (int index = 0; index < PRT.Length; index++)
				{
					string pRT = PRT[index].GetER7(options);
					if (!String.IsNullOrEmpty(pRT))
					{
						resultsList.Add(pRT);
					}
				}
			}
			
			if (ARV != null)
			{
				for (int index = 0; index < ARV.Length; index++)
				{
					string aRV = ARV[index].GetER7(options);
					if (!String.IsNullOrEmpty(aRV))
					{
						resultsList.Add(aRV);
					}
				}
			}
			// String.Join places separators only between pieces, so a single piece gets no
			// carriage return and there is never a trailing one.
			return String.Join("\r", resultsList.ToArray());
		}
		
	}
}
