/*
 * Models a location value as component properties, each tagged with its component position and
 * data type for every listed HL7 version, and writes them back out as one component-separated
 * string. The HL7Field attributes carry the per-version mapping. Positions 1 and 4 are each
 * covered by two properties whose version lists do not overlap: pointofcareID with PointofCare,
 * and facilityHD with Facility. GetER7 reads the properties in a fixed order, picks one property
 * from each such pair, and joins the eleven results with the configured component separator. It
 * then hands the joined string to CleanUpTrailingComponentSeps.
 */
using TorveNor.Design.Properties;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataContract here and DataMember on every property put each property into data-contract
    /// serialization under its own member name, so renaming a property changes the serialized name
    /// too.
    /// </summary>
    [DataContract]
    public class PL: AbstractDataType
    {
        /// <summary>
        /// Position 1 for v23 only, held as a plain string tagged ID. GetER7 writes this value only
        /// when PointofCare is null.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 point of care ID", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
        public string pointofcareID { get; set; }
		/// <summary>
		/// The property is typed HD in every version, although the attribute tags it IS from v23
		/// through v26 and HD only from v27. Only the type string in the attribute changes by
		/// version; GetER7 always writes it through GetER7TextForDataPart.
		/// </summary>
		[DataMember]
        [PropertyClassification("2 Room", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "HD")]
        [Room]
        public HD Room { get; set; }
		/// <summary>
		/// Same version split as Room: IS through v26 and HD from v27, with the property typed HD
		/// throughout.
		/// </summary>
		[DataMember]
        [PropertyClassification("3 Bed", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "HD")]
        [Bed]
        public HD Bed { get; set; }
		/// <summary>
		/// Position 4 for v23, v231 and v24. From v25 the position belongs to Facility, and GetER7
		/// falls back to this property only when Facility is null.
		/// </summary>
		[DataMember]
        [PropertyClassification("4 facility HD", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [NamespaceID]
        public HD facilityHD { get; set; }
		/// <summary>
		/// A plain string tagged IS in all nine listed versions. GetER7 adds it without conversion,
		/// so a null value leaves an empty slot after the join.
		/// </summary>
		[DataMember]
        [PropertyClassification("5 Location Status", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [LocationStatus]
        public string LocationStatus { get; set; }
		/// <summary>
		/// Like LocationStatus, this is a string tagged IS in every version and is written directly
		/// as position 6.
		/// </summary>
		[DataMember]
        [PropertyClassification("6 Person Location Type", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [PersonLocationType]
        public string PersonLocationType { get; set; }
		/// <summary>
		/// IS through v26 and HD from v27, matching Room and Bed.
		/// </summary>
		[DataMember]
        [PropertyClassification("7 Building", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "HD")]
        [Building]
        public HD Building { get; set; }
		/// <summary>
		/// The attribute carries three type strings across versions: ST in v23, IS from v231 to
		/// v26, and HD from v27. The property itself stays HD throughout.
		/// </summary>
		[DataMember]
        [PropertyClassification("8 Floor", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [Floor]
        public HD Floor { get; set; }
		/// <summary>
		/// Tagged ST in every listed version and added directly as the ninth entry.
		/// </summary>
		[DataMember]
        [PropertyClassification("9 Location Description", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "ST")]
        public string LocationDescription { get; set; }
		/// <summary>
		/// Only v25 and later list position 10, so the v23 to v24 mappings stop at position 9.
		/// GetER7 still adds an entry for positions 10 and 11 without any version check of its own.
		/// </summary>
		[DataMember]
        [PropertyClassification("10 Comprehensive Location Identifier", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "EI")]
        public EI ComprehensiveLocationIdentifier { get; set; }
		/// <summary>
		/// Position 11 from v25 onward. This is the last entry GetER7 adds, so it is the final
		/// component before cleanup.
		/// </summary>
		[DataMember]
        [PropertyClassification("11 Assigning Authority for Location", 11)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "HD")]
        [AssigningAuthority]
        public HD AssigningAuthorityforLocation { get; set; }
		/// <summary>
		/// Shares position 1 and PropertyClassification order 1 with pointofcareID. This one
		/// applies from v231, the other only in v23. It and Facility are declared last, since
		/// Parse fills the components in declaration order.
		/// </summary>
		[DataMember]
        [PropertyClassification("1 Point of Care", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "HD")]
        [PointofCare]
        public HD PointofCare { get; set; }
		/// <summary>
		/// Position 4 from v25 onward, the counterpart of facilityHD. When this property is
		/// non-null, GetER7 uses it and ignores facilityHD.
		/// </summary>
		[DataMember]
        [PropertyClassification("4 Facility", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "HD")]
        public HD Facility { get; set; }

        /// <summary>
        /// Builds the component text in a fixed order of eleven positions. Positions 1 and 4 take
        /// whichever property of their version pair is set. Reordering these Adds changes which
        /// slot each value lands in.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // One entry per position, in the order below. String.Join turns a null entry into an
            // empty string, so an unset property still takes its slot and keeps later components
            // in position.
            var partsList = new List<string>();
            // PointofCare takes priority whenever it is non-null, so if both properties are set,
            // pointofcareID is never written. For example, with PointofCare null and pointofcareID
            // "W1", slot 1 holds "W1" as raw text without GetER7TextForDataPart.
            partsList.Add(this.PointofCare != null ? GetER7TextForDataPart(this.PointofCare, options) : this.pointofcareID);
            // Room and Bed fill slots 2 and 3. Both are converted through GetER7TextForDataPart,
            // whatever version type their attributes list.
            partsList.Add(GetER7TextForDataPart(this.Room, options));
            partsList.Add(GetER7TextForDataPart(this.Bed, options));
            // The same precedence rule applies to position 4: Facility when non-null, else
            // facilityHD. Unlike slot 1, both branches go through GetER7TextForDataPart.
            partsList.Add(this.Facility != null ? GetER7TextForDataPart(this.Facility, options) : GetER7TextForDataPart(this.facilityHD, options));
            // The string components in slots 5, 6 and 9 go in as they are, without passing through
            // GetER7TextForDataPart.
            partsList.Add(this.LocationStatus);
            partsList.Add(this.PersonLocationType);
            partsList.Add(GetER7TextForDataPart(this.Building, options));
            partsList.Add(GetER7TextForDataPart(this.Floor, options));
            partsList.Add(this.LocationDescription);
            // Slots 10 and 11 are always present in the list. Because they come last, leaving them
            // unset only adds separators at the end of the joined text and does not shift earlier
            // components.
            partsList.Add(GetER7TextForDataPart(this.ComprehensiveLocationIdentifier, options));
            partsList.Add(GetER7TextForDataPart(this.AssigningAuthorityforLocation, options));
            // Joins with the configured component separator, then passes the result to
            // CleanUpTrailingComponentSeps. For example, only the first two set with ComponentSep
            // '^' gives "A^B" followed by nine '^' before cleanup.
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), partsList.ToArray()), options);
        }
    }
}
