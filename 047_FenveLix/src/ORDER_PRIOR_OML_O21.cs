/*
 * Models one prior-order group of an OML_O21 message: ORC, OBR, repeating NTE and repeating
 * OBSERVATION_PRIOR groups, each with per-version position, repeat and required flags. CanConsume
 * decides whether a segment line can open the group. ConsumeTextSegmentsForGroup then fills the
 * children from a shared stack in declared order, and GetER7 writes them back in that order,
 * joined by carriage returns. A static map is built once per type and handed to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED.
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
	/// Has no TIMING_PRIOR or CTD child, unlike the OMG_O19 group, and every child here carries an
	/// HL7Field entry for each version from v24 through v281.
	/// </summary>
	[DataContract]
	public class ORDER_PRIOR_OML_O21 : AbstractGroup
	{
		/// <summary>
		/// Each class declares its own static field, so this map is separate from the other
		/// prior-order groups' maps. It is set once in the static constructor.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// 1 ORC
		/// </summary>
		[PropertyClassification("53 ORC", 53)]
		[DataMember]
		[HL7Field(HL7Version.v24 ,53 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25 ,22 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251 ,22 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26 ,23 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27 ,25 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28 ,26 ,HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281 ,26 ,HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC{get;set;}
		/// <summary>
		/// 2 OBR
		/// </summary>
		[PropertyClassification("55 OBR", 55)]
		[DataMember]
		[HL7Field(HL7Version.v24 ,55 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v25 ,28 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251 ,28 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26 ,29 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27 ,32 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28 ,33 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281 ,33 ,HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR{get;set;}
		/// <summary>
		/// 3 NTE
		/// </summary>
		[PropertyClassification("4 NTE", 4)]
		[DataMember]
		[HL7Field(HL7Version.v24 ,4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25 ,3 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251 ,3 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26 ,4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27 ,4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28 ,4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281 ,4 ,HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE{get;set;}
		/// <summary>
		/// 4 OBSERVATION_PRIOR
		/// </summary>
		[PropertyClassification("121 OBSERVATION_PRIOR", 121)]
		[DataMember]
		[HL7Field(HL7Version.v24 ,121 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O21")]
		[HL7Field(HL7Version.v25 ,64 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O21")]
		[HL7Field(HL7Version.v251 ,64 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O21")]
		[HL7Field(HL7Version.v26 ,67 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O21")]
		[HL7Field(HL7Version.v27 ,79 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O21")]
		[HL7Field(HL7Version.v28 ,82 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O21")]
		[HL7Field(HL7Version.v281 ,82 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OML_O21")]
		public OBSERVATION_PRIOR_OML_O21[] OBSERVATION_PRIOR{get;set;}

		/// <summary>
		/// The four reads share one stack and run in declared order: NTE lines are taken directly
		/// after OBR, and the nested OBSERVATION_PRIOR groups then take what follows.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options)
		{
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC" );
			OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR" );
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE" );
			OBSERVATION_PRIOR = ProcessGroupArray<OBSERVATION_PRIOR_OML_O21>(availableData, options, "OBSERVATION_PRIOR" );
		}
		/// <summary>
		/// Checks ORC, OBR, NTE and then a probe OBSERVATION_PRIOR group, stopping at the first
		/// child that is required for options.Version or matches the line. Example: if IsRequired
		/// reports ORC as required, any line not starting with "ORC" (case ignored) gives false
		/// without looking further.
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
			// A throwaway instance, used only to ask the nested group's own CanConsume about the
			// line.
			var groupOBSERVATION_PRIOR = new OBSERVATION_PRIOR_OML_O21();
			var canConsumeOBSERVATION_PRIOR = groupOBSERVATION_PRIOR.CanConsume( availableData, options );
			if (IsRequired("OBSERVATION_PRIOR", options.Version) || canConsumeOBSERVATION_PRIOR)
				return canConsumeOBSERVATION_PRIOR;
			
			// Reached only when all four children are optional for this version and none of them
			// matches.
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP;}}
		public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_PRIOR"; } }
		/// <summary>
		/// Makes sure the map exists before any instance reaches it through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static ORDER_PRIOR_OML_O21()
		{
			// for each message we will create a map of segment to required, so we can easily figure out if we can consume more data and to get the entire list of children in an object easily
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PRIOR_OML_O21));
		}
		/// <summary>
		/// Writes ORC, OBR, each NTE, then each nested group's text, leaving out null children and
		/// empty text. Example: with ORC set, OBR null and two NTE entries, the result is the ORC
		/// text, then two NTE texts, separated by "\r".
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
			// Carriage returns go only between segments, and a group with nothing to write yields
			// an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
