/*
 * Prompt kinds: a recording URL, a recording document, text, or none.
 */
namespace BelraTia.Service.Steps
{
    public enum PromptType
    {
        RecordingURL,
        RecordingDocument,
        Text,
        None
    }
}
