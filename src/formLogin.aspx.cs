/*
 * Login page that checks a user name and password with FormsAuthentication and, on success, sends
 * the user to formKalaShow.aspx. A second button redirects to the same page without any credential
 * check.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Janus.Web.GridEX;


namespace CalvaLix
{
    public partial class formLogin : System.Web.UI.Page
    {
        private SqlConnection ConnectionCustShow = new SqlConnection();
        DataSet DSCustShow = new DataSet();

        protected void Page_Load(object sender, EventArgs e)
        {
  
        }
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            // On a failed check nothing happens and the page is simply shown again, with no
            // message.
            if (FormsAuthentication.Authenticate(TextBoxUsername.Text, TextBoxPassword.Text))
            {
                // Passing false gives a session cookie, so the login does not survive closing the
                // browser.
                FormsAuthentication.SetAuthCookie(TextBoxUsername.Text, false);
                // Response.Redirect ends the current response after issuing the redirect.
                Response.Redirect("~/formKalaShow.aspx");
            }
        }

        protected void BtnKalaLoad_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/formKalaShow.aspx");
        }
        private void GridKalaFill()
        {

        }

    }
}
