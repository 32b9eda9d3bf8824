/*
 * Registers the Web API routes once at application start, through WebApiConfig.Register.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Http;

namespace CalvaLix
{
    public class Global : HttpApplication
    {

        void Application_Start(object sender, EventArgs e)
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
