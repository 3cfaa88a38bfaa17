// Types of the DocuSign API 3.0 proxy that its contract and the steps name. The types the steps
// build or read carry the members they use; the others only complete the contract's signatures.
namespace Decisions.Docusign.DSServiceReference {
    
    /// <summary>
    /// The API 3.0 namespace on every type here makes XmlSerializer read and write its element in
    /// that namespace. Because this class has no members, it serializes as an empty element. Any
    /// child elements the service sends for it are ignored by the serializer instead of failing the
    /// call.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AccountMembershipFeaturesList {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AccountSetting {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AddressBookItem {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AddressBookRemoveItem {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class Attachment {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AuthoritativeCopyExportStatus {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class AvailableFolders {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class BrandDefinitions {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class BrandDeleteRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class BrandResults {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class CaptiveRecipientResults {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class CompositeTemplate {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class ConnectFailure {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class ConnectFailuresFilter {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class Correction {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class CorrectionStatus {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class DeleteCaptiveRecipientsSignaturesArg {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class DeleteEnvelopesArg {
    }
    
    /// <summary>
    /// Like the other member-less types, an instance read back from the service carries no data.
    /// Only its presence or absence in a response can be observed.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class DocuSignEnvelopeInformation {
    }
    
    /// <summary>A document of an envelope: its id within the envelope, its name and its PDF.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class Document {
        
        /// <summary>
        /// Order fixes the sequence in which the serializer writes these elements. Once one
        /// serialized member of a type carries Order, XmlSerializer requires it on all of them. So
        /// a property added to Document needs its own value, the next free one being 3, or building
        /// the serializer throws.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ID { get; set; }
        
        /// <summary>
        /// No IsNullable is set, so a null Name is left out of the output entirely rather than
        /// written as an empty or nil element. The same holds for ID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name { get; set; }
        
        /// <summary>
        /// With DataType base64Binary, the byte array goes over the wire as one base64 text node
        /// and is decoded back to bytes on reading. For example, a 3-byte array becomes 4
        /// characters, so the XML is about a third larger than the PDF. A null array omits the
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] PDFBytes { get; set; }
    }
    
    /// <summary>One document of an envelope as a PDF.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class DocumentPDF {
        
        /// <summary>
        /// This uses the same base64 mapping as Document.PDFBytes. Being the only serialized
        /// member, it alone holds Order 0, and the bytes are exactly what the service's base64 text
        /// decodes to.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] PDFBytes { get; set; }
    }
    
    /// <summary>An envelope to send: the account it is sent from, its subject and e-mail text, the documents, who signs them and where.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class Envelope {
        
        /// <summary>
        /// The six Order values 0 through 5 set the element sequence of an envelope: account,
        /// subject, blurb, then the three arrays. Renumbering or reordering them changes the XML
        /// the service receives. A null AccountId is simply not written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AccountId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Subject { get; set; }
        
        /// <summary>
        /// EmailBlurb sits between Subject and Documents in the written sequence. Like the other
        /// string members, it is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string EmailBlurb { get; set; }
        
        /// <summary>
        /// XmlArray writes a Documents wrapper element with one child per entry, named after its
        /// item type. IsNullable=false makes the serializer skip null entries instead of emitting
        /// xsi:nil. A null array drops the wrapper altogether, while an empty array writes an empty
        /// wrapper. For example, two documents and one null entry yield a wrapper with two
        /// children.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Document[] Documents { get; set; }
        
        /// <summary>
        /// Recipients uses the same wrapper mapping as Documents and is written right after them.
        /// Null entries are likewise skipped, and a null array omits the wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Recipient[] Recipients { get; set; }
        
        /// <summary>
        /// Tabs comes last with Order 5 and follows the same array rules. Leaving it null sends an
        /// envelope with no Tabs element at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Tab[] Tabs { get; set; }
    }
    
    /// <summary>
    /// Unlike Envelope, this type declares no members, so nothing the service returns in it reaches
    /// the caller.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class EnvelopeInformation {
    }
    
    /// <summary>
    /// This type declares no PDFBytes, unlike DocumentPDF. Any PDF content in this element is
    /// therefore ignored when read, and only the per-document type yields bytes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class EnvelopePDF {
    }
    
    /// <summary>Where an envelope stands: its id and its status.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class EnvelopeStatus {
        
        /// <summary>
        /// EnvelopeID is written first. A null value omits the element, so a status built without
        /// an id sends only Status.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EnvelopeID { get; set; }
        
        /// <summary>
        /// Status comes after EnvelopeID, and its text is the serialized form of the
        /// EnvelopeStatusCode value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EnvelopeStatusCode Status { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class EnvelopeStatusChangeFilter {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class EnvelopeStatusFilter {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class EnvelopeTemplate {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class EnvelopeTemplateDefinition {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class ErrorDetails {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class FilteredEnvelopeStatuses {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class FolderFilter {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class FolderResults {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class FoldersFilter {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class IDCheckInformationInput {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class MoveEnvelopesArg {
    }
    
    /// <summary>
    /// PDFOptions and PDFsOptions both serialize as empty elements, so no options chosen on them
    /// can reach the service.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class PDFOptions {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class PDFsOptions {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class PublishConnectFailuresFilter {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class PublishConnectFailuresResult {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class PurgeDocumentStatus {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientCaptiveInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientCorrectionCorrectedCaptiveInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientEmailNotification {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientEsignList {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientList {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientPhoneAuthentication {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientSAMLAuthentication {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientSMSAuthentication {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientSignatureInfo {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RecipientStatus {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RequestRecipientTokenAuthenticationAssertion {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class RequestRecipientTokenClientURLs {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class SaveTemplateResult {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class SetSharedAccessRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class SetSharedAccessResult {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class SharedAccessItemResult {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class SynchEnvelopeStatus {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class TemplateReference {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class TransferEnvelopeStatus {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class UpdateAddressBookResult {
    }
    
    /// <summary>
    /// This is the last of the member-less types. Like them, it exists so that signatures naming it
    /// compile and its element round-trips as empty; a caller reading it gets no fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docusign.net/API/3.0")]
    public class VoidEnvelopeStatus {
    }
}
