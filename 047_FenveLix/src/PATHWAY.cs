/*
 * Represents a pathway group of an HL7 v2 message: one PTH segment, repeating VAR segments and two
 * kinds of repeating nested groups, PROBLEM_OBSERVATION and PATHWAY_OBSERVATION. Its properties
 * carry HL7Field attributes for up to seven versions, with positions and required flags that
 * change between them. ConsumeTextSegmentsForGroup fills the four properties in declaration order
 * from a shared stack, CanConsume tests one line against them in the same order using
 * options.Version, and GetER7 writes the filled ones back as carriage-return separated text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.Serialization;
using TorveNor.Design.Properties;

using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix
{
/// <summary>
/// Pathway Group
/// </summary>
[DataContract]
public class PATHWAY 
    : AbstractGroup
{
    /// <summary>
    /// One map for the whole class, shared by every instance and filled once in the static
    /// constructor.
    /// </summary>
    private static Dictionary<string, bool>
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get { return SEGMENT_VERSION_REQUIRED_MAP; }
    }

    public override string HL7ENTITY_TYPE_NAME
    {
        get { return "PATHWAY"; }
    }

    static PATHWAY() {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY));
    }

    private PTH pth;
    private VAR[] variance;
    private PROBLEM_OBSERVATION[] problemObservation;
    private PATHWAY_OBSERVATION[] pathwayObservation;

    #region Properties with HL7Field attributes

    /// <summary>
    /// PTH is required in all seven versions listed, but its position differs: 33 in v23, v231 and
    /// v24, 17 in v25 and v251, 18 in v26 and v27.
    /// </summary>
    [
    HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "PTH"),
    HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "PTH"),
    HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.True, "PTH"),
    HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "PTH"),
    DataMember,

	PropertyClassification(new string[] {"33 PTH"}, 33),
    HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.True, "PTH"),
    HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "PTH"),
    HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "PTH")
    ]
    public PTH PTH {
        get { return this.pth; }
        set { this.pth = value; }
    }

    /// <summary>
    /// VAR is optional and repeating everywhere; its position is 36 in v23, v231 and v24, 18 in v25
    /// and v251, and 19 in v26 and v27.
    /// </summary>
    [
    HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "VAR"),
    HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "VAR"),
    DataMember,

	PropertyClassification(new string[] {"36 VAR"}, 36),
    HL7Field(HL7Version.v23, 36, HL7Repeat.True, HL7Required.False, "VAR"),
    HL7Field(HL7Version.v231, 36, HL7Repeat.True, HL7Required.False, "VAR"),
    HL7Field(HL7Version.v24, 36, HL7Repeat.True, HL7Required.False, "VAR"),
    HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "VAR"),
    HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "VAR")
    ]
    public VAR[] VAR {
        get { return this.variance; }
        set { this.variance = value; }
    }

    /// <summary>
    /// Required in v23 and v24 but optional in v25, v251, v26 and v27, and no HL7Field is declared
    /// for v231.
    /// </summary>
    [
    HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION"),
    DataMember,

	PropertyClassification(new string[] {"41 PROBLEM_OBSERVATION"}, 41),
    HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.True, "PROBLEM_OBSERVATION"),
    HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.True, "PROBLEM_OBSERVATION"),
    HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION"),
    HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION"),
    HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION")
    ]
    public PROBLEM_OBSERVATION[] PROBLEM_OBSERVATION {
        get { return this.problemObservation; }
        set { this.problemObservation = value; }
    }

    /// <summary>
    /// Declared for v231 only, the one version among PTH's attributes that PROBLEM_OBSERVATION has
    /// no HL7Field for.
    /// </summary>
    [
    HL7Field(HL7Version.v231, 41, HL7Repeat.True, HL7Required.True, "PATHWAY_OBSERVATION"),
    DataMember,

	PropertyClassification(new string[] {"41 PATHWAY_OBSERVATION"}, 41)
    ]
    public PATHWAY_OBSERVATION[] PATHWAY_OBSERVATION {
        get { return this.pathwayObservation; }
        set { this.pathwayObservation = value; }
    }

    #endregion Properties with HL7Field attributes

    /// <summary>
    /// The calls share one stack, so PTH and VAR are taken before the two nested groups, and
    /// PROBLEM_OBSERVATION is tried before PATHWAY_OBSERVATION; swapping the last two changes which
    /// group is offered the entries first.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
        #region Assigning Group Properties

        this.PTH = PopSegmentParseAndCheckRequired<PTH>(availableData, options, "PTH");
        this.VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");
        this.PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION>(availableData, options, "PROBLEM_OBSERVATION");
        this.PATHWAY_OBSERVATION = ProcessGroupArray<PATHWAY_OBSERVATION>(availableData, options, "PATHWAY_OBSERVATION");
        #endregion Assigning Group Properties
    }

    /// <summary>
    /// Returns the test of the first member that is required for options.Version or matches the
    /// line; unmatched optional members are skipped. For a line only PATHWAY_OBSERVATION accepts,
    /// with PTH and VAR not required: if PROBLEM_OBSERVATION is required the method stops there
    /// with false, and if it is not the method goes on and returns true.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        #region IsRequired Checks
        bool canConsumePTH = availableData.StartsWith("PTH", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("PTH", options.Version) || canConsumePTH)
        {
            return canConsumePTH;
        }

        bool canConsumeVAR = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("VAR", options.Version) || canConsumeVAR)
        {
            return canConsumeVAR;
        }

        // Both nested groups are tested by fresh instances applying their own CanConsume rules to
        // the same line.
        bool canConsumePROBLEM_OBSERVATION = new PROBLEM_OBSERVATION().CanConsume(availableData, options);
        if(IsRequired("PROBLEM_OBSERVATION", options.Version) || canConsumePROBLEM_OBSERVATION)
        {
            return canConsumePROBLEM_OBSERVATION;
        }

        bool canConsumePATHWAY_OBSERVATION = new PATHWAY_OBSERVATION().CanConsume(availableData, options);
        if(IsRequired("PATHWAY_OBSERVATION", options.Version) || canConsumePATHWAY_OBSERVATION)
        {
            return canConsumePATHWAY_OBSERVATION;
        }

        #endregion IsRequired Checks

        return false; 
    }

    /// <summary>
    /// Writes PTH, each VAR, each PROBLEM_OBSERVATION and each PATHWAY_OBSERVATION in that order,
    /// skipping null properties and null or empty texts; no array may hold a null element.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        List<string>
            segERs = new List<string>();

        string
            segER;

        #region Assigning Text for Segments
        if(null != this.PTH)
        {
            segER = this.PTH.GetER7(options);

            if(false == String.IsNullOrEmpty(segER))
            {
                segERs.Add(segER);
            }
        }

        if((null != this.VAR) && (this.VAR.Length > 0))
        {
            for(int i = 0; i < this.VAR.Length; i++)
            {
                segER = this.VAR[i].GetER7(options);

                if(false == String.IsNullOrEmpty(segER))
                {
                    segERs.Add(segER);
                }
            }
        }

        if((null != this.PROBLEM_OBSERVATION) && (this.PROBLEM_OBSERVATION.Length > 0))
        {
            for(int i = 0; i < this.PROBLEM_OBSERVATION.Length; i++)
            {
                segER = this.PROBLEM_OBSERVATION[i].GetER7(options);

                if(false == String.IsNullOrEmpty(segER))
                {
                    segERs.Add(segER);
                }
            }
        }

        if((null != this.PATHWAY_OBSERVATION) && (this.PATHWAY_OBSERVATION.Length > 0))
        {
            for(int i = 0; i < this.PATHWAY_OBSERVATION.Length; i++)
            {
                segER = this.PATHWAY_OBSERVATION[i].GetER7(options);

                if(false == String.IsNullOrEmpty(segER))
                {
                    segERs.Add(segER);
                }
            }
        }

        // For example PTH "PTH|1", VAR null, one PROBLEM_OBSERVATION with text "P" and an empty
        // PATHWAY_OBSERVATION array join to "PTH|1\rP".
        return string.Join("\r", segERs.ToArray());
        #endregion Assigning Text for Segments
    }
}
}
