/*
 * Models the patient group of the RDR_RDR structure, with one PID and any number of NTE notes,
 * declared for v23 through v281. ConsumeTextSegmentsForGroup reads PID and then NTE from a shared
 * stack. CanConsume accepts a line only if it starts with one of those ids and no required member
 * before it was skipped. GetER7 writes the two members back in the same order, joined by carriage
 * returns.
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
	public class PATIENT_RDR_RDR: AbstractGroup
	{
		/// <summary>
		/// One dictionary for the whole type, set up in the static constructor and returned by
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		///<summary>PID </summary>
		[DataMember]
		[PropertyClassification( "12 PID",  12  )]
		[HL7Field(HL7Version.v23 , 12, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v231 , 12, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v24 , 12, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v251 , 9, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v26 , 10, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v25 , 9, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v27 , 10, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v28 , 10, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field(HL7Version.v281 , 10, HL7Repeat.False, HL7Required.True, "PID" )]
		public PID PID { get; set; }

		///<summary>NTE 
		///<p>repeats zero to many times</p></summary>
		[DataMember]
		[PropertyClassification( "15 NTE",  15  )]
		[HL7Field(HL7Version.v23 , 15, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v231 , 15, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v24 , 15, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v251 , 10, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v26 , 11, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v25 , 10, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v27 , 11, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v28 , 11, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field(HL7Version.v281 , 11, HL7Repeat.True, HL7Required.False, "NTE" )]
		public NTE[] NTE { get; set; }
	
		/// <summary>
		/// PID must be read before NTE because both helpers take from the same stack in segment
		/// order.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,  options, "PID");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,  options, "NTE");
		}
		
		/// <summary>
		/// Example: with PID reported required, "NTE|1|note" returns false because the PID check
		/// decides first. With PID optional, the same line reaches the NTE test and returns true.
		/// "pid|1" matches because the comparison ignores case.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool isPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PID", options.Version) || isPID ) {
				return isPID;
			}
			bool isNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || isNTE ) {
				return isNTE;
			}
			// Reached only if neither member was reported required and the line starts with
			// neither id.
			return false;
		}

		/// <summary>
		/// Runs once for the type before any instance can read the map.
		/// </summary>
		static PATIENT_RDR_RDR()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( PATIENT_RDR_RDR ) );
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
		/// Example: PID renders "PID|1||123" and NTE holds one entry rendering "NTE|1||x"; the
		/// result is "PID|1||123\rNTE|1||x". If NTE is null or empty, the result is just the PID
		/// text. If both members are null, the result is the empty string.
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
			return String.Join("\r", resultsList.ToArray());
		}
		
	}
}
