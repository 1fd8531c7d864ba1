/*
 * Maps one MVC route at startup, {controller}/{action}/{id}, which defaults to HomeController's
 * Index with the id optional.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace Lansato.Evvidor
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }
}
