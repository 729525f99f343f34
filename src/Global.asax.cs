namespace CloningSample {

    public partial class MvcApplication : System.Web.HttpApplication {

        /// <summary>
        /// Areas are registered before the application's own routes, so area routes are matched
        /// first.
        /// </summary>
        protected void Application_Start() {
            System.Web.Mvc.AreaRegistration.RegisterAllAreas();

            RegisterRoutes(System.Web.Routing.RouteTable.Routes);
        }
    }
}
