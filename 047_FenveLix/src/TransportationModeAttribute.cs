/*
 * Supplies the HL7 transportation mode table for v23 through v281 as a RuleAttribute. The
 * constructor maps each of nine versions to the table type HL7, to four codes, and to four
 * descriptions that pair with the codes by position. RunRule performs no check and returns an
 * empty array.
 */
using System.Collections.Generic;
using TorveNor;
using System.Drawing.Design;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// All state is per instance and set once in the constructor; nothing in this class changes the
    /// dictionaries afterwards.
    /// </summary>
    public class TransportationModeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        
        /// <summary>
        /// Writes nine versions into each dictionary, so all three share the same key set; any
        /// version outside v23 to v281 is absent from all of them.
        /// </summary>
        public TransportationModeAttribute(): base()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
 
            // The four codes are the same for every version and keep the same order, which keeps
            // the index-based pairing with descriptions stable across versions.
            validVersionCodes[HL7Version.v23] = new[] { "CART", "PORT", "WALK", "WHLC"};
            validVersionCodes[HL7Version.v231] = new[] { "CART", "PORT", "WALK", "WHLC"};
            validVersionCodes[HL7Version.v24] = new[] { "CART", "PORT", "WALK", "WHLC"};
            validVersionCodes[HL7Version.v25] = new[] { "CART", "PORT", "WALK", "WHLC"};
            validVersionCodes[HL7Version.v251] = new[] { "CART", "PORT", "WALK", "WHLC"};
            validVersionCodes[HL7Version.v26] = new[] { "CART", "PORT", "WALK", "WHLC"};
            validVersionCodes[HL7Version.v27] = new[] { "CART", "PORT", "WALK", "WHLC"};
            validVersionCodes[HL7Version.v28] = new[] { "CART", "PORT", "WALK", "WHLC"};
            validVersionCodes[HL7Version.v281] = new[] { "CART", "PORT", "WALK", "WHLC"};
            
            // Pairing by index: 0 "CART" goes with the cart or gurney text, 1 "PORT" with the
            // device going to the patient, 2 "WALK" with walking, and 3 "WHLC" with "Wheelchair".
            // Each version owns its own string array, so editing one line changes only that
            // version.
            validVersionDescriptions[HL7Version.v23] = new[] { "Cart - patient travels on cart or gurney", "The examining device goes to patient's location", "Patient walks to diagnostic service", "Wheelchair"};
            validVersionDescriptions[HL7Version.v231] = new[] { "Cart - patient travels on cart or gurney", "The examining device goes to patient’s location", "Patient walks to diagnostic service", "Wheelchair"};
            validVersionDescriptions[HL7Version.v24] = new[] { "Cart - patient travels on cart or gurney", "The examining device goes to patient's location", "Patient walks to diagnostic service", "Wheelchair"};
            validVersionDescriptions[HL7Version.v25] = new[] { "Cart - patient travels on cart or gurney", "The examining device goes to patient's location", "Patient walks to diagnostic service", "Wheelchair"};
            validVersionDescriptions[HL7Version.v251] = new[] { "Cart - patient travels on cart or gurney", "The examining device goes to patient's location", "Patient walks to diagnostic service", "Wheelchair"};
            validVersionDescriptions[HL7Version.v26] = new[] { "Cart - patient travels on cart or gurney", "The examining device goes to patient's location", "Patient walks to diagnostic service", "Wheelchair"};
            validVersionDescriptions[HL7Version.v27] = new[] { "Cart - patient travels on cart or gurney", "The examining device goes to patient's location", "Patient walks to diagnostic service", "Wheelchair"};
            validVersionDescriptions[HL7Version.v28] = new[] { "Cart - patient travels on cart or gurney", "The examining device goes to patient's location", "Patient walks to diagnostic service", "Wheelchair"};
            validVersionDescriptions[HL7Version.v281] = new[] { "Cart - patient travels on cart or gurney", "The examining device goes to patient's location", "Patient walks to diagnostic service", "Wheelchair"};
        }

        /// <summary>
        /// Returns a new empty array on every call and reads none of its parameters.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];    
        }

    }
}
