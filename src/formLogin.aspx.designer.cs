namespace CalvaLix
{
    public partial class formLogin
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TextBox TextBoxUsername;

        protected global::System.Web.UI.WebControls.TextBox TextBoxPassword;

        protected global::System.Web.UI.WebControls.Button btnLogin;

        protected global::System.Web.UI.WebControls.Button BtnKalaLoad;
    }
}
