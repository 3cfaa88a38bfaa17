/*
 * Represents a packaging group of an HL7 v2 message: one PAC segment, repeating PRT segments and
 * repeating nested SPECIMEN groups. ConsumeTextSegmentsForGroup fills them in that order from a
 * shared stack of segment strings, CanConsume tests one line against the members in the same
 * order, and GetER7 writes them back as carriage-return separated text. Required flags come from a
 * static map shared by all instances.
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
public class PACKAGE 
    : AbstractGroup
{
    /// <summary>
    /// Shared by all PACKAGE instances and filled once in the static constructor.
    /// </summary>
    private static Dictionary<string, bool>
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get { return SEGMENT_VERSION_REQUIRED_MAP; }
    }

    public override string HL7ENTITY_TYPE_NAME
    {
        get { return "PACKAGE"; }
    }

    static PACKAGE() {
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PACKAGE));
    }

    private PAC pac;
    private PRT[] prt;
    private SPECIMEN[] specimen;

    #region Properties with HL7Field attributes

    /// <summary>
    /// All three properties are declared for v27 only; PAC is the one flagged as required.
    /// </summary>
    [
    HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "PAC"),
    DataMember,

	PropertyClassification(new string[] {"12 PAC"}, 12)
    ]
    public PAC PAC {
        get { return this.pac; }
        set { this.pac = value; }
    }

    [
    HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "PRT"),
    DataMember,

	PropertyClassification(new string[] {"13 PRT"}, 13)
    ]
    public PRT[] PRT {
        get { return this.prt; }
        set { this.prt = value; }
    }

    /// <summary>
    /// Specimen
    /// </summary>
    [
    HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "SPECIMEN"),
    DataMember,
    
	PropertyClassification(new string[] {"14 SPECIMEN"}, 14)
    ]
    public SPECIMEN[] SPECIMEN {
        get { return this.specimen; }
        set { this.specimen = value; }
    }

    #endregion Properties with HL7Field attributes

    /// <summary>
    /// The calls share one stack and must stay in this order; SPECIMEN is a nested group and goes
    /// through ProcessGroupArray.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
        #region Assigning Group Properties

        this.PAC = PopSegmentParseAndCheckRequired<PAC>(availableData, options, "PAC");
        this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        this.SPECIMEN = ProcessGroupArray<SPECIMEN>(availableData, options, "SPECIMEN");
        #endregion Assigning Group Properties
    }

    /// <summary>
    /// Returns the test of the first member that is required for the version or matches the line.
    /// For "PRT|1": if PAC is required the answer is false; otherwise the PAC check is skipped and
    /// the PRT prefix test, which ignores case, returns true.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        #region IsRequired Checks
        bool canConsumePAC = availableData.StartsWith("PAC", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("PAC", options.Version) || canConsumePAC)
        {
            return canConsumePAC;
        }

        bool canConsumePRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
        if(IsRequired("PRT", options.Version) || canConsumePRT)
        {
            return canConsumePRT;
        }

        // SPECIMEN is decided by a new SPECIMEN instance's own CanConsume, not by a prefix test.
        bool canConsumeSPECIMEN = new SPECIMEN().CanConsume(availableData, options);
        if(IsRequired("SPECIMEN", options.Version) || canConsumeSPECIMEN)
        {
            return canConsumeSPECIMEN;
        }

        #endregion IsRequired Checks

        return false; 
    }

    /// <summary>
    /// Writes PAC, then each PRT, then each SPECIMEN group, skipping null properties and null or
    /// empty texts; array elements must not be null.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        List<string>
            segERs = new List<string>();

        string
            segER;

        #region Assigning Text for Segments
        if(null != this.PAC)
        {
            segER = this.PAC.GetER7(options);

            if(false == String.IsNullOrEmpty(segER))
            {
                segERs.Add(segER);
            }
        }

        if((null != this.PRT) && (this.PRT.Length > 0))
        {
            for(int i = 0; i < this.PRT.Length; i++)
            {
                segER = this.PRT[i].GetER7(options);

                if(false == String.IsNullOrEmpty(segER))
                {
                    segERs.Add(segER);
                }
            }
        }

        if((null != this.SPECIMEN) && (this.SPECIMEN.Length > 0))
        {
            for(int i = 0; i < this.SPECIMEN.Length; i++)
            {
                segER = this.SPECIMEN[i].GetER7(options);

                if(false == String.IsNullOrEmpty(segER))
                {
                    segERs.Add(segER);
                }
            }
        }

        // For example, PAC text "PAC|1", PRT null and one SPECIMEN with text "S" join to
        // "PAC|1\rS"; with nothing kept the result is the empty string.
        return string.Join("\r", segERs.ToArray());
        #endregion Assigning Text for Segments
    }
}
}
