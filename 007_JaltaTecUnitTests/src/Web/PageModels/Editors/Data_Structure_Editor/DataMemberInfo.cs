/*
 * Plain data holder describing one data member's name, type, list flag and simple-type flag (true
 * by default).
 */
namespace JaltaTec.UnitTests.Web.PageModels.Editors.Data_Structure_Editor
{
    class DataMemberInfo
    {
        public string DataMemberName { get; set; }
        public string DataMemberType { get; set; }
        public bool IsList { get; set; }
        public bool IsSimpleType { get; set; } = true;
    }
}
