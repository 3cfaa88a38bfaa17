// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.CustomFormService.
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>The platform's own custom form service, which the portal's callback page calls.</summary>
    [AutoRegisterService("CustomFormService", typeof(ICustomFormBaseService))]
    public sealed class CustomFormService : CustomFormBaseService
    {
    }
}
