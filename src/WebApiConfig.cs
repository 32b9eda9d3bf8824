/*
 * Sets up Web API routing for the application, which Global calls once at start-up through
 * GlobalConfiguration.Configure.
 */
using System.Web.Http;

namespace CalvaLix
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Web API configuration and services
            config.MapHttpAttributeRoutes();

            // Attribute routes are mapped first, so they are matched before this route; for
            // example "api/items" matches with no id.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
