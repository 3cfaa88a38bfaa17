namespace FenveLix {
    /// <summary>
    /// HL7 segment type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7Segment", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum HL7Segment {
        
        /// <summary>
        /// Abstract.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ABS = 0,
        
        /// <summary>
        /// Accident.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACC = 1,
        
        /// <summary>
        /// Addendum.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADD = 2,
        
        /// <summary>
        /// Adjustment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADJ = 3,
        
        /// <summary>
        /// Professional affiliation.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AFF = 4,
        
        /// <summary>
        /// Appointment information - general resource.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AIG = 5,
        
        /// <summary>
        /// Appointment information - location resource.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AIL = 6,
        
        /// <summary>
        /// Appointment information - personnel resource.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AIP = 7,
        
        /// <summary>
        /// Appointment information-service.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AIS = 8,
        
        /// <summary>
        /// Patient allergy information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AL1 = 9,
        
        /// <summary>
        /// Appointment preferences.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        APR = 10,
        
        /// <summary>
        /// Appointment request.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ARQ = 11,
        
        /// <summary>
        /// Access restrictions.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ARV = 12,
        
        /// <summary>
        /// Authorization information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUT = 13,
        
        /// <summary>
        /// Batch header.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BHS = 14,
        
        /// <summary>
        /// Blood code.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BLC = 15,
        
        /// <summary>
        /// Billing.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BLG = 16,
        
        /// <summary>
        /// Blood product order.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BPO = 17,
        
        /// <summary>
        /// Blood product dispense status.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BPX = 18,
        
        /// <summary>
        /// Batch trailer.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BTS = 19,
        
        /// <summary>
        /// Blood product transfusion.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BTX = 20,
        
        /// <summary>
        /// Charge description master.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CDM = 21,
        
        /// <summary>
        /// Certificate.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CER = 22,
        
        /// <summary>
        /// Clinical study master.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CM0 = 23,
        
        /// <summary>
        /// Clinical study phase master.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CM1 = 24,
        
        /// <summary>
        /// Clinical study schedule master.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CM2 = 25,
        
        /// <summary>
        /// Clear notification.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CNS = 26,
        
        /// <summary>
        /// Consent segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CON = 27,
        
        /// <summary>
        /// Clinical study phase.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSP = 28,
        
        /// <summary>
        /// Clinical study registration.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSR = 29,
        
        /// <summary>
        /// Clinical study data schedule.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSS = 30,
        
        /// <summary>
        /// Contact data.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CTD = 31,
        
        /// <summary>
        /// Clinical trial identification segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CTI = 32,
        
        /// <summary>
        /// Disability.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DB1 = 33,
        
        /// <summary>
        /// Diagnosis segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DG1 = 34,
        
        /// <summary>
        /// DRG master file information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DMI = 35,
        
        /// <summary>
        /// Diagnosis related group.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DRG = 36,
        
        /// <summary>
        /// Continuation pointer.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DSC = 37,
        
        /// <summary>
        /// Display data.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DSP = 38,
        
        /// <summary>
        /// Equipment command.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ECD = 39,
        
        /// <summary>
        /// Equipment command response.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ECR = 40,
        
        /// <summary>
        /// Educational detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDU = 41,
        
        /// <summary>
        /// Embedded query language.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EQL = 42,
        
        /// <summary>
        /// Equipment/log service.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EQP = 43,
        
        /// <summary>
        /// Equipment detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EQU = 44,
        
        /// <summary>
        /// Event replay query.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERQ = 45,
        
        /// <summary>
        /// Error segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERR = 46,
        
        /// <summary>
        /// Event type.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EVN = 47,
        
        /// <summary>
        /// Facility.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FAC = 48,
        
        /// <summary>
        /// File header.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FHS = 49,
        
        /// <summary>
        /// Financial transaction.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FT1 = 50,
        
        /// <summary>
        /// File trailer.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FTS = 51,
        
        /// <summary>
        /// Goal detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GOL = 52,
        
        /// <summary>
        /// Grouping/reimbursement - visit.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GP1 = 53,
        
        /// <summary>
        /// Grouping/reimbursement - procedure line item.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GP2 = 54,
        
        /// <summary>
        /// Guarantor information segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GT1 = 55,
        
        /// <summary>
        /// Allergy information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IAM = 56,
        
        /// <summary>
        /// Allergens reaction.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IAR = 57,
        
        /// <summary>
        /// Inventory item master.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IIM = 58,
        
        /// <summary>
        /// Material lot.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ILT = 59,
        
        /// <summary>
        /// Insurance segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IN1 = 60,
        
        /// <summary>
        /// Insurance additional information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IN2 = 61,
        
        /// <summary>
        /// Insurance additional information, certification.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IN3 = 62,
        
        /// <summary>
        /// Inventory detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INV = 63,
        
        /// <summary>
        /// Imaging procedure control.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IPC = 64,
        
        /// <summary>
        /// Invoice processing results.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IPR = 65,
        
        /// <summary>
        /// Interaction status detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ISD = 66,
        
        /// <summary>
        /// Material item.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ITM = 67,
        
        /// <summary>
        /// Invoice segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IVC = 68,
        
        /// <summary>
        /// Material location.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IVT = 69,
        
        /// <summary>
        /// Language detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LAN = 70,
        
        /// <summary>
        /// Location charge code.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCC = 71,
        
        /// <summary>
        /// Location characteristic.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LCH = 72,
        
        /// <summary>
        /// Location department.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LDP = 73,
        
        /// <summary>
        /// Location identification.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LOC = 74,
        
        /// <summary>
        /// Location relationship.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LRL = 75,
        
        /// <summary>
        /// Master file acknowledgement.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFA = 76,
        
        /// <summary>
        /// Master file entry.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFE = 77,
        
        /// <summary>
        /// Master file identification.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MFI = 78,
        
        /// <summary>
        /// Merge patient information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MRG = 79,
        
        /// <summary>
        /// Message acknowledgement.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MSA = 80,
        
        /// <summary>
        /// Message header.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MSH = 81,
        
        /// <summary>
        /// System clock.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NCK = 82,
        
        /// <summary>
        /// Notification detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NDS = 83,
        
        /// <summary>
        /// Next of kin/associated parties information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NK1 = 84,
        
        /// <summary>
        /// Bed status update.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NPU = 85,
        
        /// <summary>
        /// Application status change.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NSC = 86,
        
        /// <summary>
        /// Application control-level statistics.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NST = 87,
        
        /// <summary>
        /// Notes and comments segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NTE = 88,
        
        /// <summary>
        /// Observation request.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OBR = 89,
        
        /// <summary>
        /// Observation/result.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OBX = 90,
        
        /// <summary>
        /// Dietary orders, supplements, and preferences.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ODS = 91,
        
        /// <summary>
        /// Diet tray instructions.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ODT = 92,
        
        /// <summary>
        /// General segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OM1 = 93,
        
        /// <summary>
        /// Numeric observation.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OM2 = 94,
        
        /// <summary>
        /// Categorical service/test/observation.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OM3 = 95,
        
        /// <summary>
        /// Observations that require specimens.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OM4 = 96,
        
        /// <summary>
        /// Observation batteries ("panels" or "profiles").
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OM5 = 97,
        
        /// <summary>
        /// Calculated observations.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OM6 = 98,
        
        /// <summary>
        /// Additional basic attributes.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OM7 = 99,
        
        /// <summary>
        /// Common order.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORC = 100,
        
        /// <summary>
        /// Practitioner organization unit.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORG = 101,
        
        /// <summary>
        /// Override segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OVR = 102,
        
        /// <summary>
        /// Shipment package.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PAC = 103,
        
        /// <summary>
        /// Patient charge cost center exceptions.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PCE = 104,
        
        /// <summary>
        /// Possible causal relationship.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PCR = 105,
        
        /// <summary>
        /// Patient additional demographic.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PD1 = 106,
        
        /// <summary>
        /// Patient death and autopsy.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDA = 107,
        
        /// <summary>
        /// Product detail country.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PDC = 108,
        
        /// <summary>
        /// Product experience observation.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PEO = 109,
        
        /// <summary>
        /// Product experience sender.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PES = 110,
        
        /// <summary>
        /// Patient identification.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PID = 111,
        
        /// <summary>
        /// Item packaging.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PKG = 112,
        
        /// <summary>
        /// Payment information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PMT = 113,
        
        /// <summary>
        /// Procedures.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PR1 = 114,
        
        /// <summary>
        /// Practitioner detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRA = 115,
        
        /// <summary>
        /// Problem details.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRB = 116,
        
        /// <summary>
        /// Pricing.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRC = 117,
        
        /// <summary>
        /// Provider data.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRD = 118,
        
        /// <summary>
        /// Participation information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRT = 119,
        
        /// <summary>
        /// Product/service group.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BRANEREX = 120,
        
        /// <summary>
        /// Product summary header.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PSH = 121,
        
        /// <summary>
        /// Product/service line item.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PSL = 122,
        
        /// <summary>
        /// Product/service section.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PSS = 123,
        
        /// <summary>
        /// Pathway.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PTH = 124,
        
        /// <summary>
        /// Patient visit.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PV1 = 125,
        
        /// <summary>
        /// Patient visit - additional information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PV2 = 126,
        
        /// <summary>
        /// Payee information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PYE = 127,
        
        /// <summary>
        /// Query acknowledgement.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QAK = 128,
        
        /// <summary>
        /// Query identification.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QID = 129,
        
        /// <summary>
        /// Query parameter definition.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QPD = 130,
        
        /// <summary>
        /// Query definition.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRD = 131,
        
        /// <summary>
        /// Query filter.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRF = 132,
        
        /// <summary>
        /// Query response instance.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRI = 133,
        
        /// <summary>
        /// Response control parameter.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RCP = 134,
        
        /// <summary>
        /// Table row definition.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RDF = 135,
        
        /// <summary>
        /// Table row data.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RDT = 136,
        
        /// <summary>
        /// Clinical relationship segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REL = 137,
        
        /// <summary>
        /// Referral information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RF1 = 138,
        
        /// <summary>
        /// Request for information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RFI = 139,
        
        /// <summary>
        /// Resource group.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RGS = 140,
        
        /// <summary>
        /// Risk management incident.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RMI = 141,
        
        /// <summary>
        /// Role information segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ROL = 142,
        
        /// <summary>
        /// Requisition detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQ1 = 143,
        
        /// <summary>
        /// Requisition detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RQD = 144,
        
        /// <summary>
        /// Pharmacy administration.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RXA = 145,
        
        /// <summary>
        /// Pharmacy component order.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RXC = 146,
        
        /// <summary>
        /// Pharmacy dispense.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RXD = 147,
        
        /// <summary>
        /// Pharmacy encoded order.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RXE = 148,
        
        /// <summary>
        /// Pharmacy give.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RXG = 149,
        
        /// <summary>
        /// Pharmacy order.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RXO = 150,
        
        /// <summary>
        /// Pharmacy route.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RXR = 151,
        
        /// <summary>
        /// Specimen container detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SAC = 152,
        
        /// <summary>
        /// Anti-microbial cycle data.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCD = 153,
        
        /// <summary>
        /// Scheduling activity information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCH = 154,
        
        /// <summary>
        /// Sterilizer configuration.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCP = 155,
        
        /// <summary>
        /// Sterilization device data.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SDD = 156,
        
        /// <summary>
        /// Software segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SFT = 157,
        
        /// <summary>
        /// Shipment detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHP = 158,
        
        /// <summary>
        /// Substance identifier.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SID = 159,
        
        /// <summary>
        /// Sterilization lot.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SLT = 160,
        
        /// <summary>
        /// Specimen.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPM = 161,
        
        /// <summary>
        /// Stored procedure request definition.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPR = 162,
        
        /// <summary>
        /// Staff identification.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STF = 163,
        
        /// <summary>
        /// Sterilization parameter.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STZ = 164,
        
        /// <summary>
        /// Test code configuration.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TCC = 165,
        
        /// <summary>
        /// Test code detail.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TCD = 166,
        
        /// <summary>
        /// Timing/quantity information.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TQ1 = 167,
        
        /// <summary>
        /// Timing/quantity relationship.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TQ2 = 168,
        
        /// <summary>
        /// Transcription document header.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TXA = 169,
        
        /// <summary>
        /// User authentication credential.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UAC = 170,
        
        /// <summary>
        /// UB82 data.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UB1 = 171,
        
        /// <summary>
        /// UB92 data.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UB2 = 172,
        
        /// <summary>
        /// Results/update definition.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        URD = 173,
        
        /// <summary>
        /// Unsolicited selection.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        URS = 174,
        
        /// <summary>
        /// Variance segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VAR = 175,
        
        /// <summary>
        /// Vendor segment.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VND = 176,
        
        /// <summary>
        /// Virtual table query request.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VTQ = 177,
    }
    
    /// <summary>
    /// HL7 version.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7Version", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum HL7Version {
        
        /// <summary>
        /// HL7 version 2.1.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        v21 = 0,
        
        /// <summary>
        /// HL7 version 2.2.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        v22 = 1,
        
        /// <summary>
        /// HL7 version 2.3.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        v23 = 2,
        
        /// <summary>
        /// HL7 version 2.3.1.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        v231 = 3,
        
        /// <summary>
        /// HL7 version 2.4.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        v24 = 4,
        
        /// <summary>
        /// HL7 version 2.5.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        v25 = 5,
        
        /// <summary>
        /// HL7 version 2.5.1.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        v251 = 6,
        
        /// <summary>
        /// HL7 version 2.6.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        v26 = 7,
        
        /// <summary>
        /// HL7 version 2.7.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        v27 = 8,
    }
}
