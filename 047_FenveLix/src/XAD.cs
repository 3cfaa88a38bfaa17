using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// An extended address whose properties are mapped to components for each HL7 version by
    /// HL7Field attributes. Some properties apply only to later versions, but GetER7 writes all of
    /// them in one fixed order whatever version is chosen.
    /// </summary>
    [DataContract]
    public class XAD : AbstractDataType
    {
        /// <summary>
        /// This field contains the street address.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Street Address", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SAD")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SAD")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SAD")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SAD")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SAD")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SAD")]
        public SAD StreetAddress { get; set; }
        /// <summary>
        /// This is a non-standardized representation of an additional designation of an address that is needed to plot a location. Examples: "Met Life Bldg.", "Empire State Bldg.", "3rd house on the Left", "Love Canal" Rationale: The OtherDesignation can be specified to clarify the address while geocoding (process of converting an address into longitude and latitude).
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Other Designation", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string OtherDesignation { get; set; }
        /// <summary>
        /// City or municipality. Full text with no coding scheme. This data type has no coding scheme.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 City", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string City { get; set; }
        /// <summary>
        /// State or province. Full text with no coding scheme. This data type has no coding scheme.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 State or Province", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string StateorProvince { get; set; }
        /// <summary>
        /// ZIP or postal code. The format of the postal code depends on the country. If the country is the US or Canada, the format is NNNNN-NNNN (Zip+4) or ANA NAN (Postal Code).
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Zip or Postal Code", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
        public string ZiporPostalCode { get; set; }
        /// <summary>
        /// Country, coded per ISO 3166.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Country", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [CountryCode]
        public string Country { get; set; }
        /// <summary>
        /// Address Type. Example Values: "H" = home, "BDL" = birth (de-identified) location, and "BR" = business residence.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Address Type", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [AddressType]
        public string AddressType { get; set; }
        /// <summary>
        /// This is a second level of geographical designation which changes depending on the country.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Other Geographic Designation", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ST")]
        public string OtherGeographicDesignation { get; set; }
        /// <summary>
        /// Region or county code.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 CountyParish Code", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [CountyParish]
        public CWE CountyParishCode { get; set; }
        /// <summary>
        /// Geographic division.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Census Tract", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "CWE")]
        [CensusTract]
        public CWE CensusTract { get; set; }
        /// <summary>
        /// Tells the geocoding interface the type of information this address represents. It forces a distinction between address representations that have multiple formats (N, L, F). Example values addressrepresentation: "L", "N", "F", "M", "P"
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Address Representation Code", 11)]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [Nameaddressrepresentation]
        public string AddressRepresentationCode { get; set; }
        /// <summary>
        /// This is used to specify the valid date range of one address.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Address Validity Range", 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "XAD")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "XAD")]
        public XAD AddressValidityRange { get; set; }
        /// <summary>
        /// This component is equivalent to the "Valid Range low" as defined by the v3 data type AD.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 Effective Date", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM EffectiveDate { get; set; }
        /// <summary>
        /// This component is equivalent to the "Valid Range high" as defined by the v3 data type AD.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 Expiration Date", 14)]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM ExpirationDate { get; set; }
        /// <summary>
        /// Example Value: "Moved, APD, NCOA" = moved and apartment number was deleted from address by NCOA service.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 Expiration Reason", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "CWE")]
        [AddressExpirationReason]
        public CWE ExpirationReason { get; set; }
        /// <summary>
        /// Indicates whether this is a temporary or permanent address
        /// </summary>
        [DataMember]
        [PropertyClassification("16 Temporary Indicator", 16)]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "ID")]
        [YesnoIndicator]
        public string TemporaryIndicator { get; set; }
        /// <summary>
        /// Indicated whether or not this is a bad address. This is used when an attempt to send something to this address has failed, either via human investigation or automatically.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 Bad Address Indicator", 17)]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "ID")]
        [YesnoIndicator]
        public string BadAddressIndicator { get; set; }
        /// <summary>
        /// Corresponds to the USPS (United States Postal Service) address type designators. Example values: "A" = APO/FPO military, "H" = house number, and "S" = short house number
        /// </summary>
        [DataMember]
        [PropertyClassification("18 Address Usage", 18)]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "ID")]
        [AddressUsage]
        public string AddressUsage { get; set; }
        /// <summary>
        /// This field contains the name of the person who can receive and process mail at this address.
        /// </summary>
        [DataMember]
        [PropertyClassification("19 Addressee", 19)]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "ST")]
        public string Addressee { get; set; }
        /// <summary>
        /// This field contains comments pertaining to the address in a free text format.
        /// </summary>
        [DataMember]
        [PropertyClassification("20 Comment", 20)]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "ST")]
        public string Comment { get; set; }
        /// <summary>
        /// Preference order for considering the addresses.
        /// </summary>
        [DataMember]
        [PropertyClassification("21 Preference Order", 21)]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "NM")]
        public NM PreferenceOrder { get; set; }
        /// <summary>
        /// This field contains codes for using de-identification software to randomize real addresses in a diverse population.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 Protection Code", 22)]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "CWE")]
        [ProtectionCode]
        public CWE ProtectionCode { get; set; }
        /// <summary>
        /// This field is used to uniquely identify an address. When two addresses identify the same destination, this field can be used to determine that the address is the same address. This can be used if the address is used to link information between systems, and in avoiding duplicate addresses. Addresses that share the same AddressIdentifier value, but differ in other fields, might provide different uses or validity periods for an entity.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 Address Identifier", 23)]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "EI")]
        public EI AddressIdentifier { get; set; }
        /// <summary>
        /// This field contains the street address. It is the v24 counterpart of StreetAddress and
        /// is declared last, since Parse fills the components in declaration order.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 street address SAD", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SAD")]
        public SAD streetaddressSAD { get; set; }
        /// <summary>
        /// Builds the ER7 text for this address as one field, one component for each property,
        /// split by options.ComponentSep. Plain string properties are added as they stand. Nested
        /// data types go through GetER7TextForDataPart so that each one renders its own text.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The order of the list is the order of the components in the output, so the index of
            // each Add must not change. Inserting, removing or reordering a line moves every later
            // value to a different component position for the receiver.
            List<string> parts = new List<string>();
            // Nested parts are rendered with the same options as this field, so they share its
            // separators.
            parts.Add(GetER7TextForDataPart(StreetAddress ?? streetaddressSAD, options));
            // Plain strings go in as they stand and are not escaped here. A value that contains a
            // separator character will split into extra components.
            parts.Add(OtherDesignation);
            parts.Add(City);
            parts.Add(StateorProvince);
            parts.Add(ZiporPostalCode);
            parts.Add(Country);
            parts.Add(AddressType);
            parts.Add(OtherGeographicDesignation);
            parts.Add(GetER7TextForDataPart(CountyParishCode, options));
            parts.Add(GetER7TextForDataPart(CensusTract, options));
            // AddressRepresentationCode has no v23 mapping, but it still takes the eleventh slot,
            // so that the components after it keep their positions.
            parts.Add(AddressRepresentationCode);
            // streetaddressSAD carries component 1 for v24, so it fills the first slot above
            // when StreetAddress is unset, rather than taking a slot of its own.
            // AddressValidityRange is itself an XAD. It is rendered through the same helper with
            // the same options, so it uses the same component separator as this outer address.
            parts.Add(GetER7TextForDataPart(AddressValidityRange, options));
            parts.Add(GetER7TextForDataPart(EffectiveDate, options));
            parts.Add(GetER7TextForDataPart(ExpirationDate, options));
            // ExpirationReason and everything after it in the list exist only from v26 onward.
            // When they are unset, they leave only trailing separators, which the final cleanup
            // removes.
            parts.Add(GetER7TextForDataPart(ExpirationReason, options));
            parts.Add(TemporaryIndicator);
            parts.Add(BadAddressIndicator);
            parts.Add(AddressUsage);
            parts.Add(Addressee);
            parts.Add(Comment);
            // PreferenceOrder is a NM data part and goes through the helper like the other nested
            // types, rather than being added as a raw string.
            parts.Add(GetER7TextForDataPart(PreferenceOrder, options));
            parts.Add(GetER7TextForDataPart(ProtectionCode, options));
            parts.Add(GetER7TextForDataPart(AddressIdentifier, options));
            // Joining with null or empty entries still emits a separator for each, so every later
            // value stays in its place. Only separators left at the very end are then trimmed.
            // Example, with '^' as the separator and only City set to "Springfield": the join
            // gives "^^Springfield" plus 20 trailing '^' (23 parts, 22 separators), and the trim
            // leaves "^^Springfield".
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
    }
}
