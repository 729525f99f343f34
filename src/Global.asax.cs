/*
 * Runs once when the application starts: calls EdmSchemaResources.Register before area
 * registration, then adds the single conventional route.
 */
namespace CloningSample {
    using System.Web.Mvc;
    using System.Web.Routing;

    public partial class MvcApplication : System.Web.HttpApplication {

        protected void Application_Start() {
            EdmSchemaResources.Register();
            System.Web.Mvc.AreaRegistration.RegisterAllAreas();

            RegisterRoutes(System.Web.Routing.RouteTable.Routes);
        }

        public static void RegisterRoutes(RouteCollection routes) {
            // A bare "/" resolves to Home/Index with no id, and "/Home/About/4" gives controller
            // Home, action About and id "4".
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
