/*
 * Represents a packaging group of an HL7 v2 message made of one PKG segment followed by repeating
 * PCE segments, with no nested groups. ConsumeTextSegmentsForGroup fills both from a shared stack,
 * CanConsume tests one line against PKG then PCE, and GetER7 writes them back in that order,
 * separated by carriage returns.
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
/// Packaging Group
/// </summary>
[DataContract]
public class PACKAGING 
    : AbstractGroup
{
    /// <summary>
    /// One map for the whole class, filled once by the static constructor.
    /// </summary>
    private static Dictionary<string, bool>
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get { return SEGMENT_VERSION_REQUIRED_MAP; }
    }

    public override string HL7ENTITY_TYPE_NAME
    {
        get { return "PACKAGING"; }
    }

    static PACKAGING() {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PACKAGING));
    }

    private PKG pkg;
    private PCE[] pce;

    #region Properties with HL7Field attributes

    /// <summary>
    /// Declared identically for v27 and v26, at position 16 and required in both.
    /// </summary>
    [
    HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "PKG"),
    HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "PKG"),
    DataMember,

	PropertyClassification(new string[] {"16 PKG"}, 16)
    ]
    public PKG PKG {
        get { return this.pkg; }
        set { this.pkg = value; }
    }

    /// <summary>
    /// Also identical in v27 and v26: position 17, repeating, optional.
    /// </summary>
    [
    HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "PCE"),
    HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "PCE"),
    DataMember,

	PropertyClassification(new string[] {"17 PCE"}, 17)
    ]
    public PCE[] PCE {
        get { return this.pce; }
        set { this.pce = value; }
    }

    #endregion Properties with HL7Field attributes

    /// <summary>
    /// PKG must be taken before PCE, since both calls work on the same stack.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
        #region Assigning Group Properties

        this.PKG = PopSegmentParseAndCheckRequired<PKG>(availableData, options, "PKG");
        this.PCE = PopSegmentParseAndCheckRequiredArray<PCE>(availableData, options, "PCE");
        #endregion Assigning Group Properties
    }

    /// <summary>
    /// Decides on PKG if it is required for the version or the line starts with "PKG" in any case;
    /// otherwise on PCE. So "PCE|1" gives false when PKG is required and true when it is not, and a
    /// line matching neither gives false.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        #region IsRequired Checks
        bool canConsumePKG = availableData.StartsWith("PKG", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("PKG", options.Version) || canConsumePKG)
        {
            return canConsumePKG;
        }

        bool canConsumePCE = availableData.StartsWith("PCE", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("PCE", options.Version) || canConsumePCE)
        {
            return canConsumePCE;
        }

        #endregion IsRequired Checks

        return false; 
    }

    /// <summary>
    /// Writes PKG and then each PCE element, leaving out null properties and null or empty texts;
    /// PCE entries must not be null.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        List<string>
            segERs = new List<string>();

        string
            segER;

        #region Assigning Text for Segments
        if(null != this.PKG)
        {
            segER = this.PKG.GetER7(options);

            if(false == String.IsNullOrEmpty(segER))
            {
                segERs.Add(segER);
            }
        }

        if((null != this.PCE) && (this.PCE.Length > 0))
        {
            for(int i = 0; i < this.PCE.Length; i++)
            {
                segER = this.PCE[i].GetER7(options);

                if(false == String.IsNullOrEmpty(segER))
                {
                    segERs.Add(segER);
                }
            }
        }

        // "PKG|1" and PCE ["PCE|1", "PCE|2"] give "PKG|1\rPCE|1\rPCE|2".
        return string.Join("\r", segERs.ToArray());
        #endregion Assigning Text for Segments
    }
}
}
