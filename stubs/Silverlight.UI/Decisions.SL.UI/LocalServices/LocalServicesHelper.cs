// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.LocalServices.LocalServicesHelper.
namespace Decisions.Silverlight.UI.LocalServices
{
    /// <summary>The portal's own services that the screens use: cached folder data, the designers, navigation.</summary>
    public static class LocalServicesHelper
    {
        private static readonly CachingService cachingService = new CachingService();
        private static readonly DesignerService designerService = new DesignerService();
        private static readonly NavigationService navigationService = new NavigationService();

        public static CachingService CachingService
        {
            get { return cachingService; }
        }

        public static DesignerService DesignerService
        {
            get { return designerService; }
        }

        public static NavigationService NavigationService
        {
            get { return navigationService; }
        }
    }
}
