/*
 * Represents one ordered-observation group of an HL7 v2 message: an ORC segment, an OBR segment,
 * repeating NTE segments, repeating nested OBSERVATION groups and repeating CTI segments.
 * ConsumeTextSegmentsForGroup fills these five properties in that fixed order from one shared
 * stack of segment strings. CanConsume tests a single line of text against the members in the same
 * order. GetER7 writes the filled properties back out as carriage-return separated text, again in
 * that order, while per-version required flags live in one static map shared by all instances.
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
/// Ordered Observations Group
/// </summary>
[DataContract]
public class ORDER_OBSERVATION 
    : AbstractGroup
{
    /// <summary>
    /// One segment-to-required dictionary for the whole class, shared by all instances and filled
    /// by the static constructor.
    /// </summary>
    private static Dictionary<string, bool>
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get { return SEGMENT_VERSION_REQUIRED_MAP; }
    }

    public override string HL7ENTITY_TYPE_NAME
    {
        get { return "ORDER_OBSERVATION"; }
    }

    /// <summary>
    /// Runs once before the class is first used, so the map is populated before any instance
    /// exists.
    /// </summary>
    static ORDER_OBSERVATION() {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OBSERVATION));
    }

    private ORC orc;
    private OBR obr;
    private NTE[] nte;
    private OBSERVATION[] observation;
    private CTI[] cti;

    #region Properties with HL7Field attributes

    /// <summary>
    /// Each property here has a single HL7Field, for v231 only; OBR and OBSERVATION are the members
    /// flagged as required.
    /// </summary>
    [
    HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "ORC"),
    DataMember,

	PropertyClassification(new string[] {"27 ORC"}, 27)
    ]
    public ORC ORC {
        get { return this.orc; }
        set { this.orc = value; }
    }

    [
    HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.True, "OBR"),
    DataMember,

	PropertyClassification(new string[] {"29 OBR"}, 29)
    ]
    public OBR OBR {
        get { return this.obr; }
        set { this.obr = value; }
    }

    [
    HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "NTE"),
    DataMember,

	PropertyClassification(new string[] {"32 NTE"}, 32)
    ]
    public NTE[] NTE {
        get { return this.nte; }
        set { this.nte = value; }
    }

    /// <summary>
    /// Observation/Result
    /// </summary>
    [
    HL7Field(HL7Version.v231, 35, HL7Repeat.True, HL7Required.True, "OBSERVATION"),
    DataMember,
    
	PropertyClassification(new string[] {"35 OBSERVATION"}, 35)
    ]
    public OBSERVATION[] OBSERVATION {
        get { return this.observation; }
        set { this.observation = value; }
    }

    /// <summary>
    /// Clinical Trial Identification Segment
    /// </summary>
    [
    HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.False, "CTI"),
    DataMember,
    
	PropertyClassification(new string[] {"47 CTI"}, 47)
    ]
    public CTI[] CTI {
        get { return this.cti; }
        set { this.cti = value; }
    }

    #endregion Properties with HL7Field attributes

    /// <summary>
    /// All five calls share one stack, so each works on what the earlier calls left; reordering
    /// them changes which property is offered the top entries. OBSERVATION is a nested group and
    /// therefore goes through ProcessGroupArray rather than a segment helper.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
        #region Assigning Group Properties

        this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
        this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        this.OBSERVATION = ProcessGroupArray<OBSERVATION>(availableData, options, "OBSERVATION");
        this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
        #endregion Assigning Group Properties
    }

    /// <summary>
    /// Checks members in declaration order and returns the test result of the first member that is
    /// required for options.Version or that matches; optional members that do not match are
    /// skipped. For "OBR|1": if ORC is not required, the ORC check is passed over and the OBR check
    /// returns true; if ORC is required, the result is false. Prefix tests ignore case, and
    /// availableData must not be null.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        #region IsRequired Checks
        bool canConsumeORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("ORC", options.Version) || canConsumeORC)
        {
            return canConsumeORC;
        }

        bool canConsumeOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("OBR", options.Version) || canConsumeOBR)
        {
            return canConsumeOBR;
        }

        bool canConsumeNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("NTE", options.Version) || canConsumeNTE)
        {
            return canConsumeNTE;
        }

        // A nested group is tested by a new OBSERVATION instance applying its own CanConsume rule
        // to the same line.
        bool canConsumeOBSERVATION = new OBSERVATION().CanConsume(availableData, options);
        if(IsRequired("OBSERVATION", options.Version) || canConsumeOBSERVATION)
        {
            return canConsumeOBSERVATION;
        }

        bool canConsumeCTI = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("CTI", options.Version) || canConsumeCTI)
        {
            return canConsumeCTI;
        }

        #endregion IsRequired Checks

        return false; 
    }

    /// <summary>
    /// Null properties and null arrays are skipped, and any part whose text is null or empty is
    /// dropped, so no blank lines appear in the output.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        List<string>
            segERs = new List<string>();

        string
            segER;

        #region Assigning Text for Segments
        if(null != this.ORC)
        {
            segER = this.ORC.GetER7(options);

            if(false == String.IsNullOrEmpty(segER))
            {
                segERs.Add(segER);
            }
        }

        if(null != this.OBR)
        {
            segER = this.OBR.GetER7(options);

            if(false == String.IsNullOrEmpty(segER))
            {
                segERs.Add(segER);
            }
        }

        // Elements are written in index order; a null element would throw, so filled arrays must
        // hold no null entries.
        if((null != this.NTE) && (this.NTE.Length > 0))
        {
            for(int i = 0; i < this.NTE.Length; i++)
            {
                segER = this.NTE[i].GetER7(options);

                if(false == String.IsNullOrEmpty(segER))
                {
                    segERs.Add(segER);
                }
            }
        }

        if((null != this.OBSERVATION) && (this.OBSERVATION.Length > 0))
        {
            for(int i = 0; i < this.OBSERVATION.Length; i++)
            {
                segER = this.OBSERVATION[i].GetER7(options);

                if(false == String.IsNullOrEmpty(segER))
                {
                    segERs.Add(segER);
                }
            }
        }

        if((null != this.CTI) && (this.CTI.Length > 0))
        {
            for(int i = 0; i < this.CTI.Length; i++)
            {
                segER = this.CTI[i].GetER7(options);

                if(false == String.IsNullOrEmpty(segER))
                {
                    segERs.Add(segER);
                }
            }
        }

        // Joins kept parts with carriage returns and no trailing separator: ORC "ORC|1", OBR null
        // and NTE ["NTE|1|x", ""] give "ORC|1\rNTE|1|x"; if nothing is kept the result is the
        // empty string.
        return string.Join("\r", segERs.ToArray());
        #endregion Assigning Text for Segments
    }
}
}
