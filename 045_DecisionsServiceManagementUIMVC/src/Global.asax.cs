/*
 * Configures the MVC application once at startup by registering area routes, a global
 * HandleErrorAttribute and the default controller/action/id route.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web;

namespace Decisions.ServiceManagement.UI.MVC {
    public class MvcApplication : System.Web.HttpApplication {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters) {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes) {
            // Requests for .axd handlers bypass MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            routes.MapRoute("Default","{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }

        protected void Application_Start() {
            // Areas are registered first so their routes are tried before the catch-all Default
            // route.
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
