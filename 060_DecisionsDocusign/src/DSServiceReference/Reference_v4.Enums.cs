namespace Decisions.Docusign.DSServiceReference {
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    
    /// <summary>
    /// Enum Font for DSServiceReference.Font
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="Font", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum Font {
        
        /// <summary>
        /// Enum member Arial for DSServiceReference.Font.Arial
        /// </summary>
        [EnumMemberAttribute()]
        Arial = 0,
        
        /// <summary>
        /// Enum member ArialNarrow for DSServiceReference.Font.ArialNarrow
        /// </summary>
        [EnumMemberAttribute()]
        ArialNarrow = 1,
        
        /// <summary>
        /// Enum member Calibri for DSServiceReference.Font.Calibri
        /// </summary>
        [EnumMemberAttribute()]
        Calibri = 2,
        
        /// <summary>
        /// Enum member CourierNew for DSServiceReference.Font.CourierNew
        /// </summary>
        [EnumMemberAttribute()]
        CourierNew = 3,
        
        /// <summary>
        /// Enum member Garamond for DSServiceReference.Font.Garamond
        /// </summary>
        [EnumMemberAttribute()]
        Garamond = 4,
        
        /// <summary>
        /// Enum member Georgia for DSServiceReference.Font.Georgia
        /// </summary>
        [EnumMemberAttribute()]
        Georgia = 5,
        
        /// <summary>
        /// Enum member Helvetica for DSServiceReference.Font.Helvetica
        /// </summary>
        [EnumMemberAttribute()]
        Helvetica = 6,
        
        /// <summary>
        /// Enum member LucidaConsole for DSServiceReference.Font.LucidaConsole
        /// </summary>
        [EnumMemberAttribute()]
        LucidaConsole = 7,
        
        /// <summary>
        /// Enum member Tahoma for DSServiceReference.Font.Tahoma
        /// </summary>
        [EnumMemberAttribute()]
        Tahoma = 8,
        
        /// <summary>
        /// Enum member TimesNewRoman for DSServiceReference.Font.TimesNewRoman
        /// </summary>
        [EnumMemberAttribute()]
        TimesNewRoman = 9,
        
        /// <summary>
        /// Enum member Trebuchet for DSServiceReference.Font.Trebuchet
        /// </summary>
        [EnumMemberAttribute()]
        Trebuchet = 10,
        
        /// <summary>
        /// Enum member Verdana for DSServiceReference.Font.Verdana
        /// </summary>
        [EnumMemberAttribute()]
        Verdana = 11,
        
        /// <summary>
        /// Enum member MSGothic for DSServiceReference.Font.MSGothic
        /// </summary>
        [EnumMemberAttribute()]
        MSGothic = 12,
        
        /// <summary>
        /// Enum member MSMincho for DSServiceReference.Font.MSMincho
        /// </summary>
        [EnumMemberAttribute()]
        MSMincho = 13,
    }
    
    /// <summary>
    /// Enum EventStatusCode for DSServiceReference.EventStatusCode
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="EventStatusCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum EventStatusCode {
        
        /// <summary>
        /// Enum member Passed for DSServiceReference.EventStatusCode.Passed
        /// </summary>
        [EnumMemberAttribute()]
        Passed = 0,
        
        /// <summary>
        /// Enum member Failed for DSServiceReference.EventStatusCode.Failed
        /// </summary>
        [EnumMemberAttribute()]
        Failed = 1,
    }
    
    /// <summary>
    /// Enum CustomTabType for DSServiceReference.CustomTabType
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CustomTabType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum CustomTabType {
        
        /// <summary>
        /// Enum member Text for DSServiceReference.CustomTabType.Text
        /// </summary>
        [EnumMemberAttribute()]
        Text = 0,

        /// <summary>
        /// Enum member Checkbox for DSServiceReference.CustomTabType.Checkbox
        /// </summary>
        [EnumMemberAttribute()]
        Checkbox = 1,

        /// <summary>
        /// Enum member Radio for DSServiceReference.CustomTabType.Radio
        /// </summary>
        [EnumMemberAttribute()]
        Radio = 2,

        /// <summary>
        /// Enum member List for DSServiceReference.CustomTabType.List
        /// </summary>
        [EnumMemberAttribute()]
        List = 3,

        /// <summary>
        /// Enum member Date for DSServiceReference.CustomTabType.Date
        /// </summary>
        [EnumMemberAttribute()]
        Date = 4,

        /// <summary>
        /// Enum member Number for DSServiceReference.CustomTabType.Number
        /// </summary>
        [EnumMemberAttribute()]
        Number = 5,

        /// <summary>
        /// Enum member SSN for DSServiceReference.CustomTabType.SSN
        /// </summary>
        [EnumMemberAttribute()]
        SSN = 6,

        /// <summary>
        /// Enum member ZIP5 for DSServiceReference.CustomTabType.ZIP5
        /// </summary>
        [EnumMemberAttribute()]
        ZIP5 = 7,

        /// <summary>
        /// Enum member ZIP5DASH4 for DSServiceReference.CustomTabType.ZIP5DASH4
        /// </summary>
        [EnumMemberAttribute()]
        ZIP5DASH4 = 8,

        /// <summary>
        /// Enum member Email for DSServiceReference.CustomTabType.Email
        /// </summary>
        [EnumMemberAttribute()]
        Email = 9,

        /// <summary>
        /// Enum member Note for DSServiceReference.CustomTabType.Note
        /// </summary>
        [EnumMemberAttribute()]
        Note = 10,

        /// <summary>
        /// Enum member Formula for DSServiceReference.CustomTabType.Formula
        /// </summary>
        [EnumMemberAttribute()]
        Formula = 11,
    }
    
    /// <summary>
    /// Enum ConnectPublishStatus for DSServiceReference.ConnectPublishStatus
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ConnectPublishStatus", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum ConnectPublishStatus {
        
        /// <summary>
        /// Enum member Queued for DSServiceReference.ConnectPublishStatus.Queued
        /// </summary>
        [EnumMemberAttribute()]
        Queued = 0,

        /// <summary>
        /// Enum member Success for DSServiceReference.ConnectPublishStatus.Success
        /// </summary>
        [EnumMemberAttribute()]
        Success = 1,

        /// <summary>
        /// Enum member Fail for DSServiceReference.ConnectPublishStatus.Fail
        /// </summary>
        [EnumMemberAttribute()]
        Fail = 2,
    }
    
    /// <summary>
    /// Enum SigningLocationCode for DSServiceReference.SigningLocationCode
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SigningLocationCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum SigningLocationCode {
        
        /// <summary>
        /// Enum member InPerson for DSServiceReference.SigningLocationCode.InPerson
        /// </summary>
        [EnumMemberAttribute()]
        InPerson = 0,

        /// <summary>
        /// Enum member Online for DSServiceReference.SigningLocationCode.Online
        /// </summary>
        [EnumMemberAttribute()]
        Online = 1,
    }
    
    /// <summary>
    /// Enum EnvelopeStatusCode for DSServiceReference.EnvelopeStatusCode
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="EnvelopeStatusCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum EnvelopeStatusCode {
        
        /// <summary>
        /// Enum member Any for DSServiceReference.EnvelopeStatusCode.Any
        /// </summary>
        [EnumMemberAttribute()]
        Any = 0,
        
        /// <summary>
        /// Enum member Voided for DSServiceReference.EnvelopeStatusCode.Voided
        /// </summary>
        [EnumMemberAttribute()]
        Voided = 1,
        
        /// <summary>
        /// Enum member Created for DSServiceReference.EnvelopeStatusCode.Created
        /// </summary>
        [EnumMemberAttribute()]
        Created = 2,
        
        /// <summary>
        /// Enum member Deleted for DSServiceReference.EnvelopeStatusCode.Deleted
        /// </summary>
        [EnumMemberAttribute()]
        Deleted = 3,
        
        /// <summary>
        /// Enum member Sent for DSServiceReference.EnvelopeStatusCode.Sent
        /// </summary>
        [EnumMemberAttribute()]
        Sent = 4,
        
        /// <summary>
        /// Enum member Delivered for DSServiceReference.EnvelopeStatusCode.Delivered
        /// </summary>
        [EnumMemberAttribute()]
        Delivered = 5,
        
        /// <summary>
        /// Enum member Signed for DSServiceReference.EnvelopeStatusCode.Signed
        /// </summary>
        [EnumMemberAttribute()]
        Signed = 6,
        
        /// <summary>
        /// Enum member Completed for DSServiceReference.EnvelopeStatusCode.Completed
        /// </summary>
        [EnumMemberAttribute()]
        Completed = 7,
        
        /// <summary>
        /// Enum member Declined for DSServiceReference.EnvelopeStatusCode.Declined
        /// </summary>
        [EnumMemberAttribute()]
        Declined = 8,
        
        /// <summary>
        /// Enum member TimedOut for DSServiceReference.EnvelopeStatusCode.TimedOut
        /// </summary>
        [EnumMemberAttribute()]
        TimedOut = 9,
        
        /// <summary>
        /// Enum member Template for DSServiceReference.EnvelopeStatusCode.Template
        /// </summary>
        [EnumMemberAttribute()]
        Template = 10,

        /// <summary>
        /// Enum member Processing for DSServiceReference.EnvelopeStatusCode.Processing
        /// </summary>
        [EnumMemberAttribute()]
        Processing = 11,
    }
    
    /// <summary>
    /// Enum EnvelopeEventStatusCode for DSServiceReference.EnvelopeEventStatusCode
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="EnvelopeEventStatusCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum EnvelopeEventStatusCode {
        
        /// <summary>
        /// Enum member Sent for DSServiceReference.EnvelopeEventStatusCode.Sent
        /// </summary>
        [EnumMemberAttribute()]
        Sent = 0,
        
        /// <summary>
        /// Enum member Delivered for DSServiceReference.EnvelopeEventStatusCode.Delivered
        /// </summary>
        [EnumMemberAttribute()]
        Delivered = 1,
        
        /// <summary>
        /// Enum member Completed for DSServiceReference.EnvelopeEventStatusCode.Completed
        /// </summary>
        [EnumMemberAttribute()]
        Completed = 2,
        
        /// <summary>
        /// Enum member Declined for DSServiceReference.EnvelopeEventStatusCode.Declined
        /// </summary>
        [EnumMemberAttribute()]
        Declined = 3,
        
        /// <summary>
        /// Enum member Voided for DSServiceReference.EnvelopeEventStatusCode.Voided
        /// </summary>
        [EnumMemberAttribute()]
        Voided = 4,
    }

    /// <summary>
    /// Enum RecipientEventStatusCode for DSServiceReference.RecipientEventStatusCode
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="RecipientEventStatusCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum RecipientEventStatusCode {
        
        /// <summary>
        /// Enum member Sent for DSServiceReference.RecipientEventStatusCode.Sent
        /// </summary>
        [EnumMemberAttribute()]
        Sent = 0,
        
        /// <summary>
        /// Enum member Delivered for DSServiceReference.RecipientEventStatusCode.Delivered
        /// </summary>
        [EnumMemberAttribute()]
        Delivered = 1,
        
        /// <summary>
        /// Enum member Completed for DSServiceReference.RecipientEventStatusCode.Completed
        /// </summary>
        [EnumMemberAttribute()]
        Completed = 2,
        
        /// <summary>
        /// Enum member Declined for DSServiceReference.RecipientEventStatusCode.Declined
        /// </summary>
        [EnumMemberAttribute()]
        Declined = 3,
        
        /// <summary>
        /// Enum member AutoResponded for DSServiceReference.RecipientEventStatusCode.AutoResponded
        /// </summary>
        [EnumMemberAttribute()]
        AutoResponded = 4,
        
        /// <summary>
        /// Enum member AuthenticationFailed for DSServiceReference.RecipientEventStatusCode.AuthenticationFailed
        /// </summary>
        [EnumMemberAttribute()]
        AuthenticationFailed = 5,
    }
    
    /// <summary>
    /// Enum RecipientStatusCode for DSServiceReference.RecipientStatusCode
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="RecipientStatusCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum RecipientStatusCode {
        
        /// <summary>
        /// Enum member Created for DSServiceReference.RecipientStatusCode.Created
        /// </summary>
        [EnumMemberAttribute()]
        Created = 0,
        
        /// <summary>
        /// Enum member Sent for DSServiceReference.RecipientStatusCode.Sent
        /// </summary>
        [EnumMemberAttribute()]
        Sent = 1,
        
        /// <summary>
        /// Enum member Delivered for DSServiceReference.RecipientStatusCode.Delivered
        /// </summary>
        [EnumMemberAttribute()]
        Delivered = 2,
        
        /// <summary>
        /// Enum member Signed for DSServiceReference.RecipientStatusCode.Signed
        /// </summary>
        [EnumMemberAttribute()]
        Signed = 3,
        
        /// <summary>
        /// Enum member Declined for DSServiceReference.RecipientStatusCode.Declined
        /// </summary>
        [EnumMemberAttribute()]
        Declined = 4,
        
        /// <summary>
        /// Enum member Completed for DSServiceReference.RecipientStatusCode.Completed
        /// </summary>
        [EnumMemberAttribute()]
        Completed = 5,
        
        /// <summary>
        /// Enum member FaxPending for DSServiceReference.RecipientStatusCode.FaxPending
        /// </summary>
        [EnumMemberAttribute()]
        FaxPending = 6,
        
        /// <summary>
        /// Enum member AutoResponded for DSServiceReference.RecipientStatusCode.AutoResponded
        /// </summary>
        [EnumMemberAttribute()]
        AutoResponded = 7,
    }
    
    /// <summary>
    /// Enum FontSize for DSServiceReference.FontSize
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="FontSize", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum FontSize {
        
        /// <summary>
        /// Enum member Size7 for DSServiceReference.FontSize.Size7
        /// </summary>
        [EnumMemberAttribute()]
        Size7 = 0,
        
        /// <summary>
        /// Enum member Size8 for DSServiceReference.FontSize.Size8
        /// </summary>
        [EnumMemberAttribute()]
        Size8 = 1,
        
        /// <summary>
        /// Enum member Size9 for DSServiceReference.FontSize.Size9
        /// </summary>
        [EnumMemberAttribute()]
        Size9 = 2,
        
        /// <summary>
        /// Enum member Size10 for DSServiceReference.FontSize.Size10
        /// </summary>
        [EnumMemberAttribute()]
        Size10 = 3,
        
        /// <summary>
        /// Enum member Size11 for DSServiceReference.FontSize.Size11
        /// </summary>
        [EnumMemberAttribute()]
        Size11 = 4,
        
        /// <summary>
        /// Enum member Size12 for DSServiceReference.FontSize.Size12
        /// </summary>
        [EnumMemberAttribute()]
        Size12 = 5,
        
        /// <summary>
        /// Enum member Size14 for DSServiceReference.FontSize.Size14
        /// </summary>
        [EnumMemberAttribute()]
        Size14 = 6,
        
        /// <summary>
        /// Enum member Size16 for DSServiceReference.FontSize.Size16
        /// </summary>
        [EnumMemberAttribute()]
        Size16 = 7,
        
        /// <summary>
        /// Enum member Size18 for DSServiceReference.FontSize.Size18
        /// </summary>
        [EnumMemberAttribute()]
        Size18 = 8,
        
        /// <summary>
        /// Enum member Size20 for DSServiceReference.FontSize.Size20
        /// </summary>
        [EnumMemberAttribute()]
        Size20 = 9,
        
        /// <summary>
        /// Enum member Size22 for DSServiceReference.FontSize.Size22
        /// </summary>
        [EnumMemberAttribute()]
        Size22 = 10,
        
        /// <summary>
        /// Enum member Size24 for DSServiceReference.FontSize.Size24
        /// </summary>
        [EnumMemberAttribute()]
        Size24 = 11,
        
        /// <summary>
        /// Enum member Size26 for DSServiceReference.FontSize.Size26
        /// </summary>
        [EnumMemberAttribute()]
        Size26 = 12,
        
        /// <summary>
        /// Enum member Size28 for DSServiceReference.FontSize.Size28
        /// </summary>
        [EnumMemberAttribute()]
        Size28 = 13,
        
        /// <summary>
        /// Enum member Size36 for DSServiceReference.FontSize.Size36
        /// </summary>
        [EnumMemberAttribute()]
        Size36 = 14,
        
        /// <summary>
        /// Enum member Size48 for DSServiceReference.FontSize.Size48
        /// </summary>
        [EnumMemberAttribute()]
        Size48 = 15,
        
        /// <summary>
        /// Enum member Size72 for DSServiceReference.FontSize.Size72
        /// </summary>
        [EnumMemberAttribute()]
        Size72 = 16,
    }
    
    /// <summary>
    /// Enum FontStyleCode for DSServiceReference.FontStyleCode
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="FontStyleCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum FontStyleCode {
        
        /// <summary>
        /// Enum member RageItalic for DSServiceReference.FontStyleCode.RageItalic
        /// </summary>
        [EnumMemberAttribute()]
        RageItalic = 0,
        
        /// <summary>
        /// Enum member Mistral for DSServiceReference.FontStyleCode.Mistral
        /// </summary>
        [EnumMemberAttribute()]
        Mistral = 1,
        
        /// <summary>
        /// Enum member BradleyHandITC for DSServiceReference.FontStyleCode.BradleyHandITC
        /// </summary>
        [EnumMemberAttribute()]
        BradleyHandITC = 2,
        
        /// <summary>
        /// Enum member KaufmannBT for DSServiceReference.FontStyleCode.KaufmannBT
        /// </summary>
        [EnumMemberAttribute()]
        KaufmannBT = 3,
        
        /// <summary>
        /// Enum member Freehand575 for DSServiceReference.FontStyleCode.Freehand575
        /// </summary>
        [EnumMemberAttribute()]
        Freehand575 = 4,
        
        /// <summary>
        /// Enum member LuciaBT for DSServiceReference.FontStyleCode.LuciaBT
        /// </summary>
        [EnumMemberAttribute()]
        LuciaBT = 5,
        
        /// <summary>
        /// Enum member DocuSign1 for DSServiceReference.FontStyleCode.DocuSign1
        /// </summary>
        [EnumMemberAttribute()]
        DocuSign1 = 6,
        
        /// <summary>
        /// Enum member DocuSign2 for DSServiceReference.FontStyleCode.DocuSign2
        /// </summary>
        [EnumMemberAttribute()]
        DocuSign2 = 7,
        
        /// <summary>
        /// Enum member DocuSign3 for DSServiceReference.FontStyleCode.DocuSign3
        /// </summary>
        [EnumMemberAttribute()]
        DocuSign3 = 8,
        
        /// <summary>
        /// Enum member DocuSign4 for DSServiceReference.FontStyleCode.DocuSign4
        /// </summary>
        [EnumMemberAttribute()]
        DocuSign4 = 9,
        
        /// <summary>
        /// Enum member DocuSign5 for DSServiceReference.FontStyleCode.DocuSign5
        /// </summary>
        [EnumMemberAttribute()]
        DocuSign5 = 10,
        
        /// <summary>
        /// Enum member DocuSign6 for DSServiceReference.FontStyleCode.DocuSign6
        /// </summary>
        [EnumMemberAttribute()]
        DocuSign6 = 11,
        
        /// <summary>
        /// Enum member DocuSign7 for DSServiceReference.FontStyleCode.DocuSign7
        /// </summary>
        [EnumMemberAttribute()]
        DocuSign7 = 12,
        
        /// <summary>
        /// Enum member DocuSign8 for DSServiceReference.FontStyleCode.DocuSign8
        /// </summary>
        [EnumMemberAttribute()]
        DocuSign8 = 13,
        
        /// <summary>
        /// Enum member TAYubiHyojyunKaisyo for DSServiceReference.FontStyleCode.TAYubiHyojyunKaisyo
        /// </summary>
        [EnumMemberAttribute()]
        TAYubiHyojyunKaisyo = 14,
        
        /// <summary>
        /// Enum member TASourinFude02 for DSServiceReference.FontStyleCode.TASourinFude02
        /// </summary>
        [EnumMemberAttribute()]
        TASourinFude02 = 15,
        
        /// <summary>
        /// Enum member TAAkiko for DSServiceReference.FontStyleCode.TAAkiko
        /// </summary>
        [EnumMemberAttribute()]
        TAAkiko = 16,
        
        /// <summary>
        /// Enum member TAAsako for DSServiceReference.FontStyleCode.TAAsako
        /// </summary>
        [EnumMemberAttribute()]
        TAAsako = 17,
    }
    
    /// <summary>
    /// Enum RequestRecipientTokenAuthenticationAssertionAuthenticationMethod for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="RequestRecipientTokenAuthenticationAssertionAuthenticationMethod", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum RequestRecipientTokenAuthenticationAssertionAuthenticationMethod {
        
        /// <summary>
        /// Enum member Password for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.Password
        /// </summary>
        [EnumMemberAttribute()]
        Password = 0,
        
        /// <summary>
        /// Enum member Email for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.Email
        /// </summary>
        [EnumMemberAttribute()]
        Email = 1,
        
        /// <summary>
        /// Enum member PaperDocuments for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.PaperDocuments
        /// </summary>
        [EnumMemberAttribute()]
        PaperDocuments = 2,
        
        /// <summary>
        /// Enum member HTTPBasicAuth for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.HTTPBasicAuth
        /// </summary>
        [EnumMemberAttribute()]
        HTTPBasicAuth = 3,
        
        /// <summary>
        /// Enum member SSLMutualAuth for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.SSLMutualAuth
        /// </summary>
        [EnumMemberAttribute()]
        SSLMutualAuth = 4,
        
        /// <summary>
        /// Enum member X509Certificate for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.X509Certificate
        /// </summary>
        [EnumMemberAttribute()]
        X509Certificate = 5,
        
        /// <summary>
        /// Enum member Kerberos for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.Kerberos
        /// </summary>
        [EnumMemberAttribute()]
        Kerberos = 6,
        
        /// <summary>
        /// Enum member SingleSignOn_CASiteminder for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.SingleSignOn_CASiteminder
        /// </summary>
        [EnumMemberAttribute()]
        SingleSignOn_CASiteminder = 7,
        
        /// <summary>
        /// Enum member SingleSignOn_InfoCard for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.SingleSignOn_InfoCard
        /// </summary>
        [EnumMemberAttribute()]
        SingleSignOn_InfoCard = 8,
        
        /// <summary>
        /// Enum member SingleSignOn_MicrosoftActiveDirectory for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.SingleSignOn_MicrosoftActiveDirectory
        /// </summary>
        [EnumMemberAttribute()]
        SingleSignOn_MicrosoftActiveDirectory = 9,
        
        /// <summary>
        /// Enum member SingleSignOn_Passport for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.SingleSignOn_Passport
        /// </summary>
        [EnumMemberAttribute()]
        SingleSignOn_Passport = 10,
        
        /// <summary>
        /// Enum member SingleSignOn_SAML for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.SingleSignOn_SAML
        /// </summary>
        [EnumMemberAttribute()]
        SingleSignOn_SAML = 11,
        
        /// <summary>
        /// Enum member SingleSignOn_Other for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.SingleSignOn_Other
        /// </summary>
        [EnumMemberAttribute()]
        SingleSignOn_Other = 12,
        
        /// <summary>
        /// Enum member Smartcard for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.Smartcard
        /// </summary>
        [EnumMemberAttribute()]
        Smartcard = 13,
        
        /// <summary>
        /// Enum member RSASecureID for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.RSASecureID
        /// </summary>
        [EnumMemberAttribute()]
        RSASecureID = 14,
        
        /// <summary>
        /// Enum member Biometric for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.Biometric
        /// </summary>
        [EnumMemberAttribute()]
        Biometric = 15,
        
        /// <summary>
        /// Enum member None for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.None
        /// </summary>
        [EnumMemberAttribute()]
        None = 16,
        
        /// <summary>
        /// Enum member KnowledgeBasedAuth for DSServiceReference.RequestRecipientTokenAuthenticationAssertionAuthenticationMethod.KnowledgeBasedAuth
        /// </summary>
        [EnumMemberAttribute()]
        KnowledgeBasedAuth = 17,
    }
    
    /// <summary>
    /// Enum CustomFieldType for DSServiceReference.CustomFieldType
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CustomFieldType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum CustomFieldType {
        
        /// <summary>
        /// Enum member Text for DSServiceReference.CustomFieldType.Text
        /// </summary>
        [EnumMemberAttribute()]
        Text = 0,

        /// <summary>
        /// Enum member List for DSServiceReference.CustomFieldType.List
        /// </summary>
        [EnumMemberAttribute()]
        List = 1,
    }

    /// <summary>
    /// Enum DocumentType for DSServiceReference.DocumentType
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="DocumentType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum DocumentType {
        
        /// <summary>
        /// Enum member SUMMARY for DSServiceReference.DocumentType.SUMMARY
        /// </summary>
        [EnumMemberAttribute()]
        SUMMARY = 0,
        
        /// <summary>
        /// Enum member CONTENT for DSServiceReference.DocumentType.CONTENT
        /// </summary>
        [EnumMemberAttribute()]
        CONTENT = 1,
    }

    /// <summary>
    /// Enum EnvelopeACStatusCode for DSServiceReference.EnvelopeACStatusCode
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="EnvelopeACStatusCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum EnvelopeACStatusCode {
        
        /// <summary>
        /// Enum member Unknown for DSServiceReference.EnvelopeACStatusCode.Unknown
        /// </summary>
        [EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// Enum member Original for DSServiceReference.EnvelopeACStatusCode.Original
        /// </summary>
        [EnumMemberAttribute()]
        Original = 1,
        
        /// <summary>
        /// Enum member Transferred for DSServiceReference.EnvelopeACStatusCode.Transferred
        /// </summary>
        [EnumMemberAttribute()]
        Transferred = 2,
        
        /// <summary>
        /// Enum member AuthoritativeCopy for DSServiceReference.EnvelopeACStatusCode.AuthoritativeCopy
        /// </summary>
        [EnumMemberAttribute()]
        AuthoritativeCopy = 3,
        
        /// <summary>
        /// Enum member AuthoritativeCopyExportPending for DSServiceReference.EnvelopeACStatusCode.AuthoritativeCopyExportPending
        /// </summary>
        [EnumMemberAttribute()]
        AuthoritativeCopyExportPending = 4,
        
        /// <summary>
        /// Enum member AuthoritativeCopyExported for DSServiceReference.EnvelopeACStatusCode.AuthoritativeCopyExported
        /// </summary>
        [EnumMemberAttribute()]
        AuthoritativeCopyExported = 5,
        
        /// <summary>
        /// Enum member DepositPending for DSServiceReference.EnvelopeACStatusCode.DepositPending
        /// </summary>
        [EnumMemberAttribute()]
        DepositPending = 6,
        
        /// <summary>
        /// Enum member Deposited for DSServiceReference.EnvelopeACStatusCode.Deposited
        /// </summary>
        [EnumMemberAttribute()]
        Deposited = 7,
        
        /// <summary>
        /// Enum member DepositedEO for DSServiceReference.EnvelopeACStatusCode.DepositedEO
        /// </summary>
        [EnumMemberAttribute()]
        DepositedEO = 8,
        
        /// <summary>
        /// Enum member DepositFailed for DSServiceReference.EnvelopeACStatusCode.DepositFailed
        /// </summary>
        [EnumMemberAttribute()]
        DepositFailed = 9,
    }

    /// <summary>
    /// Enum FontColor for DSServiceReference.FontColor
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="FontColor", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum FontColor {
        
        /// <summary>
        /// Enum member Black for DSServiceReference.FontColor.Black
        /// </summary>
        [EnumMemberAttribute()]
        Black = 0,
        
        /// <summary>
        /// Enum member BrightBlue for DSServiceReference.FontColor.BrightBlue
        /// </summary>
        [EnumMemberAttribute()]
        BrightBlue = 1,
        
        /// <summary>
        /// Enum member BrightRed for DSServiceReference.FontColor.BrightRed
        /// </summary>
        [EnumMemberAttribute()]
        BrightRed = 2,
        
        /// <summary>
        /// Enum member DarkRed for DSServiceReference.FontColor.DarkRed
        /// </summary>
        [EnumMemberAttribute()]
        DarkRed = 3,
        
        /// <summary>
        /// Enum member DarkGreen for DSServiceReference.FontColor.DarkGreen
        /// </summary>
        [EnumMemberAttribute()]
        DarkGreen = 4,
        
        /// <summary>
        /// Enum member Gold for DSServiceReference.FontColor.Gold
        /// </summary>
        [EnumMemberAttribute()]
        Gold = 5,
        
        /// <summary>
        /// Enum member Green for DSServiceReference.FontColor.Green
        /// </summary>
        [EnumMemberAttribute()]
        Green = 6,

        /// <summary>
        /// Enum member NavyBlue for DSServiceReference.FontColor.NavyBlue
        /// </summary>
        [EnumMemberAttribute()]
        NavyBlue = 7,
        
        /// <summary>
        /// Enum member Purple for DSServiceReference.FontColor.Purple
        /// </summary>
        [EnumMemberAttribute()]
        Purple = 8,
        
        /// <summary>
        /// Enum member White for DSServiceReference.FontColor.White
        /// </summary>
        [EnumMemberAttribute()]
        White = 9,
    }
    
    /// <summary>
    /// Enum SharedAccessItemType for DSServiceReference.SharedAccessItemType
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SharedAccessItemType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum SharedAccessItemType {
        
        /// <summary>
        /// Enum member Envelopes for DSServiceReference.SharedAccessItemType.Envelopes
        /// </summary>
        [EnumMemberAttribute()]
        Envelopes = 0,
    }
    
    /// <summary>
    /// Enum SharedAccessShareType for DSServiceReference.SharedAccessShareType
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SharedAccessShareType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum SharedAccessShareType {
        
        /// <summary>
        /// Enum member NotShared for DSServiceReference.SharedAccessShareType.NotShared
        /// </summary>
        [EnumMemberAttribute()]
        NotShared = 0,
        
        /// <summary>
        /// Enum member SharedFrom for DSServiceReference.SharedAccessShareType.SharedFrom
        /// </summary>
        [EnumMemberAttribute()]
        SharedFrom = 1,
        
        /// <summary>
        /// Enum member SharedTo for DSServiceReference.SharedAccessShareType.SharedTo
        /// </summary>
        [EnumMemberAttribute()]
        SharedTo = 2,
        
        /// <summary>
        /// Enum member SharedToAndFrom for DSServiceReference.SharedAccessShareType.SharedToAndFrom
        /// </summary>
        [EnumMemberAttribute()]
        SharedToAndFrom = 3,
    }
    
    /// <summary>
    /// Enum DisplayLevelCode for DSServiceReference.DisplayLevelCode
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="DisplayLevelCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum DisplayLevelCode {
        
        /// <summary>
        /// Enum member ReadOnly for DSServiceReference.DisplayLevelCode.ReadOnly
        /// </summary>
        [EnumMemberAttribute()]
        ReadOnly = 0,
        
        /// <summary>
        /// Enum member Editable for DSServiceReference.DisplayLevelCode.Editable
        /// </summary>
        [EnumMemberAttribute()]
        Editable = 1,
        
        /// <summary>
        /// Enum member DoNotDisplay for DSServiceReference.DisplayLevelCode.DoNotDisplay
        /// </summary>
        [EnumMemberAttribute()]
        DoNotDisplay = 2,
    }
    
    /// <summary>
    /// Enum DeliveryMethod for DSServiceReference.DeliveryMethod
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="DeliveryMethod", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum DeliveryMethod {
        /// <summary>
        /// Enum member Email for DSServiceReference.DeliveryMethod.Email
        /// </summary>
        [EnumMemberAttribute()]
        Email = 0,
        /// <summary>
        /// Enum member Fax for DSServiceReference.DeliveryMethod.Fax
        /// </summary>
        [EnumMemberAttribute()]
        Fax = 1
    }
    
    /// <summary>
    /// Enum PhoneNumberDesignation for DSServiceReference.PhoneNumberDesignation
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PhoneNumberDesignation", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum PhoneNumberDesignation {
        
        /// <summary>
        /// Enum member Home for DSServiceReference.PhoneNumberDesignation.Home
        /// </summary>
        [EnumMemberAttribute()]
        Home = 0,
        
        /// <summary>
        /// Enum member Mobile for DSServiceReference.PhoneNumberDesignation.Mobile
        /// </summary>
        [EnumMemberAttribute()]
        Mobile = 1,
        
        /// <summary>
        /// Enum member Work for DSServiceReference.PhoneNumberDesignation.Work
        /// </summary>
        [EnumMemberAttribute()]
        Work = 2,
        
        /// <summary>
        /// Enum member Other for DSServiceReference.PhoneNumberDesignation.Other
        /// </summary>
        [EnumMemberAttribute()]
        Other = 3,
        
        /// <summary>
        /// Enum member Fax for DSServiceReference.PhoneNumberDesignation.Fax
        /// </summary>
        [EnumMemberAttribute()]
        Fax = 4,
    }
    
    /// <summary>
    /// Enum RecipientTypeCode for DSServiceReference.RecipientTypeCode
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="RecipientTypeCode", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum RecipientTypeCode {
        
        /// <summary>
        /// Enum member Signer for DSServiceReference.RecipientTypeCode.Signer
        /// </summary>
        [EnumMemberAttribute()]
        Signer = 0,
        
        /// <summary>
        /// Enum member Agent for DSServiceReference.RecipientTypeCode.Agent
        /// </summary>
        [EnumMemberAttribute()]
        Agent = 1,
        
        /// <summary>
        /// Enum member Editor for DSServiceReference.RecipientTypeCode.Editor
        /// </summary>
        [EnumMemberAttribute()]
        Editor = 2,
        
        /// <summary>
        /// Enum member Intermediary for DSServiceReference.RecipientTypeCode.Intermediary
        /// </summary>
        [EnumMemberAttribute()]
        Intermediary = 3,
        
        /// <summary>
        /// Enum member CarbonCopy for DSServiceReference.RecipientTypeCode.CarbonCopy
        /// </summary>
        [EnumMemberAttribute()]
        CarbonCopy = 4,
        
        /// <summary>
        /// Enum member CertifiedDelivery for DSServiceReference.RecipientTypeCode.CertifiedDelivery
        /// </summary>
        [EnumMemberAttribute()]
        CertifiedDelivery = 5,
        
        /// <summary>
        /// Enum member InPersonSigner for DSServiceReference.RecipientTypeCode.InPersonSigner
        /// </summary>
        [EnumMemberAttribute()]
        InPersonSigner = 6,
        
        /// <summary>
        /// Enum member SigningHost for DSServiceReference.RecipientTypeCode.SigningHost
        /// </summary>
        [EnumMemberAttribute()]
        SigningHost = 7,
    }
    
    /// <summary>
    /// Enum FolderType for DSServiceReference.FolderType
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="FolderType", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum FolderType {
        
        /// <summary>
        /// Enum member RecycleBin for DSServiceReference.FolderType.RecycleBin
        /// </summary>
        [EnumMemberAttribute()]
        RecycleBin = 0,
        
        /// <summary>
        /// Enum member Draft for DSServiceReference.FolderType.Draft
        /// </summary>
        [EnumMemberAttribute()]
        Draft = 1,
        
        /// <summary>
        /// Enum member Inbox for DSServiceReference.FolderType.Inbox
        /// </summary>
        [EnumMemberAttribute()]
        Inbox = 2,
        
        /// <summary>
        /// Enum member SentItems for DSServiceReference.FolderType.SentItems
        /// </summary>
        [EnumMemberAttribute()]
        SentItems = 3,
        
        /// <summary>
        /// Enum member Normal for DSServiceReference.FolderType.Normal
        /// </summary>
        [EnumMemberAttribute()]
        Normal = 4,
    }
}
