/*
 * Represents a pathway observation group of an HL7 v2 message: one OBX segment, repeating NTE
 * segments and repeating nested GOAL groups, all declared for v231 only.
 * ConsumeTextSegmentsForGroup fills them in that order from a shared stack, CanConsume tests a
 * line against them in the same order, and GetER7 writes them back as carriage-return separated
 * text.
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
/// Pathway Observation Group
/// </summary>
[DataContract]
public class PATHWAY_OBSERVATION 
    : AbstractGroup
{
    /// <summary>
    /// Shared by every instance and filled once by the static constructor.
    /// </summary>
    private static Dictionary<string, bool>
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get { return SEGMENT_VERSION_REQUIRED_MAP; }
    }

    public override string HL7ENTITY_TYPE_NAME
    {
        get { return "PATHWAY_OBSERVATION"; }
    }

    static PATHWAY_OBSERVATION() {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATHWAY_OBSERVATION));
    }

    private OBX obx;
    private NTE[] nte;
    private GOAL[] goal;

    #region Properties with HL7Field attributes

    /// <summary>
    /// OBX and GOAL are flagged as required; NTE is optional.
    /// </summary>
    [
    HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.True, "OBX"),
    DataMember,

	PropertyClassification(new string[] {"43 OBX"}, 43)
    ]
    public OBX OBX {
        get { return this.obx; }
        set { this.obx = value; }
    }

    [
    HL7Field(HL7Version.v231, 46, HL7Repeat.True, HL7Required.False, "NTE"),
    DataMember,

	PropertyClassification(new string[] {"46 NTE"}, 46)
    ]
    public NTE[] NTE {
        get { return this.nte; }
        set { this.nte = value; }
    }

    /// <summary>
    /// Goal Detail
    /// </summary>
    [
    HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.True, "GOAL"),
    DataMember,
    
	PropertyClassification(new string[] {"51 GOAL"}, 51)
    ]
    public GOAL[] GOAL {
        get { return this.goal; }
        set { this.goal = value; }
    }

    #endregion Properties with HL7Field attributes

    /// <summary>
    /// OBX, NTE and GOAL must be taken in this order because all three calls work on the same
    /// stack; GOAL, a nested group, goes through ProcessGroupArray.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
        #region Assigning Group Properties

        this.OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
        this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        this.GOAL = ProcessGroupArray<GOAL>(availableData, options, "GOAL");
        #endregion Assigning Group Properties
    }

    /// <summary>
    /// Returns the test of the first member required for the version or matching the line. If OBX
    /// is required, only lines starting with "OBX" in any case give true; if it is not, "NTE|1"
    /// gives true at the NTE check, and a line matching neither segment then depends on GOAL.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        #region IsRequired Checks
        bool canConsumeOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("OBX", options.Version) || canConsumeOBX)
        {
            return canConsumeOBX;
        }

        bool canConsumeNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("NTE", options.Version) || canConsumeNTE)
        {
            return canConsumeNTE;
        }

        // GOAL is tested by a new GOAL instance's own CanConsume rather than a prefix test.
        bool canConsumeGOAL = new GOAL().CanConsume(availableData, options);
        if(IsRequired("GOAL", options.Version) || canConsumeGOAL)
        {
            return canConsumeGOAL;
        }

        #endregion IsRequired Checks

        return false; 
    }

    /// <summary>
    /// Writes OBX, then each NTE, then each GOAL, leaving out null properties and null or empty
    /// texts; array elements must not be null.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        List<string>
            segERs = new List<string>();

        string
            segER;

        #region Assigning Text for Segments
        if(null != this.OBX)
        {
            segER = this.OBX.GetER7(options);

            if(false == String.IsNullOrEmpty(segER))
            {
                segERs.Add(segER);
            }
        }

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

        if((null != this.GOAL) && (this.GOAL.Length > 0))
        {
            for(int i = 0; i < this.GOAL.Length; i++)
            {
                segER = this.GOAL[i].GetER7(options);

                if(false == String.IsNullOrEmpty(segER))
                {
                    segERs.Add(segER);
                }
            }
        }

        // "OBX|1" and NTE ["NTE|1"] with GOAL null give "OBX|1\rNTE|1"; with nothing kept the
        // result is the empty string.
        return string.Join("\r", segERs.ToArray());
        #endregion Assigning Text for Segments
    }
}
}
