/*
 * Represents an HL7 PPV message with trigger event PCA, holding each segment or segment group as a
 * property whose attributes record, per HL7 version, its position, whether it repeats and whether
 * it is required. ConsumeTextSegments fills these properties from a shared stack of segment text,
 * using the fixed order that belongs to the version in the parser options, then passes any
 * leftover entries to Z-segment handling. GetER7 goes the other way, writing each populated
 * property in one fixed order and joining the lines with carriage returns. A static constructor
 * builds a per-type map from the attributes once, and the base class reads it through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{

    /// <summary>
    /// Marked as a data contract so the members tagged DataMember below can be serialized apart
    /// from the ER7 text form.
    /// </summary>
    [DataContract]
  public class PPV_PCA : AbstractMessage
  {
    /// <summary>
    /// Static, so one map is shared by every instance; it starts empty and is filled only by the
    /// static constructor below.
    /// </summary>
    static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();

    /// <summary>
    /// The message type is set after the base constructor runs, so each new instance carries code
    /// PPV and trigger PCA in its header.
    /// </summary>
    public PPV_PCA() : base()
    {
      // The header is set only when the base constructor has already created it; when it is null,
      // no message type is assigned here.
      if (MSH != null)
      {
        MSH.MessageType = new MSG { MessageCode = "PPV", TriggerEvent = "PCA" };
      }
    }

    /// <summary>
    /// Required in every listed version, but its position moves from 2 to 3 in 2.5 and to 4 in 2.6,
    /// because SFT and then UAC come before it in those versions.
    /// </summary>
    [DataMember]
    [PropertyClassification( "MSA", 2 )]
    [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
    public MSA MSA { get; set; }

    /// <summary>
    /// Declared as an array in all versions, although the attributes mark it as repeating only from
    /// 2.5 onward.
    /// </summary>
    [DataMember]
    [PropertyClassification( "ERR", 4 )]
    [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
    public ERR[] ERR { get; set; }

    /// <summary>
    /// Required in every version; its position is 9 in 2.3.1 and 2.4 but 6 or 7 elsewhere.
    /// </summary>
    [DataMember]
    [PropertyClassification( "QRD", 6 )]
    [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    public QRD QRD { get; set; }

    /// <summary>
    /// Marked required everywhere except 2.3 and 2.6.
    /// </summary>
    [DataMember]
    [PropertyClassification( "PATIENT", 7 )]
    [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PATIENT_PPV_PCA")]
    [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.True, "PATIENT_PPV_PCA")]
    [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.True, "PATIENT_PPV_PCA")]
    [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.True, "PATIENT_PPV_PCA")]
    [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.True, "PATIENT_PPV_PCA")]
    [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_PPV_PCA")]
    [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.True, "PATIENT_PPV_PCA")]
    public PATIENT_PPV_PCA[] PATIENT { get; set; }


    /// <summary>
    /// Tagged only for 2.3 through 2.4, and only the 2.3.1 attribute marks it as repeating,
    /// although the property is an array in every case.
    /// </summary>
    [DataMember]
    [PropertyClassification( "GOAL_OBSERVATION", 47 )]
    [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPV_PCA")]
    [HL7Field(HL7Version.v231, 50, HL7Repeat.True, HL7Required.False, "GOAL_OBSERVATION_PPV_PCA")]
    [HL7Field(HL7Version.v24, 50, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PPV_PCA")]
    public GOAL_OBSERVATION_PPV_PCA[] GOAL_OBSERVATION { get; set; }


    /// <summary>
    /// Tagged only for 2.3 through 2.4, where the 2.3 branch of the parser fills it and the later
    /// branches leave it untouched.
    /// </summary>
    [DataMember]
    [PropertyClassification( "PROBLEM", 57 )]
    [HL7Field(HL7Version.v23, 57, HL7Repeat.False, HL7Required.False, "PROBLEM_PPV_PCA")]
    [HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "PROBLEM_PPV_PCA")]
    [HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "PROBLEM_PPV_PCA")]
    public PROBLEM_PPV_PCA[] PROBLEM { get; set; }


    /// <summary>
    /// A single group, not an array; like the groups around it, it is tagged only for versions 2.3
    /// to 2.4.
    /// </summary>
    [DataMember]
    [PropertyClassification( "PROBLEM_OBSERVATION", 80 )]
    [HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPV_PCA")]
    [HL7Field(HL7Version.v231, 83, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPV_PCA")]
    [HL7Field(HL7Version.v24, 83, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PPV_PCA")]
    public PROBLEM_OBSERVATION_PPV_PCA PROBLEM_OBSERVATION { get; set; }


    [DataMember]
    [PropertyClassification( "ORDER", 92 )]
    [HL7Field(HL7Version.v23, 92, HL7Repeat.False, HL7Required.False, "ORDER_PPV_PCA")]
    [HL7Field(HL7Version.v231, 95, HL7Repeat.False, HL7Required.False, "ORDER_PPV_PCA")]
    [HL7Field(HL7Version.v24, 95, HL7Repeat.False, HL7Required.False, "ORDER_PPV_PCA")]
    public ORDER_PPV_PCA ORDER { get; set; }

    /// <summary>
    /// Has no 2.3 attribute, which matches the 2.3 parser branch never reading it.
    /// </summary>
    [DataMember]
    [PropertyClassification( "QAK", 7 )]
    [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "QAK")]
    [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "QAK")]
    [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]
    [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]
    [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
    [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "QAK")]
    public QAK QAK { get; set; }

    /// <summary>
    /// Present only from 2.5 onward, always repeating and optional, and it is the first segment
    /// after the header in those versions.
    /// </summary>
    [DataMember]
    [PropertyClassification( "SFT", 2 )]
    [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    public SFT[] SFT { get; set; }

    /// <summary>
    /// Present only in 2.6 and 2.7, where it sits between SFT and MSA.
    /// </summary>
    [DataMember]
    [PropertyClassification( "UAC", 3 )]
    [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    public UAC UAC { get; set; }

    /// <summary>
    /// Runs the branch that matches options.Version; at most one branch can match, since each
    /// compares against that same value. Every call takes from the same stack, so the order of
    /// calls inside a branch follows the segment order of that version. An unmatched version
    /// assigns no properties and only hands the stack to Z-segment handling.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {
			if (HL7Version.v23 == options.Version)
			{ 
				// Each assignment replaces the property's value, so a second parse on the same
				// instance overwrites the earlier results for the fields this branch reads.
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
					PATIENT = ProcessGroupArray<PATIENT_PPV_PCA>(availableData, options, "PATIENT");
					GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPV_PCA>(availableData, options, "GOAL_OBSERVATION");
					PROBLEM = ProcessGroupArray<PROBLEM_PPV_PCA>(availableData, options, "PROBLEM");
					PROBLEM_OBSERVATION = ProcessGroup<PROBLEM_OBSERVATION_PPV_PCA>(availableData, options, "PROBLEM_OBSERVATION");
					ORDER = ProcessGroup<ORDER_PPV_PCA>(availableData, options, "ORDER");
				}
			// Same sequence as 2.3, plus QAK read last, after the ORDER group.
			if (HL7Version.v231 == options.Version)
			{ 
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
					PATIENT = ProcessGroupArray<PATIENT_PPV_PCA>(availableData, options, "PATIENT");
					GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPV_PCA>(availableData, options, "GOAL_OBSERVATION");
					PROBLEM = ProcessGroupArray<PROBLEM_PPV_PCA>(availableData, options, "PROBLEM");
					PROBLEM_OBSERVATION = ProcessGroup<PROBLEM_OBSERVATION_PPV_PCA>(availableData, options, "PROBLEM_OBSERVATION");
					ORDER = ProcessGroup<ORDER_PPV_PCA>(availableData, options, "ORDER");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				}
			if (HL7Version.v24 == options.Version)
			{ 
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
					PATIENT = ProcessGroupArray<PATIENT_PPV_PCA>(availableData, options, "PATIENT");
					GOAL_OBSERVATION = ProcessGroupArray<GOAL_OBSERVATION_PPV_PCA>(availableData, options, "GOAL_OBSERVATION");
					PROBLEM = ProcessGroupArray<PROBLEM_PPV_PCA>(availableData, options, "PROBLEM");
					PROBLEM_OBSERVATION = ProcessGroup<PROBLEM_OBSERVATION_PPV_PCA>(availableData, options, "PROBLEM_OBSERVATION");
					ORDER = ProcessGroup<ORDER_PPV_PCA>(availableData, options, "ORDER");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				}
			// From 2.5 the sequence starts with SFT and reads only the PATIENT group;
			// GOAL_OBSERVATION, PROBLEM, PROBLEM_OBSERVATION and ORDER are not assigned here and
			// keep whatever value they had.
			if (HL7Version.v25 == options.Version)
			{ 
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
					PATIENT = ProcessGroupArray<PATIENT_PPV_PCA>(availableData, options, "PATIENT");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
			}
			if (HL7Version.v251 == options.Version)
			{ 
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
					PATIENT = ProcessGroupArray<PATIENT_PPV_PCA>(availableData, options, "PATIENT");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
			}
			if (HL7Version.v26 == options.Version)
			{ 
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read after SFT and before MSA, matching its position 3 in the attributes.
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
					PATIENT = ProcessGroupArray<PATIENT_PPV_PCA>(availableData, options, "PATIENT");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				}
			if (HL7Version.v27 == options.Version)
			{ 
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
					PATIENT = ProcessGroupArray<PATIENT_PPV_PCA>(availableData, options, "PATIENT");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				}
        // Anything still on the stack after the version's known segments goes to Z-segment
        // handling; a null or empty stack skips that step.
        if (availableData != null && availableData.Count > 0)
        {
          ConsumeZSegmentsFromText(availableData, options);
        }
        // Returns the same stack object that was passed in, not a copy, so the caller sees every
        // entry this method removed.
        return availableData;
    }

    /// <summary>
    /// Gives the base class the shared static map filled by the static constructor, not a
    /// per-instance copy.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
      get { return SEGMENT_VERSION_REQUIRED_MAP; }
    }

    /// <summary>
    /// Builds a new array on each call. The lists grow by version: 2.3.1 and 2.4 add QAK to the 2.3
    /// list, 2.5 and 2.5.1 add SFT as well, and 2.6 and 2.7 also add UAC. Any other version gets an
    /// empty array.
    /// </summary>
    public override string[] GetSegmentListForVersion(HL7Version version)
    {
      if (HL7Version.v23 == version) { return new string[] {"MSH","MSA","ERR","QRD","PID","PV1","PV2","GOL","NTE","VAR","ROL","PTH","OBX","PRB","ORC","OBR"}; }
      else if (HL7Version.v231 == version) { return new string[] {"MSH","MSA","ERR","QRD","PID","PV1","PV2","GOL","NTE","VAR","ROL","PTH","OBX","PRB","ORC","OBR","QAK"}; }
      else if (HL7Version.v24 == version) { return new string[] {"MSH","MSA","ERR","QRD","PID","PV1","PV2","GOL","NTE","VAR","ROL","PTH","OBX","PRB","ORC","OBR","QAK"}; }
      else if (HL7Version.v25 == version) { return new string[] {"MSH","MSA","ERR","QRD","PID","PV1","PV2","GOL","NTE","VAR","ROL","PTH","OBX","PRB","ORC","OBR","QAK","SFT"}; }
      else if (HL7Version.v251 == version) { return new string[] {"MSH","MSA","ERR","QRD","PID","PV1","PV2","GOL","NTE","VAR","ROL","PTH","OBX","PRB","ORC","OBR","QAK","SFT"}; }
      else if (HL7Version.v26 == version) { return new string[] {"MSH","MSA","ERR","QRD","PID","PV1","PV2","GOL","NTE","VAR","ROL","PTH","OBX","PRB","ORC","OBR","QAK","SFT","UAC"}; }
      else if (HL7Version.v27 == version) { return new string[] {"MSH","MSA","ERR","QRD","PID","PV1","PV2","GOL","NTE","VAR","ROL","PTH","OBX","PRB","ORC","OBR","QAK","SFT","UAC"}; }
      else return new string[] {};
    }

    /// <summary>
    /// The name this message type reports for itself, matching the class name.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME { get { return "PPV_PCA"; } }

    /// <summary>
    /// Runs once per type before first use, filling SEGMENT_VERSION_REQUIRED_MAP from this type's
    /// attributes, so every instance sees the same completed map.
    /// </summary>
    static PPV_PCA() 
    {
      AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PPV_PCA));
    }

    /// <summary>
    /// Does not check the version: every non-null property is written, in one fixed order, even if
    /// it is not tagged for the version in the options.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
      List<string> message = new List<string>();
      if (MSH != null)
      {
        message.Add(MSH.GetER7(options));
      }
      // Null and empty arrays are handled alike and add no lines; for other arrays, every element
      // is written in index order.
      if (SFT != null && SFT.Length > 0)
      {
        for (int i = 0; i < SFT.Length; i++)
        {
          message.Add(SFT[i].GetER7(options));
        }
      }
      // UAC goes right after SFT and before MSA, matching the 2.6 and 2.7 parse order.
      if (UAC != null) { message.Add(UAC.GetER7(options)); }
      if (MSA != null) { message.Add(MSA.GetER7(options)); }
      if (ERR != null && ERR.Length > 0)
      {
        for (int i = 0; i < ERR.Length; i++)
        {
          message.Add(ERR[i].GetER7(options));
        }
      }
      // QRD follows MSA and the ERR entries, so segments are written back in the order the parser
      // reads them.
      if (QRD != null) { message.Add(QRD.GetER7(options)); }
      if (PATIENT != null && PATIENT.Length > 0)
      {
        for (int i = 0; i < PATIENT.Length; i++)
        {
          message.Add(PATIENT[i].GetER7(options));
        }
      }
      // GOAL_OBSERVATION and the group properties after it are written after PATIENT, the same
      // order the 2.3 to 2.4 branches read them.
      if (GOAL_OBSERVATION != null && GOAL_OBSERVATION.Length > 0)
      {
        for (int i = 0; i < GOAL_OBSERVATION.Length; i++)
        {
          message.Add(GOAL_OBSERVATION[i].GetER7(options));
        }
      }
      if (PROBLEM != null && PROBLEM.Length > 0)
      {
        for (int i = 0; i < PROBLEM.Length; i++)
        {
          message.Add(PROBLEM[i].GetER7(options));
        }
      }
      if (PROBLEM_OBSERVATION != null) { message.Add(PROBLEM_OBSERVATION.GetER7(options)); }
      if (ORDER != null) { message.Add(ORDER.GetER7(options)); }
      // QAK is written after all groups, which matches its last place in every parse branch that
      // reads it.
      if (QAK != null) { message.Add(QAK.GetER7(options)); }
      // Z segments always come last, after all standard segments, matching the parser, which
      // handles them only once the known segments have been read.
      message.AddRange(GetZSegmentsER7(options));
      // Parts are joined with a carriage return between them and none at the end; for example, a
      // message with only MSH and MSA set yields the MSH line, one carriage return, then the MSA
      // line.
      return string.Join("\x000D", message.ToArray());
    }
  }
}
