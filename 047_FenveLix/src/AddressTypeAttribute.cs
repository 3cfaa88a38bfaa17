/*
 * Builds per-version address type tables for nine HL7Version values, v23 through v281, each mapped
 * to HL7TableType.HL7. The code and description arrays grow across versions: 7 entries for v23, 13
 * for v231, v24, v25 and v251, 17 for v26, and 18 for v27, v28 and v281. All data is set in the
 * constructor into three private instance dictionaries. RunRule returns an empty ValidationIssue
 * array for any input, so these tables do not change its result.
 */
using TorveNor.Data.ORMapper;
using System;
using System.Collections.Generic;
using System.Web;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Properties;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Unlike the other two attributes, its code list changes order between versions as well as
    /// size, so a code's index is not stable across versions. For example, "B" is index 0 in v23,
    /// index 3 in v231 and index 5 from v24 on.
    /// </summary>
    public class AddressTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Within one version, index i of the codes and index i of the descriptions hold one
        /// entry's code and text. In v24, "F" at index 3 sits with "Country Of Origin" and "BR" at
        /// index 12 with "Residence  at birth". Adding a code therefore means inserting its
        /// description at the same index.
        /// </summary>
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, String[]>() { };
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, String[]>() { };
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>() { };

        public AddressTypeAttribute()
        {
            // Every version here maps to HL7TableType.HL7, while the other two attributes use
            // HL7TableType.User.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            // v23 has seven codes; v231 keeps all of them and adds N, BDL, BR, L, RH and BA,
            // reaching thirteen.
            validVersionCodes[HL7Version.v23] = new String[] { "B", "C", "F", "H", "M", "O", "P" };
            // v231 lists the same thirteen codes as v24, v25 and v251 but in a different order,
            // with its descriptions ordered to match. Only index-by-index reading within one
            // version is meaningful.
            validVersionCodes[HL7Version.v231] = new String[] { "C", "P", "M", "B", "O", "H", "N", "BDL", "BR", "F", "L", "RH", "BA" };
            validVersionCodes[HL7Version.v24] = new String[] { "BA", "N", "BDL", "F", "C", "B", "H", "L", "M", "O", "P", "RH", "BR" };
            validVersionCodes[HL7Version.v25] = new String[] { "BA", "N", "BDL", "F", "C", "B", "H", "L", "M", "O", "P", "RH", "BR" };
            validVersionCodes[HL7Version.v251] = new String[] { "BA", "N", "BDL", "F", "C", "B", "H", "L", "M", "O", "P", "RH", "BR" };
            // v26 adds BI, S, SH and V to the thirteen, giving seventeen. BI at index 1 shifts
            // every later code one place compared with v251.
            validVersionCodes[HL7Version.v26] = new String[] { "BA", "BI", "N", "BDL", "F", "C", "B", "H", "L", "M", "O", "P", "RH", "BR", "S", "SH", "V" };
            // v27 inserts TM between SH and V, giving eighteen; v28 and v281 repeat v27 exactly.
            validVersionCodes[HL7Version.v27] = new String[] { "BA", "BI", "N", "BDL", "F", "C", "B", "H", "L", "M", "O", "P", "RH", "BR", "S", "SH", "TM", "V" };
            validVersionCodes[HL7Version.v28] = new String[] { "BA", "BI", "N", "BDL", "F", "C", "B", "H", "L", "M", "O", "P", "RH", "BR", "S", "SH", "TM", "V" };
            validVersionCodes[HL7Version.v281] = new String[] { "BA", "BI", "N", "BDL", "F", "C", "B", "H", "L", "M", "O", "P", "RH", "BR", "S", "SH", "TM", "V" };
            // Description text differs between versions in small ways, such as single versus
            // double spaces in the Registry home and Birth entries, so equal codes do not imply
            // equal description strings.
            validVersionDescriptions[HL7Version.v23] = new String[] { @"Business", @"Current or Temporary", @"County of Origin", @"Home", @"Mailing", @"Office", @"Permanent" };
            // In v231, index 7 "Birth delivery location" lines up with BDL and index 8 "Residence
            // at birth" with BR, following the v231 code order rather than the v24 one.
            validVersionDescriptions[HL7Version.v231] = new String[] { @"Current Or Temporary", @"Permanent", @"Mailing", @"Firm/Business", @"Office", @"Home", @"Birth (nee) (birth address, not otherwise specified)", @"Birth delivery location (address where birth occurred)", @"Residence  at birth (home address at time of birth)", @"Country Of Origin", @"Legal Address", @"Registry home.  Refers to the information system, typically managed by a public health agency, that  stores patient information such as immunization histories or cancer data, regardless of where the patient obtains services.", @"Bad address" };
            validVersionDescriptions[HL7Version.v24] = new String[] { @"Bad address", @"Birth (nee) (birth address, not otherwise specified)", @"Birth delivery location (address where birth occurred)", @"Country Of Origin", @"Current Or Temporary", @"Firm/Business", @"Home", @"Legal Address", @"Mailing", @"Office", @"Permanent", @"Registry home.  Refers to the information system, typically managed by a public health agency, that stores patient information such as immunization histories or cancer data, regardless of where the patient obtains services.", @"Residence  at birth (home address at time of birth)" };
            validVersionDescriptions[HL7Version.v25] = new String[] { @"Bad address", @"Birth (nee) (birth address, not otherwise specified)", @"Birth delivery location (address where birth occurred)", @"Country Of Origin", @"Current Or Temporary", @"Firm/Business", @"Home", @"Legal Address", @"Mailing", @"Office", @"Permanent", @"Registry home. Refers to the information system, typically managed by a public health agency, that stores patient information such as immunization histories or cancer data, regardless of where the patient obtains services.", @"Residence at birth (home address at time of birth)" };
            validVersionDescriptions[HL7Version.v251] = new String[] { @"Bad address", @"Birth (nee) (birth address, not otherwise specified)", @"Birth delivery location (address where birth occurred)", @"Country Of Origin", @"Current Or Temporary", @"Firm/Business", @"Home", @"Legal Address", @"Mailing", @"Office", @"Permanent", @"Registry home. Refers to the information system, typically managed by a public health agency, that stores patient information such as immunization histories or cancer data, regardless of where the patient obtains services.", @"Residence at birth (home address at time of birth)" };
            // v26 relabels O as Office/Business and adds Billing Address at index 1 to match BI.
            // It also adds Service Location, Shipping Address and Vacation at the end for S, SH
            // and V.
            validVersionDescriptions[HL7Version.v26] = new String[] { @"Bad address", @"Billing Address", @"Birth (nee)  (birth address, not otherwise specified)", @"Birth delivery location  (address where birth occurred)", @"Country Of Origin", @"Current Or Temporary", @"Firm/Business", @"Home", @"Legal Address", @"Mailing", @"Office/Business", @"Permanent", @"Registry home. Refers to the information system, typically managed by a public health agency, that stores patient information such as immunization histories or cancer data, regardless of where the patient obtains services.", @"Residence at birth (home address at time of birth)", @"Service Location", @"Shipping Address", @"Vacation" };
            // Tube Address at index 16 lines up with TM, which moves Vacation to index 17 for V.
            validVersionDescriptions[HL7Version.v27] = new String[] { @"Bad address", @"Billing Address", @"Birth (nee)  (birth address, not otherwise specified)", @"Birth delivery location  (address where birth occurred)", @"Country Of Origin", @"Current Or Temporary", @"Firm/Business", @"Home", @"Legal Address", @"Mailing", @"Office/Business", @"Permanent", @"Registry home. Refers to the information system, typically managed by a public health agency, that stores patient information such as immunization histories or cancer data, regardless of where the patient obtains services.", @"Residence at birth (home address at time of birth)", @"Service Location", @"Shipping Address", @"Tube Address", @"Vacation" };
            validVersionDescriptions[HL7Version.v28] = new String[] { @"Bad address", @"Billing Address", @"Birth (nee)  (birth address, not otherwise specified)", @"Birth delivery location  (address where birth occurred)", @"Country Of Origin", @"Current Or Temporary", @"Firm/Business", @"Home", @"Legal Address", @"Mailing", @"Office/Business", @"Permanent", @"Registry home. Refers to the information system, typically managed by a public health agency, that stores patient information such as immunization histories or cancer data, regardless of where the patient obtains services.", @"Residence at birth (home address at time of birth)", @"Service Location", @"Shipping Address", @"Tube Address", @"Vacation" };
            validVersionDescriptions[HL7Version.v281] = new String[] { @"Bad address", @"Billing Address", @"Birth (nee)  (birth address, not otherwise specified)", @"Birth delivery location  (address where birth occurred)", @"Country Of Origin", @"Current Or Temporary", @"Firm/Business", @"Home", @"Legal Address", @"Mailing", @"Office/Business", @"Permanent", @"Registry home. Refers to the information system, typically managed by a public health agency, that stores patient information such as immunization histories or cancer data, regardless of where the patient obtains services.", @"Residence at birth (home address at time of birth)", @"Service Location", @"Shipping Address", @"Tube Address", @"Vacation" };
        }

        /// <summary>
        /// Returns the shared empty array whichever version's tables would apply, so no address
        /// type value is reported as an issue here.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return System.Array.Empty<ValidationIssue>();
        }
    }
}
