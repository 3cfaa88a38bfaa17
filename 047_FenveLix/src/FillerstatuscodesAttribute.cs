/*
 * Maps each HL7 version from v23 through v281 to a User table type and to parallel arrays of
 * appointment filler status codes and their descriptions. The code lists differ by version in
 * case, order and length: v23 uses uppercase names in alphabetical order, v231 and v24 use
 * capitalised names in a different order, v25 to v27 add "Noshow", and v28 and v281 hold one empty
 * string. Matching either a value or a position therefore depends on knowing the version first.
 * RunRule does not read these maps and reports no issues.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Linq;
using System.Collections.Generic;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix
{
    /// <summary>
    ///  Filler status codes
    /// </summary>
    public class FillerstatuscodesAttribute : RuleAttribute
    {
        /// <summary>
        /// Code arrays per version: the lengths are 10 for v23, v231 and v24, 11 for v25 through
        /// v27, and 1 for v28 and v281.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Description arrays per version, each as long as that version's code array, so index i
        /// describes code i.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All nine versions map to User.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Each instance builds its own dictionaries and arrays here, so changing one instance's
        /// arrays would not affect another instance.
        /// </summary>
        public FillerstatuscodesAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Uppercase and alphabetical: index 0 is "BLOCKED" and index 9 is "WAITLIST". An
            // ordinal comparison would not match "BOOKED" here against "Booked" from later
            // versions.
            validVersionCodes[HL7Version.v23] = (new string[] { "BLOCKED", "BOOKED", "CANCELLED", "COMPLETE", "DC", "DELETED", "OVERBOOK", "PENDING", "STARTED", "WAITLIST" });
            // From v231 the list starts with "Pending" and the names are capitalised, so "Blocked"
            // moves from index 0 in v23 to index 8 here.
            validVersionCodes[HL7Version.v231] = (new string[] { "Pending", "Waitlist", "Booked", "Started", "Complete", "Cancelled", "Dc", "Deleted", "Blocked", "Overbook" });
            validVersionCodes[HL7Version.v24] = (new string[] { "Pending", "Waitlist", "Booked", "Started", "Complete", "Cancelled", "Dc", "Deleted", "Blocked", "Overbook" });
            // v25 adds "Noshow" at index 10 and keeps the first ten codes in the v231 order.
            validVersionCodes[HL7Version.v25] = (new string[] { "Pending", "Waitlist", "Booked", "Started", "Complete", "Cancelled", "Dc", "Deleted", "Blocked", "Overbook", "Noshow" });
            validVersionCodes[HL7Version.v251] = (new string[] { "Pending", "Waitlist", "Booked", "Started", "Complete", "Cancelled", "Dc", "Deleted", "Blocked", "Overbook", "Noshow" });
            validVersionCodes[HL7Version.v26] = (new string[] { "Pending", "Waitlist", "Booked", "Started", "Complete", "Cancelled", "Dc", "Deleted", "Blocked", "Overbook", "Noshow" });
            validVersionCodes[HL7Version.v27] = (new string[] { "Pending", "Waitlist", "Booked", "Started", "Complete", "Cancelled", "Dc", "Deleted", "Blocked", "Overbook", "Noshow" });
            // v28 and v281 replace the list with one empty string, paired with one empty
            // description.
            validVersionCodes[HL7Version.v28] = (new string[] { "" });
            validVersionCodes[HL7Version.v281] = (new string[] { "" });

            // Ordered to match the alphabetical v23 codes: index 0 describes BLOCKED, index 6
            // describes OVERBOOK and index 9 describes WAITLIST.
            validVersionDescriptions[HL7Version.v23] = (new string[] { "The indicated time slot(s) is(are) blocked.  Not used in the AIS, AIG, AIL, AIP segments.", "The indicated appointment is booked", "The indicated appointment was stopped from occurring (cancelled prior to starting)", "The indicated appointment has completed normally (was not discontinued, canceled, or deleted)", "The indicated appointment was discontinued (DC’ed while in progress, discontinued parent appointment, or discontinued child appointment)", "The indicated appointment was deleted from the filler application", "The appointment has been confirmed; however it is confirmed in an overbooked state", "Appointment has not yet been confirmed", "The indicated appointment has begun and is currently in progress", "Appointment has been placed on a waiting list for a paricular slot, or set of slots" });
            // Reordered to match the v231 codes: index 0 pairs "Pending" with the
            // not-yet-confirmed text, and index 8 pairs "Blocked" with the blocked-slots text.
            validVersionDescriptions[HL7Version.v231] = (new string[] { "Appointment has not yet been confirmed", "Appointment has been placed on a waiting list for a particular slot, or set of slots", "The indicated appointment is booked", "The indicated appointment has begun and is currently in progress", "The indicated appointment has completed normally (was not discontinued, canceled, or deleted)", "T7he indicated appointment was stopped from occurring (canceled prior to starting)", "The indicated appointment was discontinued (DC’ed while in progress, discontinued parent appointment, or discontinued child appointment)", "The indicated appointment was deleted from the filler application", "The indicated time slot(s) is(are) blocked", "The appointment has been confirmed; however it is confirmed in an overbooked state" });
            validVersionDescriptions[HL7Version.v24] = (new string[] { "Appointment has not yet been confirmed", "Appointment has been placed on a waiting list for a particular slot, or set of slots", "The indicated appointment is booked", "The indicated appointment has begun and is currently in progress", "The indicated appointment has completed normally (was not discontinued, canceled, or deleted)", "The indicated appointment was stopped from occurring (canceled prior to starting)", "The indicated appointment was discontinued (DC'ed while in progress, discontinued parent appointment, or discontinued child appointment)", "The indicated appointment was deleted from the filler application", "The indicated time slot(s) is(are) blocked", "The appointment has been confirmed; however it is confirmed in an overbooked state" });
            // Index 10, the no-show text, pairs with the "Noshow" code added in v25; the other ten
            // descriptions keep the v24 order.
            validVersionDescriptions[HL7Version.v25] = (new string[] { "Appointment has not yet been confirmed", "Appointment has been placed on a waiting list for a particular slot, or set of slots", "The indicated appointment is booked", "The indicated appointment has begun and is currently in progress", "The indicated appointment has completed normally (was not discontinued, canceled, or deleted)", "The indicated appointment was stopped from occurring (canceled prior to starting)", "The indicated appointment was discontinued (DC'ed while in progress, discontinued parent appointment, or discontinued child appointment)", "The indicated appointment was deleted from the filler application", "The indicated time slot(s) is(are) blocked", "The appointment has been confirmed; however it is confirmed in an overbooked state", "The patient did not show up for the appointment" });
            validVersionDescriptions[HL7Version.v251] = (new string[] { "Appointment has not yet been confirmed", "Appointment has been placed on a waiting list for a particular slot, or set of slots", "The indicated appointment is booked", "The indicated appointment has begun and is currently in progress", "The indicated appointment has completed normally (was not discontinued, canceled, or deleted)", "The indicated appointment was stopped from occurring (canceled prior to starting)", "The indicated appointment was discontinued (DC'ed while in progress, discontinued parent appointment, or discontinued child appointment)", "The indicated appointment was deleted from the filler application", "The indicated time slot(s) is(are) blocked", "The appointment has been confirmed; however it is confirmed in an overbooked state", "The patient did not show up for the appointment" });
            validVersionDescriptions[HL7Version.v26] = (new string[] { "Appointment has not yet been confirmed", "Appointment has been placed on a waiting list for a particular slot, or set of slots", "The indicated appointment is booked", "The indicated appointment has begun and is currently in progress", "The indicated appointment has completed normally (was not discontinued, canceled, or deleted)", "The indicated appointment was stopped from occurring (canceled prior to starting)", "The indicated appointment was discontinued (DC'ed while in progress, discontinued parent appointment, or discontinued child appointment)", "The indicated appointment was deleted from the filler application", "The indicated time slot(s) is(are) blocked", "The appointment has been confirmed; however it is confirmed in an overbooked state", "The patient did not show up for the appointment" });
            validVersionDescriptions[HL7Version.v27] = (new string[] { "Appointment has not yet been confirmed", "Appointment has been placed on a waiting list for a particular slot, or set of slots", "The indicated appointment is booked", "The indicated appointment has begun and is currently in progress", "The indicated appointment has completed normally (was not discontinued, canceled, or deleted)", "The indicated appointment was stopped from occurring (canceled prior to starting)", "The indicated appointment was discontinued (DC'ed while in progress, discontinued parent appointment, or discontinued child appointment)", "The indicated appointment was deleted from the filler application", "The indicated time slot(s) is(are) blocked", "The appointment has been confirmed; however it is confirmed in an overbooked state", "The patient did not show up for the appointment" });
            // A single empty description, aligned with the single empty code for v28.
            validVersionDescriptions[HL7Version.v28] = (new string[] { "" });
            validVersionDescriptions[HL7Version.v281] = (new string[] { "" });
        }
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new empty array on every call, whatever status value is passed, so this
            // rule rejects no status string.
            return new ValidationIssue[0];
        }
    }
}
