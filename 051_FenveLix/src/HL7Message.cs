namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The type of HL7 message that is being communicated.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7Message", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public enum HL7Message
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACK = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADR_A19 = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A01 = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A02 = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A03 = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A04 = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A05 = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A06 = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A07 = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A08 = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A09 = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A10 = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A11 = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A12 = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A13 = 14,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A14 = 15,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A15 = 16,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A16 = 17,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A17 = 18,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A18 = 19,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A20 = 20,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A21 = 21,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A22 = 22,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A23 = 23,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A24 = 24,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A25 = 25,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A26 = 26,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A27 = 27,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A28 = 28,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A29 = 29,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A30 = 30,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A31 = 31,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A32 = 32,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A33 = 33,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A34 = 34,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A35 = 35,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A36 = 36,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A37 = 37,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A38 = 38,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A39 = 39,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A40 = 40,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A41 = 41,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A42 = 42,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A43 = 43,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A44 = 44,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A45 = 45,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A46 = 46,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A47 = 47,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A48 = 48,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A49 = 49,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A50 = 50,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A51 = 51,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A52 = 52,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A54 = 53,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A60 = 54,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADT_A61 = 55,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BAR_P01 = 56,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BAR_P02 = 57,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BAR_P05 = 58,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BAR_P06 = 59,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BAR_P10 = 60,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BAR_P12 = 61,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BPS_O29 = 62,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BRP_O30 = 63,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BRT_O32 = 64,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BTS_O31 = 65,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CCF_I22 = 66,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CCI_I22 = 67,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CCM_I21 = 68,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CCQ_I19 = 69,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CCR_I16 = 70,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CCU_I20 = 71,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CQU_I19 = 72,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CRM_C01 = 73,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CRM_C02 = 74,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CRM_C03 = 75,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CRM_C04 = 76,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CRM_C05 = 77,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CRM_C06 = 78,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CRM_C07 = 79,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CRM_C08 = 80,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSU_C09 = 81,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSU_C10 = 82,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSU_C11 = 83,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSU_C12 = 84,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DBC_O41 = 85,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DBC_O42 = 86,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEL_O46 = 87,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEO_O45 = 88,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DER_O44 = 89,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DFT_P03 = 90,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DFT_P11 = 91,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DOC_T12 = 92,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DPR_O48 = 93,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DRC_O47 = 94,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DRG_O43 = 95,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DSR_Q01 = 96,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DSR_Q02 = 97,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DSR_Q03 = 98,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EAC_U07 = 99,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EAN_U09 = 100,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EAR_U08 = 101,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDR_Q01 = 102,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDR_R07 = 103,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EHC_E01 = 104,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EHC_E02 = 105,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EHC_E04 = 106,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EHC_E10 = 107,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EHC_E12 = 108,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EHC_E13 = 109,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EHC_E15 = 110,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EHC_E20 = 111,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EHC_E21 = 112,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EHC_E24 = 113,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EQQ_Q01 = 114,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EQQ_Q04 = 115,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERP_Q01 = 116,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERP_R09 = 117,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ESR_U02 = 118,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ESU_U01 = 119,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INR_U06 = 120,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INU_U05 = 121,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LSU_U12 = 122,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T01 = 123,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T02 = 124,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T03 = 125,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T04 = 126,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T05 = 127,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T06 = 128,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T07 = 129,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T08 = 130,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T09 = 131,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T10 = 132,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MDM_T11 = 133,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFK_M01 = 134,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFK_M02 = 135,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFK_M03 = 136,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFK_M04 = 137,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFK_M05 = 138,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFK_M06 = 139,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFK_M07 = 140,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M01 = 141,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M02 = 142,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M03 = 143,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M04 = 144,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M05 = 145,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M06 = 146,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M07 = 147,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M08 = 148,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M09 = 149,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M10 = 150,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M11 = 151,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M12 = 152,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M13 = 153,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M15 = 154,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M16 = 155,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_M17 = 156,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFN_ZNN = 157,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFQ_M01 = 158,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFR_M01 = 159,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFR_M04 = 160,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFR_M05 = 161,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFR_M06 = 162,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFR_M07 = 163,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NMD_N02 = 164,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NMQ_N01 = 165,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NMR_N01 = 166,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMB_O27 = 167,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMD_O01 = 168,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMD_O03 = 169,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMG_O19 = 170,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMI_O23 = 171,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OML_O21 = 172,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OML_O33 = 173,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OML_O35 = 174,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OML_O39 = 175,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMN_O01 = 176,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMN_O07 = 177,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMP_O09 = 178,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMQ_O42 = 179,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMS_O01 = 180,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OMS_O05 = 181,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OPL_O37 = 182,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OPR_O38 = 183,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OPU_R25 = 184,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORA_R33 = 185,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORA_R41 = 186,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORB_O28 = 187,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORD_O02 = 188,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORD_O04 = 189,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORF_R02 = 190,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORF_R04 = 191,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORG_O20 = 192,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORI_O24 = 193,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORL_O22 = 194,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORL_O34 = 195,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORL_O36 = 196,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORL_O40 = 197,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORL_O41 = 198,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORL_O42 = 199,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORL_O43 = 200,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORL_O44 = 201,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORM_O01 = 202,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORN_O02 = 203,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORN_O08 = 204,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORP_O10 = 205,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORR_O02 = 206,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORS_O02 = 207,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORS_O06 = 208,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORU_R01 = 209,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORU_R30 = 210,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORX_O43 = 211,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OSM_R26 = 212,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OSQ_Q06 = 213,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OSR_Q06 = 214,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OSU_O41 = 215,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OUL_R21 = 216,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OUL_R22 = 217,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OUL_R23 = 218,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OUL_R24 = 219,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PEX_P07 = 220,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PEX_P08 = 221,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PGL_PC6 = 222,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PGL_PC7 = 223,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PGL_PC8 = 224,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PIN_I07 = 225,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PMU_B01 = 226,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PMU_B03 = 227,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PMU_B04 = 228,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PMU_B07 = 229,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PMU_B08 = 230,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPG_PCG = 231,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPG_PCH = 232,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPG_PCJ = 233,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPP_PCB = 234,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPP_PCC = 235,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPP_PCD = 236,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPR_PC1 = 237,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPR_PC2 = 238,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPR_PC3 = 239,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPT_PCL = 240,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PPV_PCA = 241,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRR_PC5 = 242,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PTR_PCF = 243,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_E03 = 244,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_E22 = 245,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_K13 = 246,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_O33 = 247,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_O34 = 248,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_Q11 = 249,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_Q13 = 250,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_Q15 = 251,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_Q21 = 252,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_QNN = 253,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP_Z73 = 254,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QCK_Q02 = 255,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QCN_J01 = 256,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY = 257,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY_A19 = 258,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY_PC4 = 259,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY_PC9 = 260,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY_PCE = 261,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY_PCK = 262,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY_Q01 = 263,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY_Q02 = 264,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY_R02 = 265,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY_T12 = 266,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QSB_Q16 = 267,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QVR_Q17 = 268,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAR_RAR = 269,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAS_O01 = 270,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAS_O02 = 271,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RAS_O17 = 272,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RCI_I05 = 273,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RCL_I06 = 274,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RDE_O01 = 275,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RDE_O11 = 276,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RDO_O01 = 277,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RDR_RDR = 278,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RDS_O01 = 279,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RDS_O13 = 280,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RDY_K15 = 281,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RDY_Z80 = 282,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REF_I12 = 283,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REF_I13 = 284,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REF_I14 = 285,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REF_I15 = 286,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RER_RER = 287,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RGR_RGR = 288,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RGV_O01 = 289,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RGV_O15 = 290,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ROR_R0R = 291,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ROR_ROR = 292,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RPA_I08 = 293,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RPA_I09 = 294,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RPA_I10 = 295,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RPA_I11 = 296,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RPI_I01 = 297,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RPI_I04 = 298,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RPL_I02 = 299,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RPR_I03 = 300,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQA_I08 = 301,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQA_I09 = 302,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQA_I10 = 303,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQA_I11 = 304,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQC_I05 = 305,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQC_I06 = 306,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQI_I01 = 307,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQI_I02 = 308,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQI_I03 = 309,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQP_I04 = 310,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQQ_Q01 = 311,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQQ_Q09 = 312,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRA_O02 = 313,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRA_O18 = 314,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRD_O02 = 315,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRD_O14 = 316,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRE_O01 = 317,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRE_O02 = 318,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRE_O12 = 319,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRG_O02 = 320,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRG_O16 = 321,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRI_I12 = 322,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRI_I13 = 323,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRI_I14 = 324,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRI_I15 = 325,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RRO_O02 = 326,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_E03 = 327,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_E22 = 328,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_K11 = 329,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_K13 = 330,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_K15 = 331,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_K21 = 332,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_K22 = 333,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_K23 = 334,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_K24 = 335,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_K25 = 336,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_K31 = 337,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_K32 = 338,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_O33 = 339,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_O34 = 340,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_Q11 = 341,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_Z82 = 342,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_Z84 = 343,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_Z86 = 344,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_Z88 = 345,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_Z90 = 346,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSP_ZNN = 347,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTB_K13 = 348,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTB_KNN = 349,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTB_Q13 = 350,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTB_Z74 = 351,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDR_S31 = 352,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDR_S32 = 353,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S12 = 354,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S13 = 355,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S14 = 356,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S15 = 357,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S16 = 358,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S17 = 359,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S18 = 360,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S19 = 361,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S20 = 362,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S21 = 363,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S22 = 364,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S23 = 365,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S24 = 366,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SIU_S26 = 367,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SLR_S28 = 368,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPQ_Q01 = 369,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPQ_Q08 = 370,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_S25 = 371,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQR_S25 = 372,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S01 = 373,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S02 = 374,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S03 = 375,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S04 = 376,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S05 = 377,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S06 = 378,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S07 = 379,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S08 = 380,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S09 = 381,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S10 = 382,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRM_S11 = 383,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S01 = 384,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S02 = 385,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S03 = 386,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S04 = 387,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S05 = 388,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S06 = 389,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S07 = 390,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S08 = 391,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S09 = 392,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S10 = 393,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SRR_S11 = 394,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SSR_U04 = 395,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SSU_U03 = 396,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STC_S33 = 397,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SUR_P09 = 398,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TBR_Q01 = 399,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TBR_R08 = 400,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TCU_U10 = 401,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UDM_Q05 = 402,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VQQ_Q01 = 403,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VQQ_Q07 = 404,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VXQ_V01 = 405,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VXR_V03 = 406,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VXU_V04 = 407,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VXX_V02 = 408,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Z = 409,
    }
}
