/*
 * Models one prior-order group of an OMG_O19 message: ORC, OBR, repeating TIMING_PRIOR groups,
 * repeating NTE, CTD and repeating OBSERVATION_PRIOR groups. Each child carries, per HL7 version,
 * a position number, a repeat flag and a required flag. During parsing, CanConsume decides whether
 * a segment line can open this group, and then ConsumeTextSegmentsForGroup fills the children in
 * declared order from a shared stack of segment lines. GetER7 writes the children back out in that
 * same order as carriage-return-separated text. A static map is built once per type and handed to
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
	/// Marked as a data contract so that the DataMember children below serialize. The HL7Field
	/// attributes on each child give, for each version, its position number, whether it repeats,
	/// whether it is required and the type name expected.
	/// </summary>
	[DataContract]
	public class ORDER_PRIOR_OMG_O19 : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance of this type. The static constructor fills it once, it is
		/// returned through MAP_OF_SEGMENT_TO_REQUIRED, and nothing here replaces it afterwards.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// 1 ORC
		/// </summary>
		[PropertyClassification("44 ORC", 44)]
		[DataMember]
		[HL7Field(HL7Version.v24 ,44 ,HL7Repeat.False, HL7Required.True, "ORC")]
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
		[PropertyClassification("45 OBR", 45)]
		[DataMember]
		[HL7Field(HL7Version.v24 ,45 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v25 ,27 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251 ,27 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26 ,28 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27 ,31 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28 ,32 ,HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281 ,32 ,HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR{get;set;}
		/// <summary>
		/// 3 TIMING_PRIOR
		/// </summary>
		[PropertyClassification("56 TIMING_PRIOR", 56)]
		[DataMember]
		[HL7Field(HL7Version.v25 ,56 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v251 ,56 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v26 ,58 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v27 ,70 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v28 ,73 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v281 ,73 ,HL7Repeat.True, HL7Required.False, "TIMING_PRIOR_OMG_O19")]
		public TIMING_PRIOR_OMG_O19[] TIMING_PRIOR{get;set;}
		/// <summary>
		/// 4 NTE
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
		/// 5 CTD
		/// </summary>
		[PropertyClassification("52 CTD", 52)]
		[DataMember]
		[HL7Field(HL7Version.v24 ,52 ,HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v25 ,29 ,HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v251 ,29 ,HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v26 ,31 ,HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v27 ,34 ,HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v28 ,35 ,HL7Repeat.False, HL7Required.False, "CTD")]
		[HL7Field(HL7Version.v281 ,35 ,HL7Repeat.False, HL7Required.False, "CTD")]
		public CTD CTD{get;set;}
		/// <summary>
		/// 6 OBSERVATION_PRIOR
		/// </summary>
		[PropertyClassification("101 OBSERVATION_PRIOR", 101)]
		[DataMember]
		[HL7Field(HL7Version.v24 ,101 ,HL7Repeat.True, HL7Required.False, "OBSERVATION_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v25 ,62 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v251 ,62 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v26 ,65 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v27 ,77 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v28 ,80 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OMG_O19")]
		[HL7Field(HL7Version.v281 ,80 ,HL7Repeat.True, HL7Required.True, "OBSERVATION_PRIOR_OMG_O19")]
		public OBSERVATION_PRIOR_OMG_O19[] OBSERVATION_PRIOR{get;set;}

		/// <summary>
		/// Each call takes from the same stack in turn, so the order of these six lines is the
		/// order in which segments are read. A child read out of order would see the segments meant
		/// for another child. Single children land in scalar properties and repeats land in arrays.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options)
		{
			ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC" );
			OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR" );
			// Here the TIMING_PRIOR groups are read before NTE, unlike the OML_O33 group, and
			// GetER7 writes them in this same order.
			TIMING_PRIOR = ProcessGroupArray<TIMING_PRIOR_OMG_O19>(availableData, options, "TIMING_PRIOR" );
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE" );
			CTD = PopSegmentParseAndCheckRequired<CTD>(availableData, options, "CTD" );
			OBSERVATION_PRIOR = ProcessGroupArray<OBSERVATION_PRIOR_OMG_O19>(availableData, options, "OBSERVATION_PRIOR" );
		}
		/// <summary>
		/// Walks the children in declared order and answers at the first one that is either
		/// required for options.Version or matches the line; optional children that don't match are
		/// passed over. Matching is an ordinal, case-insensitive prefix test, so "orc|1" counts as
		/// ORC. Example: given "OBR|1", segOrc is false, so if IsRequired reports ORC as required
		/// the answer is false at once and OBR is never checked. Only when ORC is not required does
		/// the test move on to OBR and return true.
		/// </summary>
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
			var segOrc = availableData.StartsWith( "ORC", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("ORC", options.Version) || segOrc)
				return segOrc;
			var segObr = availableData.StartsWith( "OBR", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("OBR", options.Version) || segObr)
				return segObr;
			// A fresh, empty nested group is made only to ask whether this line can start it, and
			// it is dropped afterwards.
			var groupTIMING_PRIOR = new TIMING_PRIOR_OMG_O19();
			var canConsumeTIMING_PRIOR = groupTIMING_PRIOR.CanConsume( availableData, options );
			if (IsRequired("TIMING_PRIOR", options.Version) || canConsumeTIMING_PRIOR)
				return canConsumeTIMING_PRIOR;
			var segNte = availableData.StartsWith( "NTE", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("NTE", options.Version) || segNte)
				return segNte;
			var segCtd = availableData.StartsWith( "CTD", StringComparison.OrdinalIgnoreCase );
			if (IsRequired("CTD", options.Version) || segCtd)
				return segCtd;
			var groupOBSERVATION_PRIOR = new OBSERVATION_PRIOR_OMG_O19();
			var canConsumeOBSERVATION_PRIOR = groupOBSERVATION_PRIOR.CanConsume( availableData, options );
			if (IsRequired("OBSERVATION_PRIOR", options.Version) || canConsumeOBSERVATION_PRIOR)
				return canConsumeOBSERVATION_PRIOR;
			
			// Reached only when no child is required for this version and none of them matches the
			// line.
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP;}}
		/// <summary>
		/// Returns the same name string as the OML_O21 and OML_O33 prior-order groups.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_PRIOR"; } }
		/// <summary>
		/// Runs once before the first use of the type, so MAP_OF_SEGMENT_TO_REQUIRED never hands
		/// out the map before SetupStaticPropertyMap has been given this type to fill it from.
		/// </summary>
		static ORDER_PRIOR_OMG_O19()
		{
			// for each message we will create a map of segment to required, so we can easily figure out if we can consume more data and to get the entire list of children in an object easily
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PRIOR_OMG_O19));
		}
		/// <summary>
		/// Emits children in the same order they are consumed. It skips null children and any child
		/// whose own text is null or empty, so absent optional parts leave no blank line. Example:
		/// with only ORC and OBR set, the result is the ORC text, "\r", then the OBR text; with
		/// nothing set, it is an empty string.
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
			// A null or empty array adds nothing. Otherwise each element's text is appended in
			// array order, and a nested group's text may itself hold several
			// carriage-return-separated segments.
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
			if (CTD != null)
			{
				var seg = CTD.GetER7(options);
				if (!string.IsNullOrEmpty(seg)) {
					segments.Add(seg);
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
			// Carriage returns go only between segments, so no separator trails the last one.
			return string.Join("\r", segments.ToArray());
		}
	}
}
