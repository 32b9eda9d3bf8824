/*
 * Shows a goods list in a Janus GridEX and lets the user narrow it down by barcode, name or
 * internal name. Page_Load sets each column's width and caption on every request, postbacks
 * included. Each button reads one of two text boxes and calls a matching private helper: buttons
 * next to TextBoxSearch use the Like operator, and buttons next to TextBoxSearchContain use
 * Contains. Every helper overwrites the root table's single FilterCondition, so only the most
 * recent filter is in effect.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Janus.Web.GridEX;



namespace CalvaLix
{
    public partial class formKalaShow : System.Web.UI.Page
    {



       protected void Page_Load(object sender, EventArgs e)
        {
            // Columns are looked up by field name, so these strings must match the grid's data
            // fields.
            gridShowKala.RootTable.Columns["NorvanixBarcode"].Width = 80;
            gridShowKala.RootTable.Columns["NorvanixBarcode"].Caption = "بارکد";

            gridShowKala.RootTable.Columns["ForushPrice"].Width = 70;
            gridShowKala.RootTable.Columns["ForushPrice"].Caption = "قیمت";

            gridShowKala.RootTable.Columns["Color"].Width = 70;
            gridShowKala.RootTable.Columns["Color"].Caption ="رنگ";

            gridShowKala.RootTable.Columns["NorvanixName"].Width = 200;
            gridShowKala.RootTable.Columns["NorvanixName"].Caption = "نام";

            gridShowKala.RootTable.Columns["OurName"].Width = 200;
            gridShowKala.RootTable.Columns["OurName"].Caption = "داخلی";

            // Quantity gets its width here but its caption further down; the order of these
            // settings does not matter.
            gridShowKala.RootTable.Columns["Quantity"].Width = 60;
           
            gridShowKala.RootTable.Columns["NorvanixPrice"].Caption = "درهم";
            gridShowKala.RootTable.Columns["NorvanixPrice"].Width = 55;

            gridShowKala.RootTable.Columns["Quantity"].Caption = "تعداد";

        }

        /// <summary>
        /// Like-based filter on the barcode column; typing a full barcode picks out exactly that
        /// item.
        /// </summary>
        private void filterNorvanixBarcodeGridKalaShow(String Input)
        {
            try
            {
                GridEXFilterCondition filter = new GridEXFilterCondition(
                gridShowKala.RootTable.Columns["NorvanixBarcode"], ConditionOperator.Like,
                 Input);
                // Assigning the condition replaces any earlier filter instead of combining with
                // it.
                gridShowKala.RootTable.FilterCondition = filter;

            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Contains-based filter on the barcode column, so "123" matches any barcode holding that
        /// sequence.
        /// </summary>
        private void filterContainNorvanixBarcodeGridKalaShow(String Input)
        {
            try
            {
                GridEXFilterCondition filter = new GridEXFilterCondition(
                gridShowKala.RootTable.Columns["NorvanixBarcode"], ConditionOperator.Contains,
                 Input);
                gridShowKala.RootTable.FilterCondition = filter;

            }
            catch (Exception ex) { }

        }

        private void filterNorvanixNameGridKalaShow(String Input)
        {
            try
            {
                GridEXFilterCondition filter = new GridEXFilterCondition(
                gridShowKala.RootTable.Columns["NorvanixName"], ConditionOperator.Like,
                 Input);
                gridShowKala.RootTable.FilterCondition = filter;

            }
            catch (Exception ex) { }

        }

        private void filterContainNorvanixNameGridKalaShow(String Input)
        {
            try
            {
                GridEXFilterCondition filter = new GridEXFilterCondition(
                gridShowKala.RootTable.Columns["NorvanixName"], ConditionOperator.Contains,
                 Input);
                gridShowKala.RootTable.FilterCondition = filter;

            }
            catch (Exception ex) { }

        }
        private void filterOurNameGridKalaShow(String Input)
        {
            try
            {
                GridEXFilterCondition filter = new GridEXFilterCondition(
                gridShowKala.RootTable.Columns["OurName"], ConditionOperator.Like,
                 Input);
                gridShowKala.RootTable.FilterCondition = filter;

            }
            catch (Exception ex) { }

        }
        private void filterContainOurNameGridKalaShow(String Input)
        {
            try
            {
                GridEXFilterCondition filter = new GridEXFilterCondition(
                gridShowKala.RootTable.Columns["OurName"], ConditionOperator.Contains,
                 Input);
                gridShowKala.RootTable.FilterCondition = filter;

            }
            catch (Exception ex) { }

        }
        /// <summary>
        /// Typing in the box does not filter anything; filters are applied only when a button is
        /// clicked.
        /// </summary>
        protected void TextBoxSearch_TextChanged(object sender, EventArgs e)
        {

        }

        protected void gridShowKala_ApplyingFilter(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Sends the first text box's text to the Like barcode filter.
        /// </summary>
        protected void BtnBarcodeFilter_Click(object sender, EventArgs e)
        {
            filterNorvanixBarcodeGridKalaShow(TextBoxSearch.Text);
        }
 
        protected void BtnIkesnameFilter_Click(object sender, EventArgs e)
        {
            filterNorvanixNameGridKalaShow(TextBoxSearch.Text);
        }

        protected void BtnOurnameFilter_Click(object sender, EventArgs e)
        {
            filterOurNameGridKalaShow(TextBoxSearch.Text);
        }

        /// <summary>
        /// Sends the second text box's text to the Contains barcode filter; the two boxes are
        /// independent of each other.
        /// </summary>
        protected void BtnBarcodeFilterContain_Click(object sender, EventArgs e)
        {
            filterContainNorvanixBarcodeGridKalaShow(TextBoxSearchContain.Text);
        }

        protected void BtnIkeanameFilterC_Click(object sender, EventArgs e)
        {
            filterContainNorvanixNameGridKalaShow(TextBoxSearchContain.Text);
        }

        protected void BtnOurnameFilterC_Click(object sender, EventArgs e)
        {
            filterContainOurNameGridKalaShow(TextBoxSearchContain.Text);
        }
    }
}
