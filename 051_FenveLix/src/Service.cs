namespace FenveLix
{
    using System.Runtime.Serialization;

    [DataContract(Name = "HL7Segment", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum HL7Segment
    {

        [EnumMember()]
        ABS = 0,

        [EnumMember()]
        ACC = 1,

        [EnumMember()]
        ADD = 2,

        [EnumMember()]
        ADJ = 3,

        [EnumMember()]
        AFF = 4,

        [EnumMember()]
        AIG = 5,

        [EnumMember()]
        AIL = 6,

        [EnumMember()]
        AIP = 7,

        [EnumMember()]
        AIS = 8,

        [EnumMember()]
        AL1 = 9,

        [EnumMember()]
        APR = 10,

        [EnumMember()]
        ARQ = 11,

        [EnumMember()]
        ARV = 12,

        [EnumMember()]
        AUT = 13,

        [EnumMember()]
        BHS = 14,

        [EnumMember()]
        BLC = 15,

        [EnumMember()]
        BLG = 16,

        [EnumMember()]
        BPO = 17,

        [EnumMember()]
        BPX = 18,

        [EnumMember()]
        BTS = 19,

        [EnumMember()]
        BTX = 20,

        [EnumMember()]
        BUI = 21,

        [EnumMember()]
        CDM = 22,

        [EnumMember()]
        CDO = 23,

        [EnumMember()]
        CER = 24,

        [EnumMember()]
        CM0 = 25,

        [EnumMember()]
        CM1 = 26,

        [EnumMember()]
        CM2 = 27,

        [EnumMember()]
        CNS = 28,

        [EnumMember()]
        CON = 29,

        [EnumMember()]
        CSP = 30,

        [EnumMember()]
        CSR = 31,

        [EnumMember()]
        CSS = 32,

        [EnumMember()]
        CTD = 33,

        [EnumMember()]
        CTI = 34,

        [EnumMember()]
        DB1 = 35,

        [EnumMember()]
        DG1 = 36,

        [EnumMember()]
        DMI = 37,

        [EnumMember()]
        DON = 38,

        [EnumMember()]
        DRG = 39,

        [EnumMember()]
        DSC = 40,

        [EnumMember()]
        DSP = 41,

        [EnumMember()]
        ECD = 42,

        [EnumMember()]
        ECR = 43,

        [EnumMember()]
        EDU = 44,

        [EnumMember()]
        EQL = 45,

        [EnumMember()]
        EQP = 46,

        [EnumMember()]
        EQU = 47,

        [EnumMember()]
        ERQ = 48,

        [EnumMember()]
        ERR = 49,

        [EnumMember()]
        EVN = 50,

        [EnumMember()]
        FAC = 51,

        [EnumMember()]
        FHS = 52,

        [EnumMember()]
        FT1 = 53,

        [EnumMember()]
        FTS = 54,

        [EnumMember()]
        GOL = 55,

        [EnumMember()]
        GP1 = 56,

        [EnumMember()]
        GP2 = 57,

        [EnumMember()]
        GT1 = 58,

        [EnumMember()]
        IAM = 59,

        [EnumMember()]
        IAR = 60,

        [EnumMember()]
        IIM = 61,

        [EnumMember()]
        ILT = 62,

        [EnumMember()]
        IN1 = 63,

        [EnumMember()]
        IN2 = 64,

        [EnumMember()]
        IN3 = 65,

        [EnumMember()]
        INV = 66,

        [EnumMember()]
        IPC = 67,

        [EnumMember()]
        IPR = 68,

        [EnumMember()]
        ISD = 69,

        [EnumMember()]
        ITM = 70,

        [EnumMember()]
        IVC = 71,

        [EnumMember()]
        IVT = 72,

        [EnumMember()]
        LAN = 73,

        [EnumMember()]
        LCC = 74,

        [EnumMember()]
        LCH = 75,

        [EnumMember()]
        LDP = 76,

        [EnumMember()]
        LOC = 77,

        [EnumMember()]
        LRL = 78,

        [EnumMember()]
        MFA = 79,

        [EnumMember()]
        MFE = 80,

        [EnumMember()]
        MFI = 81,

        [EnumMember()]
        MRG = 82,

        [EnumMember()]
        MSA = 83,

        [EnumMember()]
        MSH = 84,

        [EnumMember()]
        NCK = 85,

        [EnumMember()]
        NDS = 86,

        [EnumMember()]
        NK1 = 87,

        [EnumMember()]
        NPU = 88,

        [EnumMember()]
        NSC = 89,

        [EnumMember()]
        NST = 90,

        [EnumMember()]
        NTE = 91,

        [EnumMember()]
        OBR = 92,

        [EnumMember()]
        OBX = 93,

        [EnumMember()]
        ODS = 94,

        [EnumMember()]
        ODT = 95,

        [EnumMember()]
        OM1 = 96,

        [EnumMember()]
        OM2 = 97,

        [EnumMember()]
        OM3 = 98,

        [EnumMember()]
        OM4 = 99,

        [EnumMember()]
        OM5 = 100,

        [EnumMember()]
        OM6 = 101,

        [EnumMember()]
        OM7 = 102,

        [EnumMember()]
        ORC = 103,

        [EnumMember()]
        ORG = 104,

        [EnumMember()]
        OVR = 105,

        [EnumMember()]
        PAC = 106,

        [EnumMember()]
        PCE = 107,

        [EnumMember()]
        PCR = 108,

        [EnumMember()]
        PD1 = 109,

        [EnumMember()]
        PDA = 110,

        [EnumMember()]
        PDC = 111,

        [EnumMember()]
        PEO = 112,

        [EnumMember()]
        PES = 113,

        [EnumMember()]
        PID = 114,

        [EnumMember()]
        PKG = 115,

        [EnumMember()]
        PMT = 116,

        [EnumMember()]
        PR1 = 117,

        [EnumMember()]
        PRA = 118,

        [EnumMember()]
        PRB = 119,

        [EnumMember()]
        PRC = 120,

        [EnumMember()]
        PRD = 121,

        [EnumMember()]
        PRT = 122,

        [EnumMember()]
        BRANEREX = 123,

        [EnumMember()]
        PSH = 124,

        [EnumMember()]
        PSL = 125,

        [EnumMember()]
        PSS = 126,

        [EnumMember()]
        PTH = 127,

        [EnumMember()]
        PV1 = 128,

        [EnumMember()]
        PV2 = 129,

        [EnumMember()]
        PYE = 130,

        [EnumMember()]
        QAK = 131,

        [EnumMember()]
        QID = 132,

        [EnumMember()]
        QPD = 133,

        [EnumMember()]
        QRD = 134,

        [EnumMember()]
        QRF = 135,

        [EnumMember()]
        QRI = 136,

        [EnumMember()]
        RCP = 137,

        [EnumMember()]
        RDF = 138,

        [EnumMember()]
        RDT = 139,

        [EnumMember()]
        REL = 140,

        [EnumMember()]
        RF1 = 141,

        [EnumMember()]
        RFI = 142,

        [EnumMember()]
        RGS = 143,

        [EnumMember()]
        RMI = 144,

        [EnumMember()]
        ROL = 145,

        [EnumMember()]
        RQ1 = 146,

        [EnumMember()]
        RQD = 147,

        [EnumMember()]
        RXA = 148,

        [EnumMember()]
        RXC = 149,

        [EnumMember()]
        RXD = 150,

        [EnumMember()]
        RXE = 151,

        [EnumMember()]
        RXG = 152,

        [EnumMember()]
        RXO = 153,

        [EnumMember()]
        RXR = 154,

        [EnumMember()]
        RXV = 155,

        [EnumMember()]
        SAC = 156,

        [EnumMember()]
        SCD = 157,

        [EnumMember()]
        SCH = 158,

        [EnumMember()]
        SCP = 159,

        [EnumMember()]
        SDD = 160,

        [EnumMember()]
        SFT = 161,

        [EnumMember()]
        SGH = 162,

        [EnumMember()]
        SGT = 163,

        [EnumMember()]
        SHP = 164,

        [EnumMember()]
        SID = 165,

        [EnumMember()]
        SLT = 166,

        [EnumMember()]
        SPM = 167,

        [EnumMember()]
        SPR = 168,

        [EnumMember()]
        STF = 169,

        [EnumMember()]
        STZ = 170,

        [EnumMember()]
        TCC = 171,

        [EnumMember()]
        TCD = 172,

        [EnumMember()]
        TQ1 = 173,

        [EnumMember()]
        TQ2 = 174,

        [EnumMember()]
        TXA = 175,

        [EnumMember()]
        UAC = 176,

        [EnumMember()]
        UB1 = 177,

        [EnumMember()]
        UB2 = 178,

        [EnumMember()]
        URD = 179,

        [EnumMember()]
        URS = 180,

        [EnumMember()]
        VAR = 181,

        [EnumMember()]
        VND = 182,

        [EnumMember()]
        VTQ = 183,
    }


    [DataContract(Name = "HL7Version", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum HL7Version
    {

        [EnumMember()]
        v0 = 0,

        [EnumMember()]
        v21 = 1,

        [EnumMember()]
        v22 = 2,

        [EnumMember()]
        v23 = 3,

        [EnumMember()]
        v231 = 4,

        [EnumMember()]
        v24 = 5,

        [EnumMember()]
        v25 = 6,

        [EnumMember()]
        v251 = 7,

        [EnumMember()]
        v26 = 8,

        [EnumMember()]
        v27 = 9,

        [EnumMember()]
        v28 = 10,

        [EnumMember()]
        v281 = 11,
    }
}
