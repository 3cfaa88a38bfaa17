// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType.
namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    public enum ElementType
    {
        CMSPage,
        ConfigurationPage,
        CoreFlow,
        Deprecated,
        DesignerSupportingWorkspace,
        ErrorPosted,
        Flow,
        Form,
        InterceptorRule,
        IterativeSubFlow,
        IterativeSubFlow_OtherAllowed,
        LocalValueType,
        Locked,
        MatrixRule,
        Page,
        Process,
        Report,
        Rule,
        RuleTemplate,
        Server,
        SetElement,
        System,
        TruthTable
    }
}
