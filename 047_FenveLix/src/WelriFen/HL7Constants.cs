/*
 * Holds the fixed strings the HL7 integration shares: parameter and path names for flows, status
 * labels, and the identifiers and names of the folders, pages and role it relies on.
 */
namespace WelriFen
{
    /// <summary>
    /// Allows referencing known items that will be part of the system
    /// </summary>
    public class HL7Constants
    {
        /// <summary>
        /// Names of flow parameters; TEXT_ENVELOPE_PARAM and ENVELOPE_PARAM hold the same text, so
        /// either one names the same parameter.
        /// </summary>
        public const string RESULT_PARAM = "Result";
        public const string INTERFACE_ID_PARAM = "InterfaceId";
        public const string TEXT_ENVELOPE_PARAM = "HL7 Envelope";
        public const string ENVELOPE_PARAM = "HL7 Envelope";

        public const string DONE_PATH = "Done";
        public const string ABORT_PATH = "Abort";

        public const string STATE_SUCCESS = "Success";
        public const string STATE_FAILED = "Failed";
        public const string STATE_RUNNING = "Running";
        public const string STATE_DISABLED = "Disabled";
        public const string STATE_ENABLED = "Enabled";
        public const string STATE_INVALID = "Not valid";

        /// <summary>
        /// CreateHL7Interface passes this value as the parent folder ID for every new interface.
        /// </summary>
        public const string HL7_INTERFACES_FOLDER = "78FB984A-78F5-4C00-971B-F8FF28BA619B";
        public const string DEFAULT_ELEMENTS_FOR_HL7_FOLDER = "HL7 CONFIG ELEMENTS";
        public const string INTERFACE_PAGE_ID = "3e9257cf-ab1c-4958-acb4-47dbdc753113";
        /// <summary>
        /// GetViewPages writes the same identifier as a literal rather than referencing this
        /// constant, so changing it here does not change that page.
        /// </summary>
        public const string ALL_INTERFACES_PAGE_ID = "52e79556-7aa4-48c5-a482-3f4faf103b12";
        public const string TECHNICAL_ERROR_ROLE_ID = "HL7 TECH ERROR ASSIGNMENT ROLE";
        public const string SUCCESS_FOLDER_NAME = "Successful Files";
        public const string FAILED_FOLDER_NAME = "Failed Files";
        public const string ACK_FOLDER_NAME = "Ack";

    }
}
