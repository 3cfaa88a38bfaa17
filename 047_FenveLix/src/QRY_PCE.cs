/*
 * Converts a QRY message with trigger PCE between ER7 text and typed segment properties for HL7
 * versions v23 through v27. The static constructor hands the class-wide required-segment map to
 * SetupStaticPropertyMap, and MAP_OF_SEGMENT_TO_REQUIRED returns it to the base class.
 * ConsumeTextSegments fills SFT, UAC, QRD and QRF from a stack of lines in a version-dependent
 * order. GetER7 writes MSH and then those properties in the same order. The field attributes and
 * GetSegmentListForVersion record which segments each version holds, and mark QRD as the only
 * required one.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Holds at most one QRD, QRF and UAC and any number of SFT segments. MSH comes from the base
	/// class.
	/// </summary>
	[DataContract()]
	public class QRY_PCE : AbstractMessage 
	{
		
		/// <summary>
		/// The field initializer for SEGMENT_VERSION_REQUIRED_MAP runs before this body, so the map
		/// passed here is never null.
		/// </summary>
		static QRY_PCE() 
		{
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY_PCE));
		}
		public QRY_PCE() 
		{
			// The base constructor has run by now. A null MSH means no message type is written.
			if(this.MSH != null) {
				// This overwrites any base message type with code QRY and trigger PCE.
				this.MSH.MessageType = new MSG() { MessageCode = "QRY", TriggerEvent = "PCE" } ;
			}
		}
		
		/// <summary>
		/// QRD is required in each version. Its position is 2 in v23 to v24, 3 in v25 and v251 once
		/// SFT takes 2, and 4 in v26 and v27 once UAC takes 3.
		/// </summary>
		[DataMember()]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[PropertyClassification("QRD", 2)]
		public QRD  QRD { get; set; }

		/// <summary>
		/// QRF is optional, at 4 through v251 and at 5 in v26 and v27.
		/// </summary>
		[DataMember()]
		[HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field( HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[PropertyClassification("QRF", 4)]
		public QRF  QRF { get; set; }

		/// <summary>
		/// SFT exists from v25 on and repeats, hence the array. A null or empty array writes no SFT
		/// lines.
		/// </summary>
		[DataMember()]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[PropertyClassification("SFT", 2)]
		public SFT[]  SFT { get; set; }

		/// <summary>
		/// UAC is only defined for v26 and v27. Setting it by hand under an older version still
		/// makes GetER7 write it.
		/// </summary>
		[DataMember()]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[PropertyClassification("UAC", 3)]
		public UAC  UAC { get; set; }


		/// <summary>
		/// The pop order is fixed at SFT, UAC, QRD, QRF, per version. Reordering the calls would
		/// parse lines into the wrong segment types. An unlisted version pops nothing here.
		/// </summary>
		internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// Each version matches one of these independent ifs. Versions v23 to v24 never assign
			// SFT or UAC, so earlier values remain.
			if( HL7Version.v23 == options.Version )
			{
				this.QRD = PopSegmentParseAndCheckRequired<QRD> (availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF> (availableData, options, "QRF");
			}
			if( HL7Version.v231 == options.Version )
			{
				this.QRD = PopSegmentParseAndCheckRequired<QRD> (availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF> (availableData, options, "QRF");
			}
			if( HL7Version.v24 == options.Version )
			{
				this.QRD = PopSegmentParseAndCheckRequired<QRD> (availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF> (availableData, options, "QRF");
			}
			if( HL7Version.v25 == options.Version )
			{
				// SFT is popped as an array before QRD.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT> (availableData, options, "SFT");
				this.QRD = PopSegmentParseAndCheckRequired<QRD> (availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF> (availableData, options, "QRF");
			}
			if( HL7Version.v251 == options.Version )
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT> (availableData, options, "SFT");
				this.QRD = PopSegmentParseAndCheckRequired<QRD> (availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF> (availableData, options, "QRF");
			}
			if( HL7Version.v26 == options.Version )
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT> (availableData, options, "SFT");
				// UAC is read between SFT and QRD, matching its position 3.
				this.UAC = PopSegmentParseAndCheckRequired<UAC> (availableData, options, "UAC");
				this.QRD = PopSegmentParseAndCheckRequired<QRD> (availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF> (availableData, options, "QRF");
			}
			if( HL7Version.v27 == options.Version )
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT> (availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC> (availableData, options, "UAC");
				this.QRD = PopSegmentParseAndCheckRequired<QRD> (availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF> (availableData, options, "QRF");
			}
			// This check guards only the Z-segment call. Anything still on the stack goes to
			// ConsumeZSegmentsFromText.
			if( availableData != null && availableData.Count > 0 )
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack object goes back to the caller with every pop applied.
			return availableData;
		}
		
        /// <summary>
        /// This static map is shared across all QRY_PCE instances.
        /// </summary>
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		

		/// <summary>
		/// Names after MSH are alphabetical, not the write order. For v27, UAC is listed last but
		/// written before QRD. An unrecognized version gives an empty array rather than null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
			{
				return new string[] { "MSH", "QRD", "QRF" };
			}
			else if (HL7Version.v231 == version)
			{
				return new string[] { "MSH", "QRD", "QRF" };
			}
			else if (HL7Version.v24 == version)
			{
				return new string[] { "MSH", "QRD", "QRF" };
			}
			else if (HL7Version.v25 == version)
			{
				return new string[] { "MSH", "QRD", "QRF", "SFT" };
			}
			else if (HL7Version.v251 == version)
			{
				return new string[] { "MSH", "QRD", "QRF", "SFT" };
			}
			else if (HL7Version.v26 == version)
			{
				return new string[] { "MSH", "QRD", "QRF", "SFT", "UAC" };
			}
			else if (HL7Version.v27 == version)
			{
				return new string[] { "MSH", "QRD", "QRF", "SFT", "UAC" };
			}
			else
				return new string[0];
		}
        /// <summary>
        /// Matches the class name and the message code plus trigger set in the constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "QRY_PCE"; } }
		
	
		
		/// <summary>
		/// Emits MSH, each SFT, UAC, QRD, QRF, then Z segments, separated by "\r", and skips null
		/// segments. With no segments at all, the result is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> m = new List<string>();
			if (MSH != null)
			{
			   m.Add(MSH.GetER7(options));
			}			
			// No element is null-checked, so the array must not contain null entries.
			if (SFT != null && SFT.Length > 0)
			{
			   for(var i = 0; i < SFT.Length; i++)
			   {
			      m.Add(SFT[i].GetER7(options));
			   }
			}			
			if (UAC != null)
			{
			   m.Add(UAC.GetER7(options));
			}			
			if (QRD != null)
			{
			   m.Add(QRD.GetER7(options));
			}			
			if (QRF != null)
			{
			   m.Add(QRF.GetER7(options));
			}			
			m.AddRange(GetZSegmentsER7(options));			
			// For example, MSH, UAC and QRD with no Z segments give three lines joined by two
			// carriage returns.
			return string.Join("\r", m.ToArray());
		}
	}
}
