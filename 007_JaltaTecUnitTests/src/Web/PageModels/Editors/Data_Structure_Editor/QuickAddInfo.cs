/*
 * Input for SetQuickAddValues: member names typed one per line, their type (default "String"), and
 * a value-list flag.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Editors.Data_Structure_Editor
{
    class QuickAddInfo
    {
        public string[] DataMembersName { get; set; }
        public string DataMemberType { get; set; } = "String";
        public bool IsValueList { get; set; }
    }
}
