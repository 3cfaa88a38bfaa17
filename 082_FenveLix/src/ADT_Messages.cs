/*
 * Defines plain data carriers, one class per message kind, each deriving from AbstractMessage and
 * holding only public auto-properties typed from WelriFen.DataTypes. Serialization is opt-in
 * through [DataContract] and [DataMember], so only the marked properties take part. None of them
 * sets Name, Order or IsRequired. As a result, each property name is its element name, and under
 * DataContractSerializer the members are written alphabetically after the base class's members,
 * whatever order the lines are in. Several classes share an identical member set, which gives them
 * the same serialized body under different root names.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    #region ADT_A39
    /// <summary>
    /// ADT_A39 through ADT_A44 declare the same four members: EVN, PATIENT[], SFT[] and UAC. The
    /// element name comes from the property name and the root name from the class name, so renaming
    /// either changes the serialized form that other parties read.
    /// </summary>
    [DataContract]
    public class ADT_A39 : AbstractMessage
    {
        /// <summary>
        /// With default DataMember settings a null value is not dropped: DataContractSerializer
        /// writes it as a nil element. On read, a missing element simply leaves the property null,
        /// so consumers have to null-check every member.
        /// </summary>
        [DataMember] public EVN EVN { get; set; }
        /// <summary>
        /// Array members hold repeatable items. An empty array and a null array serialize
        /// differently, as an empty wrapper element versus a nil element, so code testing for no
        /// items should handle both.
        /// </summary>
        [DataMember] public PATIENT[] PATIENT { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        /// <summary>
        /// EVN, SFT[] and UAC appear in every class in this file. They are declared separately in
        /// each class rather than on AbstractMessage, so a change to any of them has to be made
        /// class by class.
        /// </summary>
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A40
    [DataContract]
    public class ADT_A40 : AbstractMessage
    {
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public PATIENT[] PATIENT { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A41
    [DataContract]
    public class ADT_A41 : AbstractMessage
    {
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public PATIENT[] PATIENT { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A42
    [DataContract]
    public class ADT_A42 : AbstractMessage
    {
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public PATIENT[] PATIENT { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A43
    [DataContract]
    public class ADT_A43 : AbstractMessage
    {
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public PATIENT[] PATIENT { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A44
    [DataContract]
    public class ADT_A44 : AbstractMessage
    {
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public PATIENT[] PATIENT { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }

    }
    #endregion

    #region ADT_A45
    /// <summary>
    /// ADT_A45 has a shape of its own: MERGE_INFO[] together with single PD1 and PID members, and
    /// none of PATIENT[], ARV[] or MRG.
    /// </summary>
    [DataContract]
    public class ADT_A45 : AbstractMessage
    {
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public MERGE_INFO[] MERGE_INFO { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A46
    /// <summary>
    /// ADT_A46, ADT_A48, ADT_A34, ADT_A35 and ADT_A36 declare exactly the same seven members. They
    /// therefore serialize to the same element set, differing only in the root name taken from the
    /// class name.
    /// </summary>
    [DataContract]
    public class ADT_A46 : AbstractMessage
    {
        [DataMember] public ARV[] ARV { get; set; }
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public MRG MRG { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A47
    /// <summary>
    /// ADT_A47 is the ADT_A46 shape plus a PATIENT[] array, which makes it the only class here with
    /// both MRG and PATIENT.
    /// </summary>
    [DataContract]
    public class ADT_A47 : AbstractMessage
    {
        [DataMember] public ARV[] ARV { get; set; }
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public MRG MRG { get; set; }
        [DataMember] public PATIENT[] PATIENT { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A48
    [DataContract]
    public class ADT_A48 : AbstractMessage
    {
        [DataMember] public ARV[] ARV { get; set; }
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public MRG MRG { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A32
    /// <summary>
    /// ADT_A32 and ADT_A33 share the same twelve members, the largest set in this file. Of the
    /// classes here, only these two carry PDA and ROL[].
    /// </summary>
    [DataContract]
    public class ADT_A32 : AbstractMessage
    {
        [DataMember] public ARV[] ARV { get; set; }
        [DataMember] public DB1[] DB1 { get; set; }
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public OBX[] OBX { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PDA PDA { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public PV1 PV1 { get; set; }
        [DataMember] public PV2 PV2 { get; set; }
        [DataMember] public ROL[] ROL { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A33
    [DataContract]
    public class ADT_A33 : AbstractMessage
    {
        [DataMember] public ARV[] ARV { get; set; }
        [DataMember] public DB1[] DB1 { get; set; }
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public OBX[] OBX { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PDA PDA { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public PV1 PV1 { get; set; }
        [DataMember] public PV2 PV2 { get; set; }
        [DataMember] public ROL[] ROL { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A34

    [DataContract]
    public class ADT_A34 : AbstractMessage
    {
        [DataMember] public ARV[] ARV { get; set; }
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public MRG MRG { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }

    #endregion

    #region ADT_A35
    [DataContract]
    public class ADT_A35 : AbstractMessage
    {
        [DataMember] public ARV[] ARV { get; set; }
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public MRG MRG { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A36
    [DataContract]
    public class ADT_A36 : AbstractMessage
    {
        [DataMember] public ARV[] ARV { get; set; }
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public MRG MRG { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A37
    /// <summary>
    /// ADT_A37 is a subset of ADT_A38: the latter adds DG1[], DRG, OBX[] and PV2 to these seven
    /// members.
    /// </summary>
    [DataContract]
    public class ADT_A37 : AbstractMessage
    {
        [DataMember] public DB1[] DB1 { get; set; }
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public PV1 PV1 { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion

    #region ADT_A38
    /// <summary>
    /// ADT_A38 is the only class here with DG1[] and DRG.
    /// </summary>
    [DataContract]
    public class ADT_A38 : AbstractMessage
    {
        [DataMember] public DB1[] DB1 { get; set; }
        [DataMember] public DG1[] DG1 { get; set; }
        [DataMember] public DRG DRG { get; set; }
        [DataMember] public EVN EVN { get; set; }
        [DataMember] public OBX[] OBX { get; set; }
        [DataMember] public PD1 PD1 { get; set; }
        [DataMember] public PID PID { get; set; }
        [DataMember] public PV1 PV1 { get; set; }
        [DataMember] public PV2 PV2 { get; set; }
        [DataMember] public SFT[] SFT { get; set; }
        [DataMember] public UAC UAC { get; set; }
    }
    #endregion
}
