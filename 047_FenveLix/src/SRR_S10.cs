/*
 * Models the SRR^S10 message: a required MSA, an optional ERR and five repeating groups. For
 * HL7Version.v23, ConsumeTextSegments reads these from a stack of segment text in a fixed order;
 * anything left after that is passed to Z-segment parsing. GetER7 writes MSH, then the same
 * children in the same order, then the Z segments, joined by carriage returns. The static
 * constructor sets up a class-wide map once, and MAP_OF_SEGMENT_TO_REQUIRED exposes it to the base
 * parser.
 */
using System;
using System.Collections.Generic; // adds support for standard c# dictionaries
using System.Runtime.Serialization;  // adds support for DataContract and DataMember

using WelriFen.DataTypes;


namespace FenveLix
{
  // Required attribute to register message class as serializable
  [DataContract]
  public class SRR_S10 : AbstractMessage
  {
    
    // Register all children 
    static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

    // default static constructor - initializes all of static data
    static SRR_S10()
    {
      // All SRR_S10 instances share this single static dictionary. It is created and given with
      // typeof(SRR_S10) to SetupStaticPropertyMap before the first instance is built.
      SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

      AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRR_S10));
    }

    // default constructor
    public SRR_S10()
    {

      // The base constructor runs first and decides whether MSH exists. When it is null, the
      // SRR/S10 message type is just not set.
      if (this.MSH != null)
      {
        this.MSH.MessageType = new MSG() { MessageCode = "SRR", TriggerEvent = "S10" };
      }
    }

    #region Child Entities

    /// <summary>
    /// Only MSA is required (HL7Required.True). The numbers 2, 4, 6, 29, 41, 51 and 61 give the
    /// order the parser reads the children and GetER7 writes them.
    /// </summary>
    [DataMember]
    [TorveNor.Design.Properties.PropertyClassificationAttribute("MSA", 2)]
    [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    public FenveLix.MSA MSA { get; set; }

    [DataMember]
    [TorveNor.Design.Properties.PropertyClassificationAttribute("ERR", 4)]
    [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    public FenveLix.ERR ERR { get; set; }

    /// SCHEDULE Group of Segments
    [DataMember]
    [TorveNor.Design.Properties.PropertyClassificationAttribute("SCHEDULE", 6)]
    [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "SCHEDULE_SRR_S10")]
    public SCHEDULE_SRR_S10[] SCHEDULE { get; set; }
    /// RESOURCES Group of Segments
    [DataMember]
    [TorveNor.Design.Properties.PropertyClassificationAttribute("RESOURCES", 29)]
    [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SRR_S10")]
    public RESOURCES_SRR_S10[] RESOURCES { get; set; }
    /// GENERAL_RESOURCE Group of Segments
    [DataMember]
    [TorveNor.Design.Properties.PropertyClassificationAttribute("GENERAL_RESOURCE", 41)]
    [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SRR_S10")]
    public GENERAL_RESOURCE_SRR_S10[] GENERAL_RESOURCE { get; set; }
    /// LOCATION_RESOURCE Group of Segments
    [DataMember]
    [TorveNor.Design.Properties.PropertyClassificationAttribute("LOCATION_RESOURCE", 51)]
    [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRR_S10")]
    public LOCATION_RESOURCE_SRR_S10[] LOCATION_RESOURCE { get; set; }
    /// PERSONNEL_RESOURCE Group of Segments
    [DataMember]
    [TorveNor.Design.Properties.PropertyClassificationAttribute("PERSONNEL_RESOURCE", 61)]
    [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SRR_S10")]
    public PERSONNEL_RESOURCE_SRR_S10[] PERSONNEL_RESOURCE { get; set; }

    #endregion  Local Properties

    #region PARSING

    /// <summary>
    /// One call per child pulls from the shared stack in this order: MSA, ERR, SCHEDULE, RESOURCES,
    /// GENERAL_RESOURCE, LOCATION_RESOURCE, PERSONNEL_RESOURCE. A later call only sees what the
    /// earlier ones left, so swapping lines changes what each group can claim. Nothing here runs
    /// for versions other than v23.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {
      if (HL7Version.v23 == options.Version)
      {
        this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
        this.ERR = PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
        SCHEDULE = ProcessGroupArray<SCHEDULE_SRR_S10>(availableData, options, "SCHEDULE");
        RESOURCES = ProcessGroupArray<RESOURCES_SRR_S10>(availableData, options, "RESOURCES");
        GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SRR_S10>(availableData, options, "GENERAL_RESOURCE");
        LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SRR_S10>(availableData, options, "LOCATION_RESOURCE");
        PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SRR_S10>(availableData, options, "PERSONNEL_RESOURCE");
      }

      // Unclaimed segments, or all of them when the version is not v23, go to
      // ConsumeZSegmentsFromText. The stack comes back holding whatever is still unread.
      if (availableData != null && availableData.Count > 0)
        ConsumeZSegmentsFromText(availableData, options);

      return availableData;
    }

    /// <summary>
    /// Maps each segment to a boolean as to whether it is required
    /// This is only necessary due to the kludgy nature of the parsing for groups
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
      // Returns the shared static field, so every instance sees the same map.
      get { return SEGMENT_VERSION_REQUIRED_MAP; }
    }

    /// <summary>
    /// For v23, a freshly built 14-name array is returned. Any other version gets an empty array
    /// instead of null.
    /// </summary>
    public override string[] GetSegmentListForVersion(HL7Version version)
    {
      if (HL7Version.v23 == version)
      {
        return new[] { "MSH", "MSA", "ERR", "SCH", "NTE", "PID", "PV1", "PV2", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"
        };
      }
      return new string[0];
    }

    public override string HL7ENTITY_TYPE_NAME { get { return "SRR_S10"; } }
    #endregion PARSING


    #region ER7 Generation


    /// <summary>
    /// Collects pieces in parse order: MSH, MSA and ERR when non-null, every entry of the five
    /// group arrays with null or empty arrays skipped, then Z segments. For example, MSH, MSA, one
    /// SCHEDULE and one LOCATION_RESOURCE entry give four pieces separated by three \r characters.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
      var lines = new List<string>();

      if (this.MSH != null)
      {
        lines.Add(this.MSH.GetER7(options));
      }


      if (this.MSA != null)
      {
        lines.Add(this.MSA.GetER7(options));
      }

      if (this.ERR != null)
      {
        lines.Add(this.ERR.GetER7(options));
      }


      if (SCHEDULE != null && SCHEDULE.Length > 0)
      {
        for(int i1 = 0; i1 < SCHEDULE.Length;i1++)
        {
          lines.Add(SCHEDULE[i1].GetER7(options));
        }
      }


      if (RESOURCES != null && RESOURCES.Length > 0)
      {
        for(int i1 = 0; i1 < RESOURCES.Length;i1++)
        {
          lines.Add(RESOURCES[i1].GetER7(options));
        }
      }


      if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
      {
        for(int i1 = 0; i1 < GENERAL_RESOURCE.Length;i1++)
        {
          lines.Add(GENERAL_RESOURCE[i1].GetER7(options));
        }
      }


      if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
      {
        for(int i1 = 0; i1 < LOCATION_RESOURCE.Length;i1++)
        {
          lines.Add(LOCATION_RESOURCE[i1].GetER7(options));
        }
      }


      if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0)
      {
        for(int i1 = 0; i1 < PERSONNEL_RESOURCE.Length;i1++)
        {
          lines.Add(PERSONNEL_RESOURCE[i1].GetER7(options));
        }
      }

      lines.AddRange(GetZSegmentsER7(options));
      // \r goes only between pieces, so none trails the last one. An empty list yields an empty
      // string.
      return string.Join("\r", lines.ToArray());
    }
    #endregion ER7 Generation

  }
}
