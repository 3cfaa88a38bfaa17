/*
 * Models one prior-order group of an OML_O33 message: ORC, OBR, repeating NTE, repeating
 * TIMING_PRIOR groups and repeating OBSERVATION_PRIOR groups, with per-version flags from v25 up.
 * CanConsume tests whether a line can open the group. ConsumeTextSegmentsForGroup then fills the
 * children from a shared stack of segment lines in declared order. GetER7 writes them back out in
 * the same order, separated by carriage returns. A static map is built once per type and handed to
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using TorveNor.Design.Properties.Attributes;
using System.Runtime.Serialization;
namespace FenveLix{
	/// <summary>
	/// Unlike the OMG_O19 group, NTE comes before TIMING_PRIOR here. There is no CTD child, and no
	/// child has a v24 entry.
	/// </summary>
	[DataContract]
	public class ORDER_PRIOR_OML_O33 : AbstractGroup
	{
		/// <summary>
		/// Filled once by the static constructor and read through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// 1 ORC
		/// </summary>
		[PropertyClassification("26 ORC", 26)]
		[DataMember]
		[HL7Field(HL7Version.v25 ,26 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251 ,26 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26 ,27 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27 ,32 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28 ,33 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281 ,33 ,HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC{get;set;}
		/// <summary>
		/// 2 OBR
		/// </summary>
		[PropertyClassification("32 OBR", 32)]
		[DataMember]
		[HL7Field(HL7Version.v25 ,32 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251 ,32 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26 ,33 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27 ,39 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28 ,40 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281 ,40 ,HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR{get;set;}
		/// <summary>
		/// 3 NTE
		/// </summary>
		[PropertyClassification("3 NTE", 3)]
		[DataMember]
		[HL7Field(HL7Version.v25 ,3 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251 ,3 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26 ,4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27 ,4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28 ,4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281 ,4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE{get;set;}
		/// <summary>
		/// 4 TIMING_PRIOR
		/// </summary>
		[PropertyClassification("55 TIMING_PRIOR", 55)]
		[DataMember]
		[HL7Field(HL7Version.v25 ,55 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O33")]
		[HL7Field(HL7Version.v251 ,55 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O33")]
		[HL7Field(HL7Version.v26 ,58 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O33")]
		[HL7Field(HL7Version.v27 ,67 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O33")]
		[HL7Field(HL7Version.v28 ,70 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O33")]
		[HL7Field(HL7Version.v281 ,70 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OML_O33")]
		public TIMING_PRIOR_OML_O33[] TIMING_PRIOR{get;set;}
		/// <summary>
		/// 5 OBSERVATION_PRIOR
		/// </summary>
		[PropertyClassification("59 OBSERVATION_PRIOR", 59)]
		[DataMember]
		[HL7Field(HL7Version.v25 ,59 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O33")]
		[HL7Field(HL7Version.v251 ,59 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O33")]
		[HL7Field(HL7Version.v26 ,62 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O33")]
		[HL7Field(HL7Version.v27 ,71 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O33")]
		[HL7Field(HL7Version.v28 ,74 ,HL7Repeat.True, HL7Required.False, "OBSERVATION_PRIOR_OML_O33")]
		[HL7Field(HL7Version.v281 ,74 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O33")]
		public OBSERVATION_PRIOR_OML_O33[] OBSERVATION_PRIOR{get;set;}

		/// <summary>
		/// Order matters: NTE is read straight after OBR, and only then come the TIMING_PRIOR and
		/// OBSERVATION_PRIOR groups. Swapping these lines would change which lines each child
		/// receives, and GetER7 would no longer mirror the input order.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options)
		{
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC" );
			OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR" );
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE" );
			// The nested groups are read only after NTE, so an NTE line appearing after a timing
			// group is not picked up by this group's NTE read above.
			TIMING_PRIOR = ProcessGroupArray<TIMING_PRIOR_OML_O33>(availableData, options, "TIMING_PRIOR" );
			OBSERVATION_PRIOR = ProcessGroupArray<OBSERVATION_PRIOR_OML_O33>(availableData, options, "OBSERVATION_PRIOR" );
		}
		/// <summary>
		/// Uses the same first-decisive-child rule as the other prior-order groups, checking ORC,
		/// OBR, NTE, then probe TIMING_PRIOR and OBSERVATION_PRIOR groups. Example: if IsRequired
		/// says ORC is not required but OBR is, a line "ORC|..." returns true at the first test,
		/// while "NTE|..." returns false at the OBR test.
		/// </summary>
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
			var segOrc = availableData.StartsWith( "ORC", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("ORC", options.Version) || segOrc)
				return segOrc;
			var segObr = availableData.StartsWith( "OBR", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("OBR", options.Version) || segObr)
				return segObr;
			var segNte = availableData.StartsWith( "NTE", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("NTE", options.Version) || segNte)
				return segNte;
			// A probe instance, asked only about this line and then dropped.
			var groupTIMING_PRIOR = new TIMING_PRIOR_OML_O33();
			var canConsumeTIMING_PRIOR = groupTIMING_PRIOR.CanConsume( availableData, options );
			if (IsRequired("TIMING_PRIOR", options.Version) || canConsumeTIMING_PRIOR)
				return canConsumeTIMING_PRIOR;
			var groupOBSERVATION_PRIOR = new OBSERVATION_PRIOR_OML_O33();
			var canConsumeOBSERVATION_PRIOR = groupOBSERVATION_PRIOR.CanConsume( availableData, options );
			if (IsRequired("OBSERVATION_PRIOR", options.Version) || canConsumeOBSERVATION_PRIOR)
				return canConsumeOBSERVATION_PRIOR;
			
			// Reached only if no child is required for this version and none of them matched.
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP;}}
		public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_PRIOR"; } }
		/// <summary>
		/// Runs once per type before first use, so MAP_OF_SEGMENT_TO_REQUIRED never returns the map
		/// before SetupStaticPropertyMap has run.
		/// </summary>
		static ORDER_PRIOR_OML_O33()
		{
			// for each message we will create a map of segment to required, so we can easily figure out if we can consume more data and to get the entire list of children in an object easily
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PRIOR_OML_O33));
		}
		/// <summary>
		/// The output order is ORC, OBR, NTE, TIMING_PRIOR, OBSERVATION_PRIOR, which matches the
		/// read order, and null children and empty texts are skipped. Example: with ORC, one
		/// TIMING_PRIOR and one OBSERVATION_PRIOR set, the result is three parts joined by two
		/// carriage returns.
		/// </summary>
		public override string GetER7 (HL7ParserOptions options)
		{
			var segments = new List<string>();
			if (ORC != null)
			{
				var seg = ORC.GetER7(options);
				if (!string.IsNullOrEmpty(seg)) {
					segments.Add(seg);
				}
			}
			if (OBR != null)
			{
				var seg = OBR.GetER7(options);
				if (!string.IsNullOrEmpty(seg)) {
					segments.Add(seg);
				}
			}
			if (NTE != null && NTE.Length > 0)
			{
				for (var i = 0; i < NTE.Length; i++)
				{
					var seg = NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg)) {
						segments.Add(seg);
					}
				}
			}
			if (TIMING_PRIOR != null && TIMING_PRIOR.Length > 0)
			{
				for (var i = 0; i < TIMING_PRIOR.Length; i++)
				{
					var seg = TIMING_PRIOR[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg)) {
						segments.Add(seg);
					}
				}
			}
			if (OBSERVATION_PRIOR != null && OBSERVATION_PRIOR.Length > 0)
			{
				for (var i = 0; i < OBSERVATION_PRIOR.Length; i++)
				{
					var seg = OBSERVATION_PRIOR[i].GetER7(options);
					if (!string.IsNullOrEmpty(seg)) {
						segments.Add(seg);
					}
				}
			}
			// No carriage return trails the last part, and if every part is skipped the result is
			// an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
