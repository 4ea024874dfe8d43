/*
 * Shows a pick-up sheet for the stock-out boxes whose ids arrive in the "ids" query string and
 * adds up their weight, volume, charge and count. On the first request BindData fills the repeater
 * and header labels from the first box, and changedText then totals the rows. After that,
 * text_TextChanged reruns the same totals. Each row's charge is its volume times the price typed
 * into that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Wms.Contracts;
using Mellatec.Utilities;
using Mellatec.Web.UI.WebControls;
using Mellatec.Utilities.Extensions;
using Mellatec.Api.Enums;
using DeletionStates = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class CustomerPickUpGoods : Mellatec.Web.UI.Pages.MemberPage
    {
        /// <summary>
        /// Only BindData sets these. A postback builds a new page object, so during postbacks they
        /// stay null.
        /// </summary>
        public string customercode;
        public string createdno;
        public string nativename;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Totals must follow binding, because changedText reads the repeater items that
            // DataBind creates. On postbacks the rows come back from view state and are not
            // queried again.
            if (!IsPostBack)
            {
                BindData();
                changedText();
            }
        }

        void BindData()
        {
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var boxIds = GetBoxes(Request.QueryString["ids"]);
                // Boxes are sorted by CreatedOn, so the earliest live box supplies the customer
                // and serial number shown in the header.
                var arr = (from x in db.StockOutBoxes
                           where boxIds.Contains(x.BoxId)
                           && x.DeletionStateCode == (int)DeletionStates.Normal
                           orderby x.CreatedOn
                           select x).ToList();
                this.RepPickUp.DataSource = arr;
                this.RepPickUp.DataBind();

                if (arr.Count > 0)
                {
                    string cucode = arr[0].CustomerCode;
                    string boxsno = arr[0].BoxSerialNo;
                    var customer = (from p in db.Customers
                                    where p.CustomerCode == cucode
                                    select p).FirstOrDefault();
                    // If no customer row matches, the code itself is still shown and email and
                    // phone are left blank.
                    this.lblCuCode.Text = customer != null ? customer.CustomerCode : cucode;
                    this.customercode = customer != null ? customer.CustomerCode : cucode;
                    this.createdno = DateTime.Now.ToString();
                    this.nativename = arr[0].PayFreightByName;
                    this.lblCuEmail.Text = customer != null ? customer.Email : "";
                    this.lblCuTel.Text = customer != null ? customer.Tel : "";

                    // This query ignores the deletion state. Every box sharing the serial number
                    // writes its dates in turn, so the last box with a date wins, and a box with
                    // no date keeps the earlier text.
                    var out_r = (from s in db.StockOutBoxes
                                 where s.BoxSerialNo == boxsno
                                 select s).ToList();

                    foreach (var outboxitem in out_r)
                    {
                        this.lblstockout.Text = outboxitem.StockOutOn.HasValue ? Convert.ToDateTime(outboxitem.StockOutOn).ToString("yyyy-MM-dd") : this.lblstockout.Text;
                        this.lblreceived.Text = outboxitem.ReceivedOn.HasValue ? Convert.ToDateTime(outboxitem.ReceivedOn).ToString("yyyy-MM-dd") : this.lblreceived.Text;


                    }

                }
            }
        }

        /// <summary>
        /// Expects a trailing comma and removes the last comma before splitting. For example,
        /// "7,9," becomes "7,9" and then the list [7, 9]. Any piece that is not a whole number
        /// makes long.Parse throw.
        /// </summary>
        private List<long> GetBoxes(string boxIds)
        {
            if (boxIds != null)
            {
                boxIds = boxIds.Remove(boxIds.LastIndexOf(","), 1);
            }

            var array = boxIds.Split(',').ToList();
            var ids = new List<long>();
            array.ForEach(o =>
            {
                ids.Add(long.Parse(o));
            });
            return ids;
        }



        private void changedText()
        {
            // The labels double as running totals: an empty label counts as zero for the first
            // row, and each later row adds to the parsed text.
            this.lblWeightTotal.Text = "";
            this.lblVolumeTotal.Text = "";
            this.lblTotal.Text = "";
            this.lblCount.Text = "";

            foreach (RepeaterItem item in this.RepPickUp.Items)
            {
                TextBox txtyunjia = (TextBox)item.FindControl("txtyunjia");
                Literal litAbroadBoxVolume = (Literal)item.FindControl("litAbroadBoxVolume");
                Literal litAbroadBoxWeight = (Literal)item.FindControl("litAbroadBoxWeight");
                Literal litAmount = (Literal)item.FindControl("litAmount");

                // Charge is volume times price, rounded to 2 places with halves away from zero.
                // For example, 1.5 × 12.345 = 18.5175, which becomes 18.52. Only the charge and
                // its total are rounded; weight and volume totals are not.
                litAmount.Text = (Math.Round(Convert.ToDouble(litAbroadBoxVolume.Text) * ParsePrice(txtyunjia.Text), 2, MidpointRounding.AwayFromZero)).ToString();
                this.lblWeightTotal.Text = (Convert.ToDouble(litAbroadBoxWeight.Text) + (this.lblWeightTotal.Text == "" ? 0 : Convert.ToDouble(this.lblWeightTotal.Text))).ToString();
                this.lblVolumeTotal.Text = (Convert.ToDouble(litAbroadBoxVolume.Text) + (this.lblVolumeTotal.Text == "" ? 0 : Convert.ToDouble(this.lblVolumeTotal.Text))).ToString();
                this.lblTotal.Text = (Math.Round(Convert.ToDouble(litAmount.Text) + (this.lblTotal.Text == "" ? 0 : Convert.ToDouble(this.lblTotal.Text)), 2, MidpointRounding.AwayFromZero)).ToString();
                this.lblCount.Text = (1 + (this.lblCount.Text == "" ? 0 : Convert.ToDouble(this.lblCount.Text))).ToString();
            }
        }


        /// <summary>
        /// A price that is blank or not a number counts as 0, so its row's charge becomes 0 and the
        /// other rows still total.
        /// </summary>
        private static double ParsePrice(string text)
        {
            double value;
            return double.TryParse(text, out value) ? value : 0;
        }

        protected void text_TextChanged(object sender, EventArgs e)
        {
            changedText();

        }
    }
}
