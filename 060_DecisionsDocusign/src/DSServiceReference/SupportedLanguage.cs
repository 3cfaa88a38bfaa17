namespace Decisions.Docusign.DSServiceReference {
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    /// <summary>
    /// Enum SupportedLanguage for DSServiceReference.SupportedLanguage
    /// Namespace: http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceReference
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "SupportedLanguage", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Docusign.DSServiceRefere" +
        "nce")]
    public enum SupportedLanguage {
        /// <summary>
        /// Enum member ar for DSServiceReference.SupportedLanguage.ar
        /// </summary>
        [EnumMemberAttribute()]
        ar = 0,

        /// <summary>
        /// Enum member bg for DSServiceReference.SupportedLanguage.bg
        /// </summary>
        [EnumMemberAttribute()]
        bg = 1,

        /// <summary>
        /// Enum member cs for DSServiceReference.SupportedLanguage.cs
        /// </summary>
        [EnumMemberAttribute()]
        cs = 2,

        /// <summary>
        /// Enum member da for DSServiceReference.SupportedLanguage.da
        /// </summary>
        [EnumMemberAttribute()]
        da = 3,

        /// <summary>
        /// Enum member de for DSServiceReference.SupportedLanguage.de
        /// </summary>
        [EnumMemberAttribute()]
        de = 4,

        /// <summary>
        /// Enum member el for DSServiceReference.SupportedLanguage.el
        /// </summary>
        [EnumMemberAttribute()]
        el = 5,

        /// <summary>
        /// Enum member en for DSServiceReference.SupportedLanguage.en
        /// </summary>
        [EnumMemberAttribute()]
        en = 6,

        /// <summary>
        /// Enum member en_GB for DSServiceReference.SupportedLanguage.en_GB
        /// </summary>
        [EnumMemberAttribute()]
        en_GB = 7,

        /// <summary>
        /// Enum member es for DSServiceReference.SupportedLanguage.es
        /// </summary>
        [EnumMemberAttribute()]
        es = 8,

        /// <summary>
        /// Enum member es_MX for DSServiceReference.SupportedLanguage.es_MX
        /// </summary>
        [EnumMemberAttribute()]
        es_MX = 9,

        /// <summary>
        /// Enum member et for DSServiceReference.SupportedLanguage.et
        /// </summary>
        [EnumMemberAttribute()]
        et = 10,

        /// <summary>
        /// Enum member fa for DSServiceReference.SupportedLanguage.fa
        /// </summary>
        [EnumMemberAttribute()]
        fa = 11,

        /// <summary>
        /// Enum member fi for DSServiceReference.SupportedLanguage.fi
        /// </summary>
        [EnumMemberAttribute()]
        fi = 12,

        /// <summary>
        /// Enum member fr for DSServiceReference.SupportedLanguage.fr
        /// </summary>
        [EnumMemberAttribute()]
        fr = 13,

        /// <summary>
        /// Enum member fr_CA for DSServiceReference.SupportedLanguage.fr_CA
        /// </summary>
        [EnumMemberAttribute()]
        fr_CA = 14,

        /// <summary>
        /// Enum member he for DSServiceReference.SupportedLanguage.he
        /// </summary>
        [EnumMemberAttribute()]
        he = 15,

        /// <summary>
        /// Enum member hi for DSServiceReference.SupportedLanguage.hi
        /// </summary>
        [EnumMemberAttribute()]
        hi = 16,

        /// <summary>
        /// Enum member hr for DSServiceReference.SupportedLanguage.hr
        /// </summary>
        [EnumMemberAttribute()]
        hr = 17,

        /// <summary>
        /// Enum member hu for DSServiceReference.SupportedLanguage.hu
        /// </summary>
        [EnumMemberAttribute()]
        hu = 18,

        /// <summary>
        /// Enum member id for DSServiceReference.SupportedLanguage.id
        /// </summary>
        [EnumMemberAttribute()]
        id = 19,

        /// <summary>
        /// Enum member it for DSServiceReference.SupportedLanguage.it
        /// </summary>
        [EnumMemberAttribute()]
        it = 20,

        /// <summary>
        /// Enum member ja for DSServiceReference.SupportedLanguage.ja
        /// </summary>
        [EnumMemberAttribute()]
        ja = 21,

        /// <summary>
        /// Enum member ko for DSServiceReference.SupportedLanguage.ko
        /// </summary>
        [EnumMemberAttribute()]
        ko = 22,

        /// <summary>
        /// Enum member lt for DSServiceReference.SupportedLanguage.lt
        /// </summary>
        [EnumMemberAttribute()]
        lt = 23,

        /// <summary>
        /// Enum member lv for DSServiceReference.SupportedLanguage.lv
        /// </summary>
        [EnumMemberAttribute()]
        lv = 24,

        /// <summary>
        /// Enum member ms for DSServiceReference.SupportedLanguage.ms
        /// </summary>
        [EnumMemberAttribute()]
        ms = 25,

        /// <summary>
        /// Enum member nl for DSServiceReference.SupportedLanguage.nl
        /// </summary>
        [EnumMemberAttribute()]
        nl = 26,

        /// <summary>
        /// Enum member no for DSServiceReference.SupportedLanguage.no
        /// </summary>
        [EnumMemberAttribute()]
        no = 27,

        /// <summary>
        /// Enum member pl for DSServiceReference.SupportedLanguage.pl
        /// </summary>
        [EnumMemberAttribute()]
        pl = 28,

        /// <summary>
        /// Enum member pt for DSServiceReference.SupportedLanguage.pt
        /// </summary>
        [EnumMemberAttribute()]
        pt = 29,

        /// <summary>
        /// Enum member pt_BR for DSServiceReference.SupportedLanguage.pt_BR
        /// </summary>
        [EnumMemberAttribute()]
        pt_BR = 30,

        /// <summary>
        /// Enum member ro for DSServiceReference.SupportedLanguage.ro
        /// </summary>
        [EnumMemberAttribute()]
        ro = 31,

        /// <summary>
        /// Enum member ru for DSServiceReference.SupportedLanguage.ru
        /// </summary>
        [EnumMemberAttribute()]
        ru = 32,

        /// <summary>
        /// Enum member sk for DSServiceReference.SupportedLanguage.sk
        /// </summary>
        [EnumMemberAttribute()]
        sk = 33,

        /// <summary>
        /// Enum member sl for DSServiceReference.SupportedLanguage.sl
        /// </summary>
        [EnumMemberAttribute()]
        sl = 34,

        /// <summary>
        /// Enum member sr for DSServiceReference.SupportedLanguage.sr
        /// </summary>
        [EnumMemberAttribute()]
        sr = 35,

        /// <summary>
        /// Enum member sv for DSServiceReference.SupportedLanguage.sv
        /// </summary>
        [EnumMemberAttribute()]
        sv = 36,

        /// <summary>
        /// Enum member th for DSServiceReference.SupportedLanguage.th
        /// </summary>
        [EnumMemberAttribute()]
        th = 37,

        /// <summary>
        /// Enum member tr for DSServiceReference.SupportedLanguage.tr
        /// </summary>
        [EnumMemberAttribute()]
        tr = 38,

        /// <summary>
        /// Enum member uk for DSServiceReference.SupportedLanguage.uk
        /// </summary>
        [EnumMemberAttribute()]
        uk = 39,

        /// <summary>
        /// Enum member vi for DSServiceReference.SupportedLanguage.vi
        /// </summary>
        [EnumMemberAttribute()]
        vi = 40,

        /// <summary>
        /// Enum member zh_CN for DSServiceReference.SupportedLanguage.zh_CN
        /// </summary>
        [EnumMemberAttribute()]
        zh_CN = 41,

        /// <summary>
        /// Enum member zh_TW for DSServiceReference.SupportedLanguage.zh_TW
        /// </summary>
        [EnumMemberAttribute()]
        zh_TW = 42,
    }
}
