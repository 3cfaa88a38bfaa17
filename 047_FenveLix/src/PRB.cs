/*
 * Maps one PRB segment to 28 typed properties plus 20 spare string properties, and converts it
 * between delimited segment text and objects in both directions. ConsumeTextSegment splits a
 * segment line on options.FieldSep and fills each property from the piece at its field position.
 * GetER7 walks the same properties in the same order and joins their text forms with that same
 * separator. Both methods rely on array index N holding field N, with index 0 holding the segment
 * name, so they must be changed together whenever a field is added, removed or moved. The HL7Field
 * attributes record, for each listed standard version, a field's position, repetition, required
 * flag and type name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Derives from AbstractSegment, which provides the per-field helpers
    /// (ParseTextAtPositionIntoData, GetER7TextForSegmentPart and their array variants) and the
    /// parserErrors field used below. This class supplies the field list, its order and the
    /// per-version metadata. Because of [DataContract], DataContractSerializer includes only
    /// members marked [DataMember], and here every property carries that mark.
    /// </summary>
    [DataContract]
	public class PRB : AbstractSegment
	{
		/// <summary>
		/// Field 1, required in every listed version and held as a plain string rather than a
		/// data-type object. GetER7 therefore adds it to the output list unchanged, without calling
		/// GetER7TextForSegmentPart. Only this property carries [SegmentActionCode]. C# resolves
		/// PropertyClassification to PropertyClassificationAttribute, so this is the same attribute
		/// as on the other properties, and its number sets display order 1.
		/// </summary>
		[DataMember]	
        [PropertyClassification("1 Action Code", 1)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28,1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281,1, HL7Repeat.False, HL7Required.True, "ID")]
		[SegmentActionCode]
		public string ActionCode { get; set; }

		/// <summary>
		/// Field 2, required. The attribute type name is TS for v23 through v251 and DTM from v26
		/// on, but the property is typed DTM for all versions. ConsumeTextSegment therefore always
		/// parses position 2 as DTM, whatever version the message declares.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("2 Action Date/Time", 2)]
		[HL7Field(HL7Version.v23,2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231,2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24,2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25,2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251,2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26,2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27,2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28,2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281,2, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM ActionDateTime { get; set; }

		/// <summary>
		/// Field 3, required: CE before v26 and CWE from v26 on, yet stored as CWE for every
		/// version, just as the date fields always use DTM. Fields 1 to 4 are the only ones marked
		/// HL7Required.True.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("3 Problem ID", 3)]
		[HL7Field(HL7Version.v23,3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231,3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24,3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25,3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251,3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26,3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27,3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28,3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281,3, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE ProblemID { get; set; }

		/// <summary>
		/// Field 4, the last required field, typed EI in every listed version, so its type name is
		/// the same in all nine attributes.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("4 Problem Instance ID", 4)]
		[HL7Field(HL7Version.v23,4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v231,4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v24,4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v25,4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v251,4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v26,4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v27,4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v28,4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281,4, HL7Repeat.False, HL7Required.True, "EI")]
		public EI ProblemInstanceID { get; set; }

		/// <summary>
		/// Field 5, typed EI in every version like field 4. From this field on, every attribute
		/// carries HL7Required.False.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("5 Episode of Care ID", 5)]
		[HL7Field(HL7Version.v23,5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v231,5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v24,5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25,5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251,5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26,5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27,5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28,5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281,5, HL7Repeat.False, HL7Required.False, "EI")]
		public EI EpisodeofCareID { get; set; }

		/// <summary>
		/// Field 6, numeric (NM) in every version. It is parsed as an NM object from position 6 and
		/// written back through GetER7TextForSegmentPart at the seventh list slot, the segment name
		/// being the first.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("6 Problem List Priority", 6)]
		[HL7Field(HL7Version.v23,6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231,6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24,6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25,6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251,6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26,6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27,6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28,6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281,6, HL7Repeat.False, HL7Required.False, "NM")]
		public NM ProblemListPriority { get; set; }

		/// <summary>
		/// Field 7, optional, with the same TS-then-DTM attribute pattern as field 2. Fields 8, 9,
		/// 15 and 16 use the identical attribute set, apart from their position number.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("7 Problem Established Date/Time", 7)]
		[HL7Field(HL7Version.v23,7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231,7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24,7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25,7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251,7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26,7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27,7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28,7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281,7, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ProblemEstablishedDateTime { get; set; }

		/// <summary>
		/// Field 8, optional date in the TS/DTM pattern, parsed as DTM from position 8 regardless
		/// of version.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("8 Anticipated Problem Resolution Date/Time", 8)]
		[HL7Field(HL7Version.v23,8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231,8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24,8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25,8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251,8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26,8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27,8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28,8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281,8, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM AnticipatedProblemResolutionDateTime { get; set; }

		/// <summary>
		/// Field 9, optional date with the same pattern, read from d[9] and written as the tenth
		/// element of the output list.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("9 Actual Problem Resolution Date/Time", 9)]
		[HL7Field(HL7Version.v23,9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231,9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24,9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25,9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251,9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26,9, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27,9, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28,9, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281,9, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ActualProblemResolutionDateTime { get; set; }

		/// <summary>
		/// Field 10: CE before v26 and CWE after, stored as CWE. Fields 12 to 14, 18, 19, 21 to 23
		/// and 25 follow the same pattern.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("10 Problem Classification", 10)]
		[HL7Field(HL7Version.v23,10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,10, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ProblemClassification { get; set; }

		/// <summary>
		/// Field 11 is the only property marked HL7Repeat.True, so it is an array. It uses
		/// ParseTextAtPositionIntoDataArray&lt;CWE&gt; and GetER7TextForSegmentArrayPart in place
		/// of the single-value helpers. The split in ConsumeTextSegment isolates only the whole
		/// field, so separating the repetitions inside position 11 is left to those array helpers.
		/// The property stays null until it is set, and GetER7 passes it to the array helper as it
		/// stands.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("11 Problem Management Discipline", 11)]
		[HL7Field(HL7Version.v23,11, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,11, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,11, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,11, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,11, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,11, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] ProblemManagementDiscipline { get; set; }

		/// <summary>
		/// Field 12, optional coded value in the CE/CWE pattern, read from d[12].
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("12 Problem Persistence", 12)]
		[HL7Field(HL7Version.v23,12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,12, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ProblemPersistence { get; set; }

		/// <summary>
		/// Field 13, optional coded value in the CE/CWE pattern, read from d[13].
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("13 Problem Confirmation Status", 13)]
		[HL7Field(HL7Version.v23,13, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,13, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,13, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,13, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,13, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,13, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ProblemConfirmationStatus { get; set; }

		/// <summary>
		/// Field 14, optional coded value in the CE/CWE pattern, read from d[14].
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("14 Problem Life Cycle Status", 14)]
		[HL7Field(HL7Version.v23,14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,14, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,14, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ProblemLifeCycleStatus { get; set; }

		/// <summary>
		/// Field 15, optional date in the TS/DTM pattern of field 7, parsed as DTM from position
		/// 15.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("15 Problem Life Cycle Status Date/Time", 15)]
		[HL7Field(HL7Version.v23,15, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231,15, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24,15, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25,15, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251,15, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26,15, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27,15, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28,15, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281,15, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ProblemLifeCycleStatusDateTime { get; set; }

		/// <summary>
		/// Field 16, optional date in the TS/DTM pattern, parsed as DTM from position 16 and
		/// emitted right before the plain-text field 17.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("16 Problem Date of Onset", 16)]
		[HL7Field(HL7Version.v23,16, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231,16, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24,16, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25,16, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251,16, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26,16, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27,16, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28,16, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281,16, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ProblemDateofOnset { get; set; }

		/// <summary>
		/// Field 17, typed ST in every version and stored as a plain string. Like ActionCode, it is
		/// copied into the output list without conversion, so its text reaches the ER7 output
		/// exactly as held.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("17 Problem Onset Text", 17)]
		[HL7Field(HL7Version.v23,17, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231,17, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24,17, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25,17, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251,17, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26,17, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27,17, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28,17, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281,17, HL7Repeat.False, HL7Required.False, "ST")]
		public string ProblemOnsetText { get; set; }

		/// <summary>
		/// Field 18, optional coded value in the CE/CWE pattern, read from d[18].
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("18 Problem Ranking", 18)]
		[HL7Field(HL7Version.v23,18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,18, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ProblemRanking { get; set; }

		/// <summary>
		/// Field 19, optional coded value in the CE/CWE pattern, read from d[19].
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("19 Certainty of Problem", 19)]
		[HL7Field(HL7Version.v23,19, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,19, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,19, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,19, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,19, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,19, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE CertaintyofProblem { get; set; }

		/// <summary>
		/// Field 20, NM in every version, like field 6. It is parsed as NM from position 20 and
		/// written at the matching slot in GetER7.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("20 Probability of Problem (0-1)", 20)]
		[HL7Field(HL7Version.v23,20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231,20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24,20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25,20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251,20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26,20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27,20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28,20, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281,20, HL7Repeat.False, HL7Required.False, "NM")]
		public NM ProbabilityofProblem01 { get; set; }

		/// <summary>
		/// Field 21, optional coded value in the CE/CWE pattern, read from d[21].
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("21 Individual Awareness of Problem", 21)]
		[HL7Field(HL7Version.v23,21, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,21, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,21, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,21, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,21, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,21, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,21, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,21, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,21, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE IndividualAwarenessofProblem { get; set; }

		/// <summary>
		/// Field 22, optional coded value in the CE/CWE pattern, read from d[22].
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("22 Problem Prognosis", 22)]
		[HL7Field(HL7Version.v23,22, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,22, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,22, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,22, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,22, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,22, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,22, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,22, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,22, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ProblemPrognosis { get; set; }

		/// <summary>
		/// Field 23, optional coded value in the CE/CWE pattern, read from d[23].
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("23 Individual Awareness of Prognosis", 23)]
		[HL7Field(HL7Version.v23,23, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,23, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,23, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,23, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,23, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,23, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,23, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,23, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,23, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE IndividualAwarenessofPrognosis { get; set; }

		/// <summary>
		/// Field 24, typed ST in every version and stored as a plain string. It is the third and
		/// last of the string-typed fields, and like the other two it goes straight into the output
		/// list.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("24 Family/Significant Other Awareness of Problem/Prognosis", 24)]
		[HL7Field(HL7Version.v23,24, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231,24, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24,24, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25,24, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251,24, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26,24, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27,24, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28,24, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281,24, HL7Repeat.False, HL7Required.False, "ST")]
		public string FamilySignificantOtherAwarenessofProblemPrognosis { get; set; }

		/// <summary>
		/// Field 25, the highest position that has attributes for v23 through v251. Positions 26 to
		/// 28 have attributes only for v26 and later.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("25 Security/Sensitivity", 25)]
		[HL7Field(HL7Version.v23,25, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231,25, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24,25, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25,25, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251,25, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26,25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,25, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE SecuritySensitivity { get; set; }

		/// <summary>
		/// Field 26 has HL7Field attributes only for v26, v27, v28 and v281, plus a
		/// [ProblemSeverity] attribute. ConsumeTextSegment and GetER7 still read and write position
		/// 26 with no version check, so an older-version segment that has text at position 26 still
		/// fills this property.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("26 Problem Severity", 26)]
		[HL7Field(HL7Version.v26,26, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,26, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,26, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,26, HL7Repeat.False, HL7Required.False, "CWE")]
		[ProblemSeverity]		
		public CWE ProblemSeverity { get; set; }

		/// <summary>
		/// Field 27 has attributes only for v26 and later, plus a [ProblemPerspective] attribute.
		/// Like field 26, it is parsed and written for every message regardless of version.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("27 Problem Perspective", 27)]
		[HL7Field(HL7Version.v26,27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27,27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28,27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281,27, HL7Repeat.False, HL7Required.False, "CWE")]
		[ProblemPerspective]		
		public CWE ProblemPerspective { get; set; }

		/// <summary>
		/// Field 28 is coded as CNE rather than CWE, exists only in the v26-and-later attributes
		/// and carries [MoodCodes]. It is the highest index ConsumeTextSegment reads, which is why
		/// a split into more than 29 pieces (index 0 plus fields 1 to 28) sets the data-loss
		/// message.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("28 Mood Code", 28)]
		[HL7Field(HL7Version.v26,28, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27,28, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28,28, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281,28, HL7Repeat.False, HL7Required.False, "CNE")]
		[MoodCodes]		
		public CNE MoodCode { get; set; }

		/// <summary>
		/// First of twenty spare string properties, AdditionalValue1 to AdditionalValue20, whose
		/// display orders 29 to 48 continue after Mood Code. Each one repeats HL7Field position 1
		/// with no type name for v23 through v27 and has no v28 or v281 entry. Neither
		/// ConsumeTextSegment nor GetER7 reads or writes them, so their values travel only through
		/// DataContract serialization and never appear in the ER7 text.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue1", 29)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Spare slot 2, display order 30; its attribute set matches AdditionalValue1, including
		/// position 1 and no v28 or v281 entry.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue2", 30)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		/// <summary>
		/// Spare slot 3, display order 31. Like the other spare slots, it is serialized as a
		/// DataMember but is not part of the ER7 field list.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue3", 31)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		/// <summary>
		/// Spare slot 4, display order 32, with the same seven HL7Field attributes as the other
		/// spare slots.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue4", 32)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		/// <summary>
		/// Spare slot 5, display order 33; it has no type name argument, unlike fields 1 to 28.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue5", 33)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		/// <summary>
		/// Spare slot 6, display order 34, a plain string with no parse or output step in this
		/// class.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue6", 34)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		/// <summary>
		/// Spare slot 7, display order 35; its attributes stop at v27, like the rest of the spare
		/// slots.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue7", 35)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		/// <summary>
		/// Spare slot 8, display order 36, with the same attribute set as AdditionalValue1.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue8", 36)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		/// <summary>
		/// Spare slot 9, display order 37, serialized through DataMember only.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue9", 37)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Spare slot 10, display order 38, a plain string with the shared spare-slot attributes.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue10", 38)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		/// <summary>
		/// Spare slot 11, display order 39. The display order rises by one with each spare slot, so
		/// slot N has order 28 + N.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue11", 39)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		/// <summary>
		/// Spare slot 12, display order 40 (28 + 12).
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue12", 40)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		/// <summary>
		/// Spare slot 13, display order 41, with the same seven version attributes at position 1.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue13", 41)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		/// <summary>
		/// Spare slot 14, display order 42, not assigned by ConsumeTextSegment.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue14", 42)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		/// <summary>
		/// Spare slot 15, display order 43, not written by GetER7.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue15", 43)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		/// <summary>
		/// Spare slot 16, display order 44, with the shared attribute set.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue16", 44)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		/// <summary>
		/// Spare slot 17, display order 45, a plain string serialized through DataMember.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue17", 45)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		/// <summary>
		/// Spare slot 18, display order 46, with the same attributes as the other spare slots.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue18", 46)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		/// <summary>
		/// Spare slot 19, display order 47, with the same attributes as the other spare slots.
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue19", 47)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Spare slot 20, the last property, with display order 48 (28 + 20).
		/// </summary>
		[DataMember]	
        [PropertyClassificationAttribute("AdditionalValue20", 48)]
		[HL7Field(HL7Version.v23,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26,1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27,1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills every typed property from one segment line. The line is split on options.FieldSep,
        /// and piece N goes to the base helper together with position N, the property's type and a
        /// label such as "PRB.3" that matches the field number. Index 0, the segment name, is never
        /// parsed. Every assignment runs unconditionally, so calling this on an instance that
        /// already holds data replaces fields 1 to 28 with whatever the helpers return.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // StringSplitOptions.None keeps empty pieces, which keeps positions aligned. With
            // FieldSep '|', "PRB|AD||X" splits into ["PRB","AD","","X"], so ActionCode reads "AD",
            // position 2 reads an empty string and ProblemID reads "X". Removing empty entries
            // would shift "X" into position 2.
            string[] d = segmentTextData.Split(new char[]{options.FieldSep}, StringSplitOptions.None);
            // Both checks assign a new one-element array to parserErrors, replacing whatever it
            // held before. Neither check returns early, so the field parsing below runs in every
            // case, including when the data-loss message is set.
            if (d == null || d.Length == 0)
                parserErrors = new[] { "PRB segment data missing." };
            else if (d.Length > 29)
                parserErrors = new[] { "Data is being LOST: PRB has too much data." };
			// Positions 1 to 28 are read in order, and each call passes the property's own type
			// via typeof. The result is then cast back to that type, so the typeof argument, the
			// cast and the property type must all name the same type. The helper receives the
			// whole array and the index, so it decides what a short segment yields; a three-piece
			// split such as "PRB|AD|x", for example, supplies only positions 1 and 2.
			this.ActionCode = (string) ParseTextAtPositionIntoData(d, 1, options, typeof(string), "PRB.1");
			this.ActionDateTime = (DTM) ParseTextAtPositionIntoData(d, 2, options, typeof(DTM), "PRB.2");
			this.ProblemID = (CWE) ParseTextAtPositionIntoData(d, 3, options, typeof(CWE), "PRB.3");
			this.ProblemInstanceID = (EI) ParseTextAtPositionIntoData(d, 4, options, typeof(EI), "PRB.4");
			this.EpisodeofCareID = (EI) ParseTextAtPositionIntoData(d, 5, options, typeof(EI), "PRB.5");
			this.ProblemListPriority = (NM) ParseTextAtPositionIntoData(d, 6, options, typeof(NM), "PRB.6");
			this.ProblemEstablishedDateTime = (DTM) ParseTextAtPositionIntoData(d, 7, options, typeof(DTM), "PRB.7");
			this.AnticipatedProblemResolutionDateTime = (DTM) ParseTextAtPositionIntoData(d, 8, options, typeof(DTM), "PRB.8");
			this.ActualProblemResolutionDateTime = (DTM) ParseTextAtPositionIntoData(d, 9, options, typeof(DTM), "PRB.9");
			this.ProblemClassification = (CWE) ParseTextAtPositionIntoData(d, 10, options, typeof(CWE), "PRB.10");
			// The repeating field uses the generic array helper, which takes the element type as a
			// type argument instead of a typeof parameter and returns CWE[] with no cast needed.
			this.ProblemManagementDiscipline = ParseTextAtPositionIntoDataArray<CWE>(d, 11, options, "PRB.11");
			this.ProblemPersistence = (CWE) ParseTextAtPositionIntoData(d, 12, options, typeof(CWE), "PRB.12");
			this.ProblemConfirmationStatus = (CWE) ParseTextAtPositionIntoData(d, 13, options, typeof(CWE), "PRB.13");
			this.ProblemLifeCycleStatus = (CWE) ParseTextAtPositionIntoData(d, 14, options, typeof(CWE), "PRB.14");
			this.ProblemLifeCycleStatusDateTime = (DTM) ParseTextAtPositionIntoData(d, 15, options, typeof(DTM), "PRB.15");
			this.ProblemDateofOnset = (DTM) ParseTextAtPositionIntoData(d, 16, options, typeof(DTM), "PRB.16");
			// String fields pass typeof(string) and are cast to string, the same path ActionCode
			// takes.
			this.ProblemOnsetText = (string) ParseTextAtPositionIntoData(d, 17, options, typeof(string), "PRB.17");
			this.ProblemRanking = (CWE) ParseTextAtPositionIntoData(d, 18, options, typeof(CWE), "PRB.18");
			this.CertaintyofProblem = (CWE) ParseTextAtPositionIntoData(d, 19, options, typeof(CWE), "PRB.19");
			this.ProbabilityofProblem01 = (NM) ParseTextAtPositionIntoData(d, 20, options, typeof(NM), "PRB.20");
			this.IndividualAwarenessofProblem = (CWE) ParseTextAtPositionIntoData(d, 21, options, typeof(CWE), "PRB.21");
			this.ProblemPrognosis = (CWE) ParseTextAtPositionIntoData(d, 22, options, typeof(CWE), "PRB.22");
			this.IndividualAwarenessofPrognosis = (CWE) ParseTextAtPositionIntoData(d, 23, options, typeof(CWE), "PRB.23");
			// Position 24 is the last string-typed field read here.
			this.FamilySignificantOtherAwarenessofProblemPrognosis = (string) ParseTextAtPositionIntoData(d, 24, options, typeof(string), "PRB.24");
			this.SecuritySensitivity = (CWE) ParseTextAtPositionIntoData(d, 25, options, typeof(CWE), "PRB.25");
			// Positions 26 to 28 are read with no version check, which matches GetER7, since it
			// always writes them.
			this.ProblemSeverity = (CWE) ParseTextAtPositionIntoData(d, 26, options, typeof(CWE), "PRB.26");
			this.ProblemPerspective = (CWE) ParseTextAtPositionIntoData(d, 27, options, typeof(CWE), "PRB.27");
			// Index 28 is the last one read. With a 29-piece split this is d[28], the final
			// element, so nothing is dropped; with 30 or more pieces, the extra pieces are ignored
			// after the error set above.
			this.MoodCode = (CNE) ParseTextAtPositionIntoData(d, 28, options, typeof(CNE), "PRB.28");
		}

        /// <summary>
        /// Builds the segment's ER7 text from a list of 29 strings: "PRB", then fields 1 to 28 in
        /// position order, joined by FieldSep. Each value's position comes only from its place in
        /// the list, so the list order must mirror the indexes used in ConsumeTextSegment.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // A List<String> is filled in position order and converted to an array for String.Join
            // at the end.
            var l = new List<String>();
			// Index 0 is the segment name, matching d[0], which ConsumeTextSegment skips.
			l.Add("PRB");
			// String properties go in unchanged. A null ActionCode becomes an empty field, because
			// String.Join writes null elements as empty strings.
			l.Add(this.ActionCode);
			// Typed parts are turned into text by the base helper, which receives the same options
			// object that this method uses for the field separator.
			l.Add(GetER7TextForSegmentPart(this.ActionDateTime, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemID, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemInstanceID, options));
			l.Add(GetER7TextForSegmentPart(this.EpisodeofCareID, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemListPriority, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemEstablishedDateTime, options));
			l.Add(GetER7TextForSegmentPart(this.AnticipatedProblemResolutionDateTime, options));
			l.Add(GetER7TextForSegmentPart(this.ActualProblemResolutionDateTime, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemClassification, options));
			// The repeating field goes through the array variant, so field 11 is still a single
			// list element that may hold several repetitions.
			l.Add(GetER7TextForSegmentArrayPart(this.ProblemManagementDiscipline, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemPersistence, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemConfirmationStatus, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemLifeCycleStatus, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemLifeCycleStatusDateTime, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemDateofOnset, options));
			// ProblemOnsetText is added as held, with no conversion step, like the other string
			// fields.
			l.Add(this.ProblemOnsetText);
			l.Add(GetER7TextForSegmentPart(this.ProblemRanking, options));
			l.Add(GetER7TextForSegmentPart(this.CertaintyofProblem, options));
			l.Add(GetER7TextForSegmentPart(this.ProbabilityofProblem01, options));
			l.Add(GetER7TextForSegmentPart(this.IndividualAwarenessofProblem, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemPrognosis, options));
			l.Add(GetER7TextForSegmentPart(this.IndividualAwarenessofPrognosis, options));
			// Position 24 follows the same direct path, and a null value becomes an empty field in
			// the joined output.
			l.Add(this.FamilySignificantOtherAwarenessofProblemPrognosis);
			l.Add(GetER7TextForSegmentPart(this.SecuritySensitivity, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemSeverity, options));
			l.Add(GetER7TextForSegmentPart(this.ProblemPerspective, options));
			// MoodCode is the 29th element. No trailing empty fields are trimmed, so the output
			// always contains 28 separators, even when later fields are empty.
			l.Add(GetER7TextForSegmentPart(this.MoodCode, options));
            // options.FieldSep + "" turns the separator char into a string for String.Join.
            // Example: with '|' and only ActionCode "AD" set, and every other part yielding null
            // or an empty string, the result is "PRB|AD" followed by 27 more '|' characters.
            return String.Join(options.FieldSep + "", l.ToArray());
        }
	}
}
