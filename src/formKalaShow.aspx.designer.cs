namespace CalvaLix
{
    public partial class formKalaShow
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.TextBox TextBoxSearch;

        protected global::System.Web.UI.WebControls.Button BtnBarcodeFilter;

        protected global::System.Web.UI.WebControls.Label Label3;

        protected global::System.Web.UI.WebControls.Button BtnIkesnameFilter;

        protected global::System.Web.UI.WebControls.Label Label4;

        protected global::System.Web.UI.WebControls.Button BtnOurnameFilter;

        protected global::System.Web.UI.WebControls.Panel Panel2;

        protected global::System.Web.UI.WebControls.Label Label2;

        protected global::System.Web.UI.WebControls.TextBox TextBoxSearchContain;

        protected global::System.Web.UI.WebControls.Button BtnBarcodeFilterContain;

        protected global::System.Web.UI.WebControls.Label Label5;

        protected global::System.Web.UI.WebControls.Button BtnIkeanameFilterC;

        protected global::System.Web.UI.WebControls.Label Label6;

        protected global::System.Web.UI.WebControls.Button BtnOurnameFilterC;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::Janus.Web.GridEX.GridEX gridShowKala;
    }
}
